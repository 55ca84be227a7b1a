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
		if (a.a <= 0.7f && fade){
			fade = false;
			appear = true;
			i = a.a;
		}	
		if ( renderer.material.color.a >= 0.9f && appear ){
			appear = false;
			fade = true;
			i = a.a;
		}
		
		if (fade){
			color = renderer.material.color;
			color.a = i;
			// The target alpha i starts at the alpha where the direction flipped and runs away from
			// it, so Lerp keeps pulling until the other threshold flips the direction.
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
