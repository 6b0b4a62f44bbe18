/// <summary>
/// Pref keys and tags shared by the scripts.
/// </summary>
public static class Constants
{
    /// <summary>
    /// Pref keys serve as prefixes: CAR_COLOR_PREF + 0 gives "CarColor0", COLOR_STATE_PREF + "0_0"
    /// gives "ColorState0_0".
    /// </summary>
    public const string CAR_COLOR_PREF = "CarColor";
    public const string COLOR_STATE_PREF = "ColorState";
    public const string CAR_DAMAGE_PREF = "CarDamage";
    public const string CONTROL_TYPE_PREF = "ControlType";
    public const string TRANSMISSION_PREF = "Transmission";
    public const string VERSION_CODE_PREF = "VersionCode";

    /// <summary>
    /// The scenes tag objects with these constants and tag lookups compare exactly, so renaming one
    /// renames it everywhere.
    /// </summary>
    public const string MAIN_TAG = "MAIN";
    public const string PLAYER_TAG = "Player";
    public const string PLAYER_CAR_TAG = "PlayerCar";
}
