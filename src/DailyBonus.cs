using UnityEngine;

public class DailyBonus : MonoBehaviour
{
    /// <summary>
    /// The colour that the daily bonus opens.
    /// </summary>
    public int colorNum;
}
