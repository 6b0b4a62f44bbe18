/*
 * Runs the same fade-then-load sequence as ScreenFader but starts from opaque black. The image
 * shifts toward white at full alpha until showLogoDelay elapses, then fades to clear and loads
 * nextLevelName.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScreenFader1 : MonoBehaviour {

	public string nextLevelName;

    Image image;
    public float fadeSpeed = 1.5f;
    public float showLogoDelay = 5;

	Color32 colorOpaqueBlack = new Color32(0, 0 , 0, 255);
    Color32 colorOpaqueWhite = new Color32(255, 255, 255, 255);

	Color32 colorClear = new Color32(255, 255, 255, 0);
	Color32 colorOpaque = new Color32(255, 255, 255, 255);

	bool up = true;

	void Awake()
	{
		image = GetComponent<Image>();
		// Black at full alpha hides the scene from the first frame.
		image.color = colorOpaqueBlack;
		Invoke("ShowLogo", showLogoDelay);
	}

	void ShowLogo()
	{
		up = false;
	}

	void Update()
	{
		if (up) {
            image.color = Color32.Lerp(image.color, colorOpaque, fadeSpeed * Time.deltaTime);
		}
		else 
		{
			image.color = Color32.Lerp(image.color, colorClear, fadeSpeed * Time.deltaTime);
			// Only alpha falls here; the color channels stay white.
			if (image.color.a <= .01f) 
			{
				if (nextLevelName != null && !nextLevelName.Equals(string.Empty))
					Application.LoadLevel(nextLevelName);
			}
		}
	}
}
