/*
 * Swaps the selection panel for the loading panel and loads the scene named for the pressed
 * button.
 */
using UnityEngine;

public class SelectLevelController : MonoBehaviour
{
    public string[] levelName;
    public GameObject loadPanel;
    public GameObject selectPanel;

    public void OnBtnLevelPressed(int level)
    {
        selectPanel.SetActive(false);
        loadPanel.SetActive(true);

        // An index past the end of the array falls back to the first level.
        if (level >= levelName.Length) 
        {
        	level = 0;
        }
        
        Application.LoadLevel(levelName[level]);
    }
}
