/*
 * Shows the originalPart objects while its part is selected and hides them when deselected.
 */
using UnityEngine;

public class OriginalPart : MonoBehaviour
{
    public Transform[] originalPart;

    void OnBtnPart(bool selected)
    {
        foreach (Transform t in originalPart)
        {
            t.gameObject.SetActive(selected);
        }
    }
}
