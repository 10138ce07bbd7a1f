/*
 * Removes overlapping sidewalk pieces: when run from the component's context menu, it gathers the
 * container's direct children and, comparing each pair once, destroys the later child whenever two
 * lie within 0.1 world units.
 */
using UnityEngine;

public class SidewalkReductor : MonoBehaviour {


    [SerializeField] private Transform _sidewalkContainer;
    private Transform[]                _sidewalks = new Transform[0];


	[ContextMenu("ReductSidewalks")]
	void ReductSidewalks () {
        _sidewalks = new Transform[_sidewalkContainer.childCount];
        for (int i = 0; i < _sidewalkContainer.childCount; i++)
        {
            _sidewalks[i] = _sidewalkContainer.GetChild(i);
        }
        for (int i = 0; i < _sidewalks.Length; i++)
        {
            // Destroyed objects compare equal to null through Unity's overloaded operator, so
            // pieces already removed are skipped on later passes.
            if (_sidewalks[i] != null)
            {
                for (int j = i + 1; j < _sidewalks.Length; j++)
                {
                    if (_sidewalks[j] != null && !_sidewalks[i].Equals(_sidewalks[j]))
                    {
                        if((_sidewalks[i].position - _sidewalks[j].position).magnitude < 0.1f)
                        {
                            Debug.Log(string.Format("{0} is been deleted in {1} position", _sidewalks[j].gameObject.name, _sidewalks[j].localPosition));
                            // Immediate destruction suits edit mode, where deferred Destroy is not
                            // allowed.
                            DestroyImmediate(_sidewalks[j].gameObject);
                        }
                    }
                }
            }
        }
	}
}
