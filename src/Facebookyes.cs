using System;
using UnityEngine;

/// <summary>
/// A localized button that opens a page through Application.OpenURL. One second later it spawns the
/// screengold object and destroys itself.
/// </summary>
public class Facebookyes : MonoBehaviour
{
	private float timer;

	private bool timerbool;

	public Texture2D ptbr;

	public GameObject screengold;

	private GameObject screen2;

	private void Start()
	{
		if (Application.systemLanguage.ToString() == "Portuguese")
		{
			base.gameObject.renderer.material.mainTexture = ptbr;
		}
		timerbool = false;
	}

	private void OnMouseDown()
	{
		timerbool = true;
		Application.OpenURL("fb://page/000000000000000");
	}

	private void Update()
	{
		if (timerbool)
		{
			timer += Time.deltaTime;
		}
		// The timer is never reset, but the object destroys itself in the same frame, so this runs
		// only once.
		if (timer > 1f)
		{
			timerbool = false;
			UnityEngine.Object.Instantiate(screengold, screengold.transform.position, screengold.transform.rotation);
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}
}
