/// <summary>
/// Six locations, MainMenu to InGame; MainMenu is 0, the default value.
/// </summary>
public enum Location
{
    MainMenu,
    Garage,
    Loading,
    Pause,
    MissionEnd,
    InGame
}
