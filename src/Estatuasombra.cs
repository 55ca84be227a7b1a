/*
 * Draws a black silhouette that copies the statue sprite's current texture every frame.
 */
using UnityEngine;

public class Estatuasombra : MonoBehaviour
{
	public LindomarMovement LindomarMovement;

	private void Start()
	{
		base.renderer.material.color = Color.black;
	}

	private void Update()
	{
		base.renderer.material.mainTexture = LindomarMovement.estatuasprite.renderer.material.mainTexture;
	}
}
