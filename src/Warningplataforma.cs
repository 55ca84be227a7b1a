/*
 * Shows a blinking warning while an obstacle nears. Once Plataforma.obstaculos.x is between -14
 * and gamespeed/1.9, the warning sound plays once and the object's z flips between -840 and -950
 * every 0.125 s. When the obstacle passes -14, Start resets the flags and puts the object back at
 * z -950.
 */
using UnityEngine;

public class Warningplataforma : MonoBehaviour {
	
	public Plataforma Plataforma;
	public LindomarMovement LindomarMovement;
	bool warning;
	float timer;
	public AudioClip warningsound;
	int i;
	Vector3 warningposition;
	
	void Start () {
		i=0;
		warning = false;
		// Because the timer starts above 0.125, the first blink flip happens on the first frame of
		// a warning.
		timer = 0.5f;
		
		LindomarMovement.HUD2.transform.position = LindomarMovement.camera.camera.ViewportToWorldPoint(new Vector3( 1, 1, 0.1f));
		warningposition.x = LindomarMovement.HUD2.transform.position.x - 23;
		warningposition.y = -680;
		warningposition.z = -950;
		gameObject.transform.position = warningposition;
	}

	// Update is called once per frame
	void Update () {
		if (Plataforma.obstaculos.x < LindomarMovement.gamespeed/1.9f && Plataforma.obstaculos.x > -14 && !warning){
			warning = true;
			LindomarMovement.lindomarsprite.audio.PlayOneShot(warningsound);
			
			
		}
		if (warning){
				timer += Time.deltaTime;
			
			if (timer > 0.125f){
				if (i == 0){
					warningposition.z = -840;
				}
				else {
					warningposition.z = -950;
				}
				i++;
				if (i>1){
					i=0;
				}
				timer = 0;
			}
			if (Plataforma.obstaculos.x < -14){
				
				Start();
				gameObject.transform.position = warningposition;
			}
			gameObject.transform.position = warningposition;
			
		}
		
	}
}
