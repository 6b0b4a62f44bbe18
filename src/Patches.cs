/*
 * Runs a one-time save-data migration on startup: it reads the last stored version code, patches,
 * then stores newVersionCode so the patch does not repeat.
 */
using UnityEngine;

public class Patches : MonoBehaviour
{
    public int newVersionCode;

    private int oldVersionCode;

	void Start ()
	{
        LoadVersionCode();
        Patch();
        SaveVersionCode();
	}

    private void LoadVersionCode()
    {
        if (PlayerPrefs.HasKey(Constants.VERSION_CODE_PREF))
        {
            oldVersionCode = PlayerPrefs.GetInt(Constants.VERSION_CODE_PREF);
        }
    }

    private void Patch()
    {
        // 0 means no code was stored, as on a fresh install; codes 1 to 4 get color indices 0 to 3
        // of car 0 written as state 0.
        if (0 < oldVersionCode && oldVersionCode < 5)
        {
            for (int i = 0; i < 4; i++) // 4 - constant, colors count
            {
                int level = 0;
                PlayerPrefs.SetInt(Constants.COLOR_STATE_PREF + level + "_" + i, 0);
            }
        }
    }

    private void SaveVersionCode()
    {
        PlayerPrefs.SetInt(Constants.VERSION_CODE_PREF, newVersionCode);
    }
}
