/*
 * Checks analytics log output by capturing the console: one test calls the log overloads directly,
 * the other runs the example program, then raises game over again.
 */
using System;
using System.IO;
using System.Reflection;
using Analytics;
using Core.Messaging;
using Xunit;

public class JobTests
{
    /// <summary>
    /// Swaps standard output for an in-memory writer and returns what run wrote.
    /// </summary>
    private static string Output(Action run)
    {
        var writer = new StringWriter();
        Console.SetOut(writer);
        run();
        return writer.ToString();
    }

    [Fact]
    public void EveryLogOverloadWritesOneLine()
    {
        var output = Output(() =>
        {
            AnalyticsLogs.Log(AnalyticsNames.rewardedAdRequested, new[] { ("placement", "shop"), ("coins", "5") });
            AnalyticsLogs.Log("levelEnded", ("isGameWon", "True"));
            AnalyticsLogs.Log("empty", new (string, string)[0]);
            // A null pair array throws instead of printing, so only three lines are expected.
            Assert.Throws<ArgumentNullException>(() => AnalyticsLogs.Log("none", ((string, string)[])null));
        });
        Assert.Equal("rewardedAdRequested placement=shop coins=5\nlevelEnded isGameWon=True\nempty\n", output);
    }

    [Fact]
    public void LevelLoggerReportsStartAndEndOnlyWhileEnabled()
    {
        var output = Output(() =>
        {
            Assembly.Load("Example").EntryPoint.Invoke(null, new object[] { new[] { "True" } });
            // Raised after the program's OnDisable, so it must add no line.
            MessageBus.GameOver?.Invoke(false);
        });
        Assert.Equal("levelStarted\nlevelEnded isGameWon=True\n", output);
    }
}
