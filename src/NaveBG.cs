/*
 * Spawns and moves background ships. The object tagged NaveBGOriginal acts as the spawner: every
 * 20 seconds it has a one-in-three chance to clone navebg at a fixed point and tag the clone
 * NaveBG. Every other instance scrolls left at twice the game speed, or at 60 when that speed is
 * not positive. It also spins 32 degrees about Y every 0.02 s and destroys itself once past x
 * -250.
 */
using UnityEngine;

public class NaveBG : MonoBehaviour {
	
	public GameObject navebg;
	Vector3 navebgvector;
	public LindomarMovement LindomarMovement;
	float timer;
	float timerspin;
	
	int spinrotation;
	float movespeed;
	
	int i;
	
	void Start () {
		timer = 0f;
		spinrotation = 0;
		timerspin = 0f;
		
		navebgvector = gameObject.transform.position;
		
	}
	
	void Update () {
		
		
		
		if(this.gameObject.tag == "NaveBGOriginal"){
		   timer += Time.deltaTime;
		
		   if(timer > 20){
		     // The integer Random.Range excludes its upper bound, so i is 0, 1 or 2.
		     i = Random.Range(0, 3);
			 if(i == 0){
		       GameObject newnavebg = (GameObject)Instantiate(navebg, new Vector3(160f, -701.9296f, -810.7678f), navebg.transform.rotation);
               newnavebg.tag = "NaveBG";
			 }
		     timer = 0;
		   }
		}else{
			
		   timerspin += Time.deltaTime;
		
		   if(LindomarMovement.gamespeed > 0){
		     movespeed = LindomarMovement.gamespeed;   
		   }else{
		     movespeed = 60;   
		   }
			
		   navebgvector.x -= movespeed * 2f * Time.deltaTime;
		   gameObject.transform.position = navebgvector;
		
		   if(timerspin > 0.02f){
		    // spinrotation keeps growing, and Quaternion.Euler accepts angles beyond 360.
		    spinrotation += 32;
		    gameObject.transform.rotation = Quaternion.Euler (0, spinrotation, 0);
		    timerspin = 0;
		   }
		
		   if(gameObject.transform.position.x < -250){
		    Destroy(this.gameObject);
		   }	
		
		}	
		
	}
}
