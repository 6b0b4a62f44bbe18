/*
 * Builds the splash scene: one Image with a ScreenFader1 set to load Menu after a two-second
 * delay, activated once wired.
 */
using UnityEngine;
using UnityEngine.UI;

public class SplashScene
{
    readonly GameObject root = Scene.Root("Splash");
    public readonly Image splash;
    public readonly ScreenFader1 fader;

    public SplashScene()
    {
        splash = Scene.Add<Image>(root, "Splash");
        fader = splash.gameObject.AddComponent<ScreenFader1>();
        fader.nextLevelName = "Menu";
        fader.showLogoDelay = 2;
        root.SetActive(true);
    }
}
