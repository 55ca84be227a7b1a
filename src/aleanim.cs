using UnityEngine;

/// <summary>
/// Fades a logo's alpha back and forth between roughly 0.7 and 0.9.
/// </summary>
public class aleanim : MonoBehaviour {
	bool fade , appear;
	Color color;
	float i;
	public AudioClip music;
	
	// Use this for initialization
	void Start () {
		fade = true;
		audio.PlayOneShot(music);
		appear = false;
	}
	
	void FixedUpdate () {
	
		Color a = renderer.material.color;
		if (a.a <= 0.9f){
			fade = false;
			appear = true;
		}	
		if ( renderer.material.color.a >= 0.7f ){
			appear = false;
			fade = true;
		}
		
		if (fade){
			color = renderer.material.color;
			color.a = i;
			// The target alpha i keeps running away from the current alpha, so Lerp keeps pulling
			// until a threshold flips the direction.
			i -= 0.4f;
			renderer.material.color = Color.Lerp(renderer.material.color, color, Time.deltaTime/2);
			
		}
		if (appear){
			color = renderer.material.color;
			color.a = i;
			i += 0.8f;
			renderer.material.color = Color.Lerp(renderer.material.color, color, Time.deltaTime );
		}
		
	}
}
