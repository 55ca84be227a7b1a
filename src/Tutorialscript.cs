/*
 * Runs the tutorial at game start. The game stays paused while clicks on this object, when it is
 * tagged Tutorial, page through twelve skip images. After that a comic object appears whose clicks
 * step through introvid frames. When the comic ends, or straight away if tutorialcheck is already
 * 1, it stores 1, unpauses LindomarMovement and destroys itself.
 */
using UnityEngine;

public class Tutorialscript : MonoBehaviour {
	
	public LindomarMovement LindomarMovement;
	
	public GameObject tutorial;
	
	public Texture2D[] imageskip;
	public Texture2D[] imageskipptbr;

	public Texture2D[] introvid;
	
	public GameObject quadrinhos;
	
	float framerate;
	public int i;
	int j;
	
	bool vid;
	public bool end;
	
	public int tutorialvar;
	
	public bool stopfiltro;
	
	void Start () {
		
		i = 0;
		pressed();
		
		j = 0;
		
		end = false;
		
		vid = false;
		
		quadrinhos.SetActive(false);
		
		tutorialvar = 0;
		
		LindomarMovement.pause = true;
		
		// A missing key reads as 0, so a new player, or one who reset it through TutorialActivate,
		// sees the tutorial.
		tutorialvar = PlayerPrefs.GetInt ("tutorialcheck");
	}
	
	public void pressed(){
		
		if(Application.systemLanguage.ToString() == "Portuguese"){
		  renderer.material.mainTexture = imageskipptbr[i];
		}else{
		  renderer.material.mainTexture = imageskip[i];
		}
		
	}
	
	void OnMouseDown(){
		
		if(gameObject.tag == "Tutorial"){
		
		   i++;
		   // There are twelve images, indices 0 to 11, and the click after the last one reveals
		   // the comic.
		   if(i <= 11){
			   pressed();	
		   }
		   
		   if(i > 11){
			   i = 0;
		       vid = true;
		   }
		}
		
	}
	
	void Update () {
		
		if(tutorialvar != 1){
		// The ray comes from LindomarMovement, and the hit is written into its shared hit field.
		if(Physics.Raycast(LindomarMovement.ray.origin, LindomarMovement.ray.direction, out LindomarMovement.hit , 100)){
		  
		  if(Input.GetMouseButtonDown(0) && LindomarMovement.hit.collider.tag == "Quadrinhos"){
			  
			  j++;
			  
			  // The first two clicks show introvid[1] and introvid[2], and the third click ends
			  // the comic.
			  if(j < 3){
			    quadrinhos.renderer.material.mainTexture = introvid[j];  
			  }
			  
			  if(j > 2){
				  end = true;
			  }
			  
		  }
		    
		}
		
		  if(vid == true){
			  quadrinhos.SetActive(true);
		  }

		  if(end == true){
			 PlayerPrefs.SetInt ("tutorialcheck",1);
			 tutorialvar = PlayerPrefs.GetInt ("tutorialcheck");
		  }
		  
		}	

        // Also reached in the same frame the comic ends, because tutorialvar is reloaded just
        // above.
        if(tutorialvar == 1){
		   LindomarMovement.pause = false;
           i = 0;
		   stopfiltro = false;
		   end = true;
		   Destroy(this.gameObject);
		}
		
	}
}
