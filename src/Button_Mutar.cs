/*
 * On a click, reuses LindomarMovement.ray and writes the result into LindomarMovement.hit. A hit
 * on a collider tagged "Mute" sets botaomutarapertado when it is not already set. This script only
 * sets the flag and never clears it.
 */
using UnityEngine;

public class Button_Mutar : MonoBehaviour
{
	public LindomarMovement LindomarMovement;
	public Hitboxdetection Hitboxdetection;
	public Texture2D[] mutesprite;
	public Texture2D[] alphamute;
	
	void Update () 
	{
		if (Input.GetMouseButtonDown (0))
			if (Physics.Raycast (LindomarMovement.ray.origin, LindomarMovement.ray.direction, out LindomarMovement.hit, 100) && LindomarMovement.hit.collider.tag == "Mute" && LindomarMovement.botaomutarapertado == false) 
			{
				LindomarMovement.botaomutarapertado = true;
			}
	}
}
