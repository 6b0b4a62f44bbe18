/*
 * Holds the data for one purchasable car part (category, index, icon, price, unlock flag) and a
 * selected flag set by OnBtnPart, the same handler name that LengthSetting, MaterialPart and
 * OriginalPart use.
 */
using UnityEngine;

public class CommonPart : MonoBehaviour
{
    public CarPartCategories carPartCategoryName;
    public int carPartIndex;
    public Sprite carPartIcon;

    public bool unlocked;
    public int price;
    
    public bool selected;

    void OnBtnPart(bool _selected)
    {
		selected = _selected;
    }
}
