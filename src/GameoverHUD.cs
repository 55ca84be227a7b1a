/*
 * Keeps the game-over HUD at a fixed position and slides it along z once the game is over. The
 * slide slows down each frame until it stops.
 */
using UnityEngine;

public class GameoverHUD : MonoBehaviour
{
	public LindomarMovement LindomarMovement;

	private float speed;

	private Vector3 hud;

	private void Start()
	{
		hud.x = -106.2831f;
		hud.y = -21.25092f;
		hud.z = -735.2185f;
		speed = 80f;
	}

	private void Update()
	{
		// The position is written before it changes, so each move shows up one frame later.
		base.transform.position = hud;
		if (LindomarMovement.gameover && speed > 0f)
		{
			hud.z -= speed * Time.deltaTime;
			// The speed falls by 0.08 per frame, so it reaches 0 after 1000 frames and the HUD
			// stops.
			speed -= 0.08f;
		}
		else if (!LindomarMovement.gameover)
		{
			// Leaving game over calls Start() again, which puts the HUD back at its starting place
			// with full speed.
			Start();
		}
	}
}
