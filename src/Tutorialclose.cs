using UnityEngine;

/// <summary>
/// A tap on an in-game tutorial popup resumes the run at the speed saved when it opened.
/// </summary>
public class Tutorialclose : MonoBehaviour {
	
	public LindomarMovement LindomarMovement;
	
	void OnMouseDown () {
		LindomarMovement.pause = false;
		LindomarMovement.gamespeed = LindomarMovement.tutspeedbackup;
		Destroy(gameObject);
	}
}
