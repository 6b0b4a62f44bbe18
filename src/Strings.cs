using UnityEngine;

/// <summary>
/// Text shown to the player for race results and the start signal.
/// </summary>
public static class Strings 
{
    public static string playerLose = "YOU LOSE";
    public static string playerWin = "YOU WIN";
    public static string go = "GO";
    public static string timeIsOut = "Ended";
}
