/*
 * A floating score popup. Its texture is chosen from the combo counter at spawn: 1–3, 4–7, 8–11,
 * 12–15 or 16 and up. With a counter of 0, no texture is set and the material keeps its default.
 */
using UnityEngine;

public class Alienpontuacao : MonoBehaviour 
{
	float speed;
	public Hitboxdetection Hitboxdetection;
	public Texture2D[] pontuacaotexture;
	public Texture2D[] alpha;
	Vector3 pontvector;

	void Start() 
	{
		pontvector = transform.position;

		speed = 0;

		if (Hitboxdetection.contador > 0 && Hitboxdetection.contador < 4) 
		{
			renderer.material.mainTexture = pontuacaotexture [0];
			renderer.material.SetTexture ("_Mask", alpha[0]);
		}

		if (Hitboxdetection.contador >= 4 && Hitboxdetection.contador < 8) 
		{
			renderer.material.mainTexture = pontuacaotexture [1];
			renderer.material.SetTexture ("_Mask", alpha[1]);
		}
		
		if (Hitboxdetection.contador >= 8 && Hitboxdetection.contador < 12) 
		{
			renderer.material.mainTexture = pontuacaotexture [2];
			renderer.material.SetTexture ("_Mask", alpha[2]);
		}
		
		if (Hitboxdetection.contador >= 12 && Hitboxdetection.contador < 16) 
		{
			renderer.material.mainTexture = pontuacaotexture [3];
			renderer.material.SetTexture ("_Mask", alpha[3]);
		}

		if (Hitboxdetection.contador >= 16) 
		{
			renderer.material.mainTexture = pontuacaotexture [4];
			renderer.material.SetTexture ("_Mask", alpha[4]);
		}
	}
	
	void Update () 
	{
		// The position is applied before the update below, so the object shows last frame's value.
		transform.position = pontvector;
		
		pontvector.z -= speed;
		
		// speed drops by 0.1 each frame, so z rises by 0.1, 0.2, 0.3 …, speeding up. Once x is not
		// 20 and z passes -750, the popup is destroyed.
		if (pontvector.x != 20f) 
		{
			speed -= 0.1f;
		}
		
		if(pontvector.x != 20f && pontvector.z > -750)
		{
			Destroy (gameObject);
		}
		
	}
}
