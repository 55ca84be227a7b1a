/*
 * A quit button: it uses the Portuguese texture when the system language is Portuguese, and closes
 * the application when clicked.
 */
using UnityEngine;

public class Exit : MonoBehaviour
{
	public Texture2D ptbr;

	private void Start()
	{
		if (Application.systemLanguage.ToString() == "Portuguese")
		{
			base.gameObject.renderer.material.mainTexture = ptbr;
		}
	}

	private void OnMouseDown()
	{
		Application.Quit();
	}
}
