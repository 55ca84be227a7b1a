using System;
using UnityEngine;

/// <summary>
/// When clicked, destroys the object assigned to prefaboriginal.
/// </summary>
public class Facebookno : MonoBehaviour
{
	public GameObject prefaboriginal;

	private void Start()
	{
	}

	private void OnMouseDown()
	{
		UnityEngine.Object.Destroy(prefaboriginal);
	}
}
