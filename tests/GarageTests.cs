/*
 * Checks the garage scene: car colours that are open or closed, buying and installing parts with
 * stored coins, the coin counter and the turntable. Colour choice, colour states, unlocked parts
 * and coins live in PlayerPrefs, so several tests call Host.Clear and build a new GarageScene to
 * show that a value survives a rebuild. Host.Clear empties only the scene and leaves PlayerPrefs
 * as they are.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GarageTests : SceneTest
{
    /// <summary>
    /// Colours are compared by value with what the body material holds under "_RedColor".
    /// </summary>
    static readonly Color red = new Color(1, 0, 0), green = new Color(0, 1, 0);

    [Fact]
    public void SavedColourIsPaintedButtonsTintedAndAnOpenColourPaintedAndSaved()
    {
        PlayerPrefs.SetInt(Constants.CAR_COLOR_PREF + 0, 2);
        // A state of 0 under the "0_2" suffix opens colour 2: its lock is expected hidden while
        // colour 3's stays shown.
        PlayerPrefs.SetInt(Constants.COLOR_STATE_PREF + "0_2", 0);
        GarageScene garage = new GarageScene();
        Assert.Equal(green, garage.body.material.GetColor("_RedColor"));
        Assert.Equal(new Color(1, 1, 0, 0.5f), garage.colors.carColorEntity[3].colorBtns.GetComponent<Image>().color);
        Assert.False(garage.colors.carColorEntity[2].color_lock.activeSelf);
        Assert.True(garage.colors.carColorEntity[3].color_lock.activeSelf);

        // Colour 0 has no stored state, yet picking it paints and saves it straight away.
        garage.colors.SetColor(0);
        Assert.Equal(red, garage.body.material.GetColor("_RedColor"));
        Assert.Equal(0, PlayerPrefs.GetInt(Constants.CAR_COLOR_PREF + 0, -1));
    }

    [Fact]
    public void ClosedColoursShowTheirDialogUnsavedUntilTheRewardOrTheBonusOpensThem()
    {
        GarageScene garage = new GarageScene();
        // With nothing stored, colour 3 opens the time dialog and colour 2 the video dialog.
        // Neither changes the paint from red or saves a choice.
        garage.colors.SetColor(3);
        Assert.True(garage.garage.dialogTimeRemain.activeSelf);
        garage.colors.SetColor(2);
        Assert.True(garage.garage.dialogShowVideo.activeSelf);
        Assert.Equal(red, garage.body.material.GetColor("_RedColor"));
        Assert.False(PlayerPrefs.HasKey(Constants.CAR_COLOR_PREF + 0));

        // OpenedTimeColor opens colour 3 although colour 2 was picked last, and colour 2 stays
        // locked.
        garage.colors.OpenedTimeColor();
        Assert.Equal(0, PlayerPrefs.GetInt(Constants.COLOR_STATE_PREF + "0_3", -1));
        Assert.False(garage.colors.carColorEntity[3].color_lock.activeSelf);
        Assert.True(garage.colors.carColorEntity[2].color_lock.activeSelf);
        garage.colors.SetColor(2);
        garage.colors.OpenedRewardColor();
        Assert.Equal(0, PlayerPrefs.GetInt(Constants.COLOR_STATE_PREF + "0_2", -1));
        // The reward only unlocks colour 2. Picking it again after the reward is what paints
        // green.
        garage.colors.SetColor(2);
        Assert.Equal(green, garage.body.material.GetColor("_RedColor"));
    }

    [Fact]
    public void CoveredPartIsBoughtInstalledAndStillUnlockedWhenTheCategoryLoadsAgain()
    {
        StoreCoins(100);
        GarageScene garage = new GarageScene();
        Scene.Run(Scene.frameTime);
        garage.garage.OnBtnPartPressed(garage.spoilers[1]);
        // From 100 coins, spoiler 1 leaves "$ 50", so it is expected to cost 50.
        Assert.Equal("$ 50", garage.gui.moneyText.text);
        Assert.False(garage.originalSpoiler.activeSelf);
        Assert.Equal("Carbon", garage.spoiler.material.name);
        garage.garage.OnBtnPartPressed(garage.lowered);
        // The lowered part moves the colours object to a local y of -0.3, checked to three places.
        Assert.Equal(-0.3, garage.colors.transform.localPosition.y, 3);
        garage.garage.OnBtnPartPressed(garage.spoilers[0]);
        Assert.True(garage.originalSpoiler.activeSelf);

        // The new scene reads the unlocks from PlayerPrefs, which Host.Clear left in place.
        Host.Clear();
        garage = new GarageScene();
        Assert.True(garage.spoilers[1].unlocked);
        Assert.True(garage.lowered.unlocked);
        Assert.False(garage.spoilers[2].unlocked);
    }

    [Fact]
    public void PartTheCoinsDoNotCoverStaysLockedAndTheCoinsStay()
    {
        StoreCoins(100);
        GarageScene garage = new GarageScene();
        Scene.Run(Scene.frameTime);
        garage.garage.OnBtnPartPressed(garage.spoilers[2]);
        Assert.False(garage.spoilers[2].unlocked);
        // Spoiler 2 costs more than the 100 stored: it stays locked, the coins are untouched and
        // the original spoiler stays shown.
        Assert.Equal("$ 100", garage.gui.moneyText.text);
        Assert.True(garage.originalSpoiler.activeSelf);
    }

    [Fact]
    public void CoinsLoadAndAddMoneySavesShowsAndPlaysTheCoinSound()
    {
        StoreCoins(250);
        GarageScene garage = new GarageScene();
        Scene.Run(Scene.frameTime);
        Assert.Equal("$ 250", garage.gui.moneyText.text);

        garage.money.AddMoney(50, true);
        Assert.Equal("$ 300", garage.gui.moneyText.text);
        Assert.Equal(new Color(1, 0, 0, .5f), garage.gui.moneyText.color);
        Assert.True(garage.money.GetComponent<AudioSource>().isPlaying);
        // The clip comes from the Resources stub, which gives null unless the .wav file exists
        // beside the test program.
        Assert.NotNull(garage.money.GetComponent<AudioSource>().clip);

        Host.Clear();
        garage = new GarageScene();
        Scene.Run(Scene.frameTime);
        Assert.Equal("$ 300", garage.gui.moneyText.text);
    }

    [Fact]
    public void ChangedCoinAmountResetsToZero()
    {
        StoreCoins(250);
        // Overwriting "money" without its matching verify value makes the stored coins fail the
        // check: the scene shows 0 and stores 0.
        PlayerPrefs.SetInt("money", 9999);
        GarageScene garage = new GarageScene();
        Scene.Run(Scene.frameTime);
        Assert.Equal("$ 0", garage.gui.moneyText.text);
        Assert.Equal(0, PlayerPrefs.GetInt("money"));
    }

    [Fact]
    public void TurntableSpinsAboutUpAndTurnsItselfOffAtZeroSpeed()
    {
        GarageScene garage = new GarageScene();
        Scene.Run(1);
        // One second of frames is expected to turn the turntable 50 degrees about up.
        Assert.Equal(50, garage.turntable.transform.localRotation.eulerAngles.y, 1);

        garage.turntable.rotateSpeed = 0;
        Scene.Run(Scene.frameTime);
        // With a speed of 0, the turntable is expected to disable itself on the next frame.
        Assert.False(garage.turntable.enabled);
    }
}
