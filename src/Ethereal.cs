/*
 * Fades a logo in from full transparency and then destroys the object that holds this component
 * after 1.2 seconds.
 */
using System;
using UnityEngine;

public class Ethereal : MonoBehaviour
{
	private float timer;

	private Color color;

	private bool stopbug;

	private float i;

	public GameObject ethereallogo;

	private void Start()
	{
		stopbug = true;
		i = 0f;
		timer = 0f;
	}

	private void Update()
	{
		// The first Update() forces the logo's alpha to 0, so the fade always starts from
		// invisible.
		if (stopbug)
		{
			ethereallogo.renderer.material.color = new Color(1f, 1f, 1f, 0f);
			stopbug = false;
		}
		timer += Time.deltaTime;
		if (timer > 1.2f)
		{
			UnityEngine.Object.Destroy(base.gameObject);
		}
		if (ethereallogo.renderer.material.color.a < 1f && !stopbug)
		{
			color = ethereallogo.renderer.material.color;
			color.a = i;
			// The target alpha i grows by 0.8 each frame, but the color moves only deltaTime / 6
			// of the way there, so the fade is gradual.
			i += 0.8f;
			ethereallogo.renderer.material.color = Color.Lerp(ethereallogo.renderer.material.color, color, Time.deltaTime / 6f);
		}
	}
}
