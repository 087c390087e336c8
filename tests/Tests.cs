/*
 * Tests the rate-us panel and invite flow through the stub engine, reading the console text that
 * the stub's logging and OpenURL write.
 */
using Facebook.Unity;
using UnityEngine;
using Xunit;

public class Tests
{
    StringWriter output = new();

    /// <summary>
    /// xUnit builds a fresh instance per test, so each test captures into its own writer.
    /// </summary>
    public Tests() => Console.SetOut(output);

    [Fact]
    public void RateUsPanelShowsOnThirdStartOnly()
    {
        for (var start = 1; start <= 4; start++)
        {
            var rate = new rateUsScript { rateUsPanel = new() };
            rate.SendMessage("Start");
            Assert.False(rate.rateUsPanel.activeSelf);
            // Tick resumes a routine only once its wait reaches zero: the panel should stay hidden
            // at 2.5 seconds and settle at 3.
            MonoBehaviour.Tick(2.5f);
            Assert.False(rate.rateUsPanel.activeSelf);
            MonoBehaviour.Tick(0.5f);
            Assert.Equal(start == 3, rate.rateUsPanel.activeSelf);
        }
        new rateUsScript().RateInMarket();
        Assert.Contains("OpenURL market://details?id=cat.match3.story", output.ToString());
    }

    [Fact]
    public void AppInviteLogsRawResultOrOnlyError()
    {
        FBInvite.AppInvite();
        Assert.Contains("invite.php", output.ToString());
        // Clearing lets the exact match below see only the failing call's output.
        output.GetStringBuilder().Clear();
        FB.Mobile.Error = "no network";
        FBInvite.AppInvite();
        // Reset before asserting, so a failed check cannot leave the static error set.
        FB.Mobile.Error = null;
        Assert.Equal("AppInviteCallback\nError: no network\n", output.ToString());
    }
}
