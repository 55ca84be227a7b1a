/*
 * On click, sets game over and moves the fake death screen to z -700. On a Portuguese system,
 * Start swaps in the first translated texture and mask.
 */
using UnityEngine;

public class diebutton : MonoBehaviour {
	
	public LindomarMovement LindomarMovement;
	public Texture2D[] traducao;
	public Texture2D[] tradalpha;
	// Use this for initialization
	void Start () {
		if (Application.systemLanguage.ToString() == "Portuguese"){
			gameObject.renderer.material.mainTexture = traducao[0];
			renderer.material.SetTexture("_Mask",tradalpha[0]);
		}
	}
	
	void OnMouseDown(){
		LindomarMovement.gameover = true;
		LindomarMovement.faketelamov.z = -700;
		LindomarMovement.fakemorteobj.transform.position = LindomarMovement.faketelamov;
	}
}
