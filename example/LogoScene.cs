/*
 * Builds the logo scene: Patches with new version code 5, and a logo Image whose ScreenFader leads
 * to Splash after a two-second delay.
 */
using UnityEngine;
using UnityEngine.UI;

public class LogoScene
{
    readonly GameObject root = Scene.Root("Logo");
    public readonly Image logo;

    public LogoScene()
    {
        Scene.Add<Patches>(root, "Patches").newVersionCode = 5;
        logo = Scene.Add<Image>(root, "Logo");
        ScreenFader fader = logo.gameObject.AddComponent<ScreenFader>();
        fader.nextLevelName = "Splash";
        fader.showLogoDelay = 2;
        root.SetActive(true);
    }
}
