/*
 * Drives the main menu. On start, when the system language is Portuguese, the Start, Options and
 * Shop buttons take translated textures from Shoparrow.traducao. Each frame a ray is cast from the
 * mouse, and a held left button over a tagged collider loads scene 1, moves the camera to the
 * options view, or shows an interstitial and moves the camera to the shop view. OnGUI then covers
 * the screen with a loading image once Start was chosen.
 */
using UnityEngine;

public class MenuScript : MonoBehaviour {
	
	public Shoparrow Shoparrow;
	bool loading;
	
	public GameObject cameraz;
	
	public Texture loadingTexture;
	public Texture loadingTexture2;
	
	public AdMobGarriza2 AdMobGarriza2;
	
	void Start () {
		
	     Application.targetFrameRate = 60;
		
       if(Application.systemLanguage.ToString() == "Portuguese"){

          if(gameObject.tag == "Start"){
		    gameObject.renderer.material.mainTexture = Shoparrow.traducao[2];
		  }
		
          if(gameObject.tag == "Options"){
		    gameObject.renderer.material.mainTexture = Shoparrow.traducao[3];
		  }
		
          if(gameObject.tag == "Shop"){
          gameObject.renderer.material.mainTexture = Shoparrow.traducao[4];
		  }
	   }
		
	}
	
	void Update () {

       Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
       RaycastHit hit;
		
		// Only colliders within 100 units along the ray respond.
		if(Physics.Raycast (ray.origin, ray.direction, out hit, 100)){
         // GetMouseButton is true on every frame the button is held, so these actions repeat for
         // as long as it stays down.
         if(Input.GetMouseButton(0)){
			
		   if(hit.collider.tag == "Start"){
			 loading = true;
		     Application.LoadLevel(1);
		   }
		
		   if(hit.collider.tag == "Options"){
		     cameraz.transform.position = new Vector3 (154.6726f, -202.6075f, -35.27399f);
		   }
		
		   if(hit.collider.tag == "Shop"){
		     
			 AdMobGarriza2.Showinst();
			  
			 cameraz.transform.position = new Vector3 (-178.5519f, 174.1526f, -35.27399f);
			 // Storing 6 under showpnew makes Shoparrow stop bobbing its arrow the next time it
			 // starts.
			 PlayerPrefs.SetInt("showpnew", 6);
			 
		   }
		
		 }
	   }
	}
	
	void OnGUI(){
		
	  // Nothing here clears loading, so the overlay stays until the scene changes.
	  if(loading){
		 
		    if(Application.systemLanguage.ToString() == "Portuguese"){
    	       GUI.DrawTexture (new Rect(0,0, Screen.width, Screen.height), loadingTexture2, ScaleMode.StretchToFill , true);  
		    }else{
			   GUI.DrawTexture (new Rect(0,0, Screen.width, Screen.height), loadingTexture, ScaleMode.StretchToFill , true);  
			}
		    
	   }	
    }
}
