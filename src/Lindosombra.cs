/*
 * Draws a black copy of the Lindomar sprite five units to its left at a fixed depth. It copies the
 * sprite's position and current texture every frame.
 */
using UnityEngine;

public class Lindosombra : MonoBehaviour {
	
	public LindomarMovement LindomarMovement;
	
	Vector3 sombra;
	void Start () {
		sombra.z = -864.4448f;
		renderer.material.color = Color.black;
	}
	
	
	void Update () {
		// The stored position is applied before it is recomputed, so the shadow shows where the
		// sprite was one frame earlier.
		transform.position = sombra;
		sombra.x = LindomarMovement.lindomarsprite.transform.position.x - 5f;
		sombra.y = LindomarMovement.lindomarsprite.transform.position.y;
		
	    renderer.material.mainTexture = LindomarMovement.lindomarsprite.renderer.material.mainTexture;
		
	}
}
