using UnityEngine;
using UnityEngine.UI;

public class ScreenFader : MonoBehaviour {

	public string nextLevelName;

    Image image;
    public float fadeSpeed = 1.5f;
    public float showLogoDelay = 5;

	/// <summary>
	/// Both colours are white; the names refer to alpha only, 0 for clear and 255 for opaque.
	/// </summary>
	Color32 colorWhite = new Color32(255, 255, 255, 0);
	Color32 colorBlack = new Color32(255, 255, 255, 255);

	bool up = true;

	void Awake()
	{
		image = GetComponent<Image>();
		image.color = colorWhite;
		Invoke("ShowLogo", showLogoDelay);
	}
	
	void ShowLogo()
	{
		up = false;
	}
	
	void Update()
	{
		if (up) {
            image.color = Color32.Lerp(image.color, colorBlack, fadeSpeed * Time.deltaTime);
		}
		else 
		{
			image.color = Color32.Lerp(image.color, colorWhite, fadeSpeed * Time.deltaTime);
			// The next level loads once alpha drops to about 0.01; with no name set, the fader
			// just stays clear.
			if (image.color.a <= .01f) 
			{
				if (nextLevelName != null && !nextLevelName.Equals(string.Empty))
					Application.LoadLevel(nextLevelName);
			}
		}
	}
}
