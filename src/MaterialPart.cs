/*
 * Swaps materialModel's material when its part is selected, and whenever the ColorSetting has a
 * cubemap, sets it as the "_Cube" texture on the current material, whether selected or not.
 */
using UnityEngine;

public class MaterialPart : MonoBehaviour
{
    public Material material;
    public Transform materialModel;
    public ColorSetting colorSetting;

    void OnBtnPart(bool selected)
    {
        if (selected)
        {
            materialModel.GetComponent<Renderer>().material = material;
        }
        if (colorSetting && colorSetting.cubemap)
        {
            materialModel.GetComponent<Renderer>().material.SetTexture("_Cube", colorSetting.cubemap);
        }
    }
}
