/*
 * Toggles pause when a "Pause"-tagged collider is clicked and the game is not over. The first
 * press saves gamespeed, sets it to 0, sets LindomarMovement.pause, swaps to the pressed sprite
 * and moves Menuscreen to z -841. The next press, or Continue, restores the speed and sprite and
 * moves it back to -700. Menuscreen is placed from Backmov every frame.
 */
using UnityEngine;

public class Button_pause : MonoBehaviour {
	public LindomarMovement LindomarMovement;
	public bool bpause;
	public bool pauseativado;

	float gamespeedbackup;
	public GameObject Menuscreen;

	public Texture2D[] pausesprite;

	public AudioClip bodyimpact;
	public Vector3 Backmov;
	public Texture2D[] alpha;

	public void Start()
	{
		renderer.material.mainTexture = pausesprite [0];
		renderer.material.SetTexture ("_Mask", alpha[0]);

		Backmov.x = -107.073f;
		Backmov.y = -670f;
		Backmov.z = -700;

		bpause = false;
		pauseativado = false;
	}

	// Update is called once per frame
	void Update () 
	{
		// The raycast is evaluated before the click test, so LindomarMovement.hit is rewritten
		// every frame.
		if (Physics.Raycast(LindomarMovement.ray.origin, LindomarMovement.ray.direction, out LindomarMovement.hit, 100) && Input.GetMouseButtonDown (0)) {
						if (LindomarMovement.hit.collider.tag == "Pause" && LindomarMovement.gameover == false) {

							LindomarMovement.lindomarsprite.audio.PlayOneShot (bodyimpact);

							pauseativado = true;

							renderer.material.mainTexture = pausesprite [1];
							renderer.material.SetTexture ("_Mask", alpha[1]);

							if (pauseativado) {
									if (bpause == false) {
											pauseativado = false;
											// Continue and unpausing restore this saved value. If
											// Continue runs before any pause, gamespeedbackup is
											// still 0, and gamespeed becomes 0.
											gamespeedbackup = LindomarMovement.gamespeed;
											LindomarMovement.pause = true;
											LindomarMovement.gamespeed = 0;
											bpause = true;
											Backmov.z = -841;
									}
										else{

												renderer.material.mainTexture = pausesprite [0];
												renderer.material.SetTexture ("_Mask", alpha[0]);

												pauseativado = false;
												LindomarMovement.pause = false;
												LindomarMovement.gamespeed = gamespeedbackup;
												bpause = false;
												Backmov.z = -700;
											}
									
								}
						}
				}

				// This runs every frame, so changing Backmov.z alone moves the menu between -700
				// and -841.
				Menuscreen.transform.position = Backmov;
	}

	public void Continue()
	{
				renderer.material.mainTexture = pausesprite [0];
				renderer.material.SetTexture ("_Mask", alpha[0]);

				pauseativado = false;
				LindomarMovement.pause = false;
				LindomarMovement.gamespeed = gamespeedbackup;
				bpause = false;
				Backmov.z = -700;
	}
}
