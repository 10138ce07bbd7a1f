/*
 * Runs Example.Main with console output captured, then checks the logged lines for sidewalk
 * deletions and for the timer analytics events.
 */
using Xunit;

public class JobsTest
{
    static string[] Run(params string[] args)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Example.Main(args);
        return output.ToString().Split('\n');
    }

    [Fact]
    public void ReductSidewalksDeletesEachNearDuplicateOnce()
    {
        Assert.Equal(["Sidewalk 1 is been deleted in (0.05, 0, 0) position", "Sidewalk 2 is been deleted in (0, 0, 0) position"],
            Run("0", "0.05", "0", "1").Where(line => line.Contains("deleted")));
    }

    [Fact]
    public void TimerReportsEachSecondThenEveryTenUpTo1800()
    {
        // Expected seconds are 1 through 60, then 70, 80 and so on up to 1800 (Range(7, 174)
        // yields 7 to 180, each times ten).
        var seconds = Enumerable.Range(1, 60).Concat(Enumerable.Range(7, 174).Select(tens => tens * 10));
        Assert.Equal(seconds.Select(s => $"TimerFirstMinutes [seconds, {s}]"), Run().Where(line => line.StartsWith("Timer")));
    }
}
