/*
 * Persists the control scheme as 0, 1 or 2. Awake switches on the matching toggle (toggleGSensor,
 * toggleArrows or toggleWheel), and OnBtnOkSelectedControls saves ControlType and passes it to
 * GameController3.
 */
using UnityEngine;
using UnityEngine.UI;

public class ToggleControls : MonoBehaviour
{
    public int ControlType { get; set; }

    public GameObject toggleGSensor;
    public GameObject toggleArrows;
    public GameObject toggleWheel;

    bool isInit;

    void Awake()
    {
        LoadControlType();
    }

    private void LoadControlType()
    {
        ControlType = PlayerPrefs.GetInt(Constants.CONTROL_TYPE_PREF, 0);

        // Out-of-range stored values are clamped, so 5 becomes 2 and one toggle is always switched
        // on.
        ControlType = Mathf.Clamp(ControlType, 0, 2);

        switch (ControlType)
        {
            case 0: toggleGSensor.GetComponent<Toggle>().isOn = true; break;
            case 1: toggleArrows.GetComponent<Toggle>().isOn = true; break;
            case 2: toggleWheel.GetComponent<Toggle>().isOn = true; break;
        }

        isInit = true;
    }

    public void OnBtnOkSelectedControls()
    {
        // ControlType can be set from outside, so it is clamped again before saving.
        ControlType = Mathf.Clamp(ControlType, 0, 2);

        PlayerPrefs.SetInt(Constants.CONTROL_TYPE_PREF, ControlType);

        GameObject.FindGameObjectWithTag(Constants.MAIN_TAG).GetComponent<GameController3>().SetControlType(ControlType);
    }
}
