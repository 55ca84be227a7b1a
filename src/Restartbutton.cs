/*
 * On a left click whose ray, taken from LindomarMovement.ray, hits a collider tagged Restart, it
 * calls playagainsc.OnMouseDown, moves Button_pause.Backmov to z -700 and unpauses the game. The
 * raycast result is written into LindomarMovement's shared hit field.
 */
using UnityEngine;

public class Restartbutton : MonoBehaviour {
	
	public GameObject restartbtn;
	
	public LindomarMovement LindomarMovement;
	
	public playagainsc playagainsc;
	public Button_pause Button_pause;
	
	void Update () {
		
		if(Input.GetMouseButtonDown(0) && Physics.Raycast(LindomarMovement.ray.origin, LindomarMovement.ray.direction, out LindomarMovement.hit , 100)){
		  if(LindomarMovement.hit.collider.tag == "Restart"){
		     playagainsc.OnMouseDown();
		     Button_pause.Backmov.z = -700;
		     LindomarMovement.pause = false;
		  }
		}
		
	}
}
