/*
 * Grows the object each frame by 50 units per second in x and 100 in y while fading its material
 * alpha. It destroys the object once scale x exceeds 100.
 */
using UnityEngine;

public class Reliquiaanimation : MonoBehaviour {
	
	Vector3 scale;
	Color color;
	
	float i;
	
	void Start () {
		scale = gameObject.transform.localScale;
		i = 1f;
	}
	
	void Update () {
		if(renderer.material.color.a > 0.004f){
		  color = renderer.material.color;
		  color.a = i;
		  i -= 0.8f;
		  // Lerping with a factor of 0.1 times deltaTime makes the fade gradual, and it stops once
		  // alpha is at or below 0.004.
		  renderer.material.color = Color.Lerp(renderer.material.color, color, 0.1f * Time.deltaTime );	
		}
		
		
		scale.x += Time.deltaTime * 50f;
		scale.y += Time.deltaTime * 100f;
		
		if(scale.x > 100){
		 Destroy(this.gameObject);	
		}
		
		gameObject.transform.localScale = scale;
	}
}
