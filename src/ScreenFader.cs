/*
 * Fades a full-screen Image from clear toward opaque white, then after showLogoDelay seconds back
 * toward clear, and loads nextLevelName once the image is nearly transparent.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScreenFader : MonoBehaviour {

	public string nextLevelName;

    Image image;
    public float fadeSpeed = 1.5f;
    public float showLogoDelay = 5;

	Color32 colorClear = new Color32(255, 255, 255, 0);
	Color32 colorOpaque = new Color32(255, 255, 255, 255);

	bool up = true;

	void Awake()
	{
		image = GetComponent<Image>();
		image.color = colorClear;
		Invoke("ShowLogo", showLogoDelay);
	}
	
	void ShowLogo()
	{
		up = false;
	}
	
	void Update()
	{
		if (up) {
            // Each frame covers fadeSpeed * deltaTime of the remaining distance, for example 1.5 *
            // 0.016 = 0.024, so the fade slows as it nears its target.
            image.color = Color32.Lerp(image.color, colorOpaque, fadeSpeed * Time.deltaTime);
		}
		else 
		{
			image.color = Color32.Lerp(image.color, colorClear, fadeSpeed * Time.deltaTime);
			if (image.color.a <= .01f) 
			{
				// With an empty name the scene stays loaded.
				if (nextLevelName != null && !nextLevelName.Equals(string.Empty))
					Application.LoadLevel(nextLevelName);
			}
		}
	}
}
