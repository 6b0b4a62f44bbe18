/*
 * Loads and saves which parts of one car category are unlocked. Awake collects the child
 * CommonPart components, reads a string of digit flags from PlayerPrefs under a key built from the
 * car and the category, and sets each part's unlocked flag from the digit at its position.
 * UnlockedPart turns one digit into "1", saves the joined string and records that part as
 * installed.
 */
using UnityEngine;

public class CarPartCategory : MonoBehaviour
{
    public CarPartCategories carPartCategoryName;
    public Sprite carPartCategoryIcon;
    
    [HideInInspector]
    public CommonPart[] parts;
    [HideInInspector]
    public int installedPartIndex;

    string[] partsUnlockedArray;
    
    int carIndex;

    /// <summary>
    /// Nine flag characters; by default only the first part is unlocked.
    /// </summary>
    const string partsUnlockedDefaultValue = "100000000";

    void Awake()
    {
        parts = GetComponentsInChildren<CommonPart>();
        try
        {
            // carIndex comes from a CarLocked two levels up; without one, Awake stops here and no
            // flags are read.
            carIndex = transform.parent.parent.GetComponent<CarLocked>().carIndex;
        }
        catch
        {
        	return;
        }

        // Key example: carIndex 2 and category value 3 give "LockedParts23".
        string partsUnlocked = PlayerPrefs.GetString("LockedParts" + carIndex + (int)carPartCategoryName, partsUnlockedDefaultValue);
        partsUnlockedArray = new string[partsUnlocked.Length];
        for (int i = 0; i < partsUnlocked.Length; i++)
            partsUnlockedArray[i] = partsUnlocked[i].ToString();

        int j = 0;
        foreach (CommonPart part in parts)
        {
            // Child order matches flag order, so the first child found reads the first character.
            part.unlocked = IsUnlockedPart(partsUnlockedArray[j++]);
        }
    }

    private bool IsUnlockedPart(string partUnlockedFlag)
    {
        if (partUnlockedFlag.Equals("1"))
        {
            return true;
        }
        
        return false;
    }

    public void UnlockedPart(int num)
    {
        partsUnlockedArray[num] = "1";
        PlayerPrefs.SetString("LockedParts" + carIndex + (int)carPartCategoryName, string.Join(string.Empty, partsUnlockedArray));
        installedPartIndex = num;
    }
}
