/*
 * Builds the menu scene: a SelectLevelController listing City, Race and Garage, with select and
 * load panels, the load panel hidden before activation.
 */
using UnityEngine;

public class MenuScene
{
    readonly GameObject root = Scene.Root("Menu");
    public readonly SelectLevelController select;

    public MenuScene()
    {
        select = Scene.Add<SelectLevelController>(root, "LevelSelect");
        select.levelName = new[] { "City", "Race", "Garage" };
        select.selectPanel = Scene.Child(root, "SelectPanel");
        select.loadPanel = Scene.Child(root, "LoadPanel");
        select.loadPanel.SetActive(false);
        root.SetActive(true);
    }
}
