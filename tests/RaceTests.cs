/*
 * Checks the race start: leaving the start trigger shows "GO", hides the start and starts a timer
 * that counts down to "00.00" and then shows "Ended".
 */
using Xunit;

public class RaceTests : SceneTest
{
    [Fact]
    public void LeavingTheStartRunsTheTimerOnceAndShowsTheTimeOutOnce()
    {
        RaceScene race = new RaceScene();
        Scene.Run(Scene.frameTime);
        race.start.SendMessage("OnTriggerExit", race.player);
        Assert.Equal("GO", race.gui.messageText.text);
        Assert.False(race.start.gameObject.activeSelf);

        Scene.Run(0.5f);
        // "02.50" after 0.5 s means the count starts at 3 s. The extra 2.6 s runs past 0, yet the
        // timer stops at "00.00".
        Assert.Equal("02.50", race.gui.timerText.text);
        Scene.Run(2.6f);
        Assert.Equal("00.00", race.gui.timerText.text);
        Assert.Equal("Ended", race.gui.messageText.text);

        race.gui.messageText.text = "";
        Scene.Run(1);
        // After the message is cleared, another second leaves it empty, so "Ended" is shown only
        // once.
        Assert.Equal("", race.gui.messageText.text);
    }
}
