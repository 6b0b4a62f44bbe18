using UnityEngine;
using Xunit;

// The stand-in engine holds one static scene, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts with no scene and nothing stored, and builds its scene as the example does.
/// </summary>
public abstract class SceneTest
{
    protected SceneTest()
    {
        Host.Clear();
        PlayerPrefs.DeleteAll();
    }

    protected static void StoreCoins(int coins)
    {
        PlayerPrefs.SetInt("money", coins);
        PlayerPrefs.SetString(Utilities.moneyVerifyField, Utilities.Md5Sum(coins.ToString()));
    }
}
