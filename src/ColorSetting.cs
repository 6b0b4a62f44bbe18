/*
 * Paints a car with one of several configured colors and tracks which colors are locked. OnEnable
 * reads the chosen color index and each color's saved lock state from PlayerPrefs keys that
 * include carNum, then paints the colorable parts and tints the choice buttons. SetColor applies
 * and saves an open color. For a locked color it opens a garage dialog and leaves colorNum at that
 * index, so OpenedRewardColor can later unlock that same color. OpenedTimeColor takes its index
 * from DailyBonus instead.
 */
using UnityEngine;

public class ColorSetting : MonoBehaviour
{
    public int carNum;
    public Cubemap cubemap;
    public Transform[] colorableParts;
    public CarColorClass[] carColorEntity;
    [Range(0,1)]
    public float btnOpacity;

    int colorNum;
    Color carColor;
    Material carMaterial;

    /// <summary>
    /// One selectable color: its tint, the material it is painted with, its button, its lock state
    /// and an optional lock overlay.
    /// </summary>
    [System.Serializable]
    public class CarColorClass
    {
        [SerializeField]
        public Color carColors;
        [SerializeField]
        public Material carMaterials;
        [SerializeField]
        public Transform colorBtns;
        [SerializeField]
        public ColorState colorState;
        [SerializeField]
        public GameObject color_lock;
    }

    void OnEnable()
    {
        colorNum = PlayerPrefs.GetInt(Constants.CAR_COLOR_PREF + carNum, 0);

        carMaterial = carColorEntity[colorNum].carMaterials;
        carColor = carColorEntity[colorNum].carColors;

        PaintCar();
        SetColorButtons();

        for (int i = 0; i < carColorEntity.Length; i++)
        {
            // -1 means nothing was saved, so the inspector's colorState is kept; any other value
            // replaces it, and 0 also hides the lock overlay, which matches what the unlock
            // methods save.
            int state = PlayerPrefs.GetInt(Constants.COLOR_STATE_PREF + carNum + "_" + i, -1);
            if (carColorEntity[i].color_lock)
            {
                if (state == 0) carColorEntity[i].color_lock.SetActive(false);
                else carColorEntity[i].color_lock.SetActive(true);
            }
            if (state > -1)
            {
                carColorEntity[i].colorState = (ColorState)state;
            }
        }

    }

    /// <summary>
    /// Each renderer gets the selected material, then the same color in four shader color slots;
    /// parts without a Renderer are skipped.
    /// </summary>
    void PaintCar()
    {
        foreach (Transform colorablePart in colorableParts)
        {
            if (colorablePart.GetComponent<Renderer>())
            {
                Renderer renderer = colorablePart.GetComponent<Renderer>();
                renderer.material = carColorEntity[colorNum].carMaterials;
                renderer.material.SetColor("_RedColor", carColorEntity[colorNum].carColors);
                renderer.material.SetColor("_BlueColor", carColorEntity[colorNum].carColors);
                renderer.material.SetColor("_GreenColor", carColorEntity[colorNum].carColors);
                renderer.material.SetColor("_AlphaColor", carColorEntity[colorNum].carColors);
                if (cubemap) colorablePart.GetComponent<Renderer>().material.SetTexture("_Cubemap", cubemap);
            }

        }
    }

    /// <summary>
    /// Each button shows its own color with alpha replaced by btnOpacity, so btnOpacity 0.5 makes a
    /// red button half transparent.
    /// </summary>
    void SetColorButtons()
    {
        for (int i = 0; i < carColorEntity.Length; i++)
        {
            if (carColorEntity[i].colorBtns)
            {
                Color colorTemp = carColorEntity[i].carColors;
                colorTemp.a = btnOpacity;
                carColorEntity[i].colorBtns.GetComponent<UnityEngine.UI.Image>().color = colorTemp;
                if (carColorEntity[colorNum].color_lock)
                {
                    if (carColorEntity[colorNum].colorState == ColorState.Opened)
                    {
                        carColorEntity[colorNum].color_lock.SetActive(false);
                    }
                    else
                    {
                        carColorEntity[colorNum].color_lock.SetActive(true);
                    }
                }
            }
        }
    }

    /// <summary>
    /// colorNum changes before the lock check, so a locked choice is remembered even though nothing
    /// is painted or saved.
    /// </summary>
    public void SetColor(int num)
    {
        colorNum = num;

        if (carColorEntity[colorNum].colorState == ColorState.ClosedByAds)
        {
            GameObject.FindGameObjectWithTag(Constants.MAIN_TAG).GetComponent<GarageController2>().dialogShowVideo.SetActive(true);
            return;
        }
        else if (carColorEntity[colorNum].colorState == ColorState.ClosedByTime)
        {
            GameObject.FindGameObjectWithTag(Constants.MAIN_TAG).GetComponent<GarageController2>().dialogTimeRemain.SetActive(true);
            return;
        }

        carMaterial = carColorEntity[colorNum].carMaterials;
        carColor = carColorEntity[colorNum].carColors;

        PaintCar();
                
        // Saved only after painting, so the next OnEnable restores the last color that was
        // actually applied.
        PlayerPrefs.SetInt(Constants.CAR_COLOR_PREF + carNum, colorNum);

    }

    public void OpenedRewardColor()
    {
        // Stores 0, the value OnEnable reads as unlocked, for the color that SetColor left in
        // colorNum.
        PlayerPrefs.SetInt(Constants.COLOR_STATE_PREF + carNum + "_" + colorNum, 0);
        carColorEntity[colorNum].color_lock.SetActive(false);
        carColorEntity[colorNum].colorState = ColorState.Opened;
    }

    public void OpenedTimeColor()
    {
	    // The index of the time-locked color comes from a DailyBonus on the same object, not from
	    // the last SetColor call.
	    colorNum = GetComponent<DailyBonus>().colorNum;
	    PlayerPrefs.SetInt(Constants.COLOR_STATE_PREF + carNum + "_" + colorNum, 0);
	    carColorEntity[colorNum].color_lock.SetActive(false);
	    carColorEntity[colorNum].colorState = ColorState.Opened;
    }
}
