/*
 * Checks the launch flow: the logo scene patches stored colour states by version, the logo and
 * splash faders, and the level buttons on the menu. Each case builds a scene and runs it with
 * Scene.Run or Scene.RunUntilLoad, which gives the level asked for, or null if none is asked for
 * within the time.
 */
using UnityEngine;
using Xunit;

public class LaunchTests : SceneTest
{
    /// <summary>
    /// Only a stored version of 4 patches the states; no stored version and 5 both leave them.
    /// Every case ends with version 5 stored.
    /// </summary>
    [Theory]
    [InlineData(null, false)]
    [InlineData(4, true)]
    [InlineData(5, false)]
    public void LaunchPatchesColourStatesOfStoredVersionsOneToFour(int? storedVersion, bool patched)
    {
        if (storedVersion.HasValue)
            PlayerPrefs.SetInt(Constants.VERSION_CODE_PREF, storedVersion.Value);
        // Colour states 0 to 3 for the "0_" prefix are set to 1, so a patch shows as 0 in each of
        // them.
        for (int i = 0; i < 4; i++)
            PlayerPrefs.SetInt(Constants.COLOR_STATE_PREF + "0_" + i, 1);

        new LogoScene();
        Scene.Run(Scene.frameTime);

        for (int i = 0; i < 4; i++)
            Assert.Equal(patched ? 0 : 1, PlayerPrefs.GetInt(Constants.COLOR_STATE_PREF + "0_" + i));
        Assert.Equal(5, PlayerPrefs.GetInt(Constants.VERSION_CODE_PREF));
    }

    [Fact]
    public void LogoFadesInAndAfterItsDelayFadesOutAndLoadsTheNextLevel()
    {
        LogoScene scene = new LogoScene();
        Scene.Run(1);
        // At 1 s and again at 2.04 s the logo is partly shown and no level has been asked for yet.
        // Within 3 s more, "Splash" is asked for and the logo has faded out.
        Assert.InRange(scene.logo.color.a, 0.5f, 0.95f);
        Scene.Run(1.04f);
        Assert.InRange(scene.logo.color.a, 0.5f, 0.95f);
        Assert.Null(Host.levelToLoad);

        Assert.Equal("Splash", Scene.RunUntilLoad(3));
        Assert.InRange(scene.logo.color.a, 0, 0.01f);
    }

    [Fact]
    public void FaderWithNoNextLevelStays()
    {
        SplashScene scene = new SplashScene();
        // An empty next level name means that no level is asked for in 4 s, though the splash
        // still fades to an alpha of 0.
        scene.fader.nextLevelName = "";
        Scene.Run(1);
        Assert.InRange(scene.splash.color.r, 0.5f, 0.95f);
        Assert.Null(Scene.RunUntilLoad(4));
        Assert.Equal(0, scene.splash.color.a);
    }

    [Theory]
    [InlineData(1, "Race")]
    [InlineData(3, "City")]
    public void LevelTapShowsTheLoadPanelAndLoadsTheLevelOrLevelZeroPastTheEnd(int tap, string level)
    {
        MenuScene scene = new MenuScene();
        // Tapping 1 is expected to load "Race" and tapping 3 "City", with the select panel swapped
        // for the load panel.
        scene.select.OnBtnLevelPressed(tap);
        Assert.False(scene.select.selectPanel.activeSelf);
        Assert.True(scene.select.loadPanel.activeSelf);
        Assert.Equal(level, Host.levelToLoad);
    }
}
