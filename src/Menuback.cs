/*
 * Loads scene 0 when a click hits a collider tagged backtomenu. While a level is loading it draws
 * a full-screen loading texture.
 */
using UnityEngine;

public class Menuback : MonoBehaviour {
	
	public bool isQuit;
	
	public Texture loadingTexture;
	
	/// <summary>
	/// Starts true, so the overlay is drawn until Update first reads isLoadingLevel.
	/// </summary>
	bool loading = true;
	
	void Update () {
		
	   Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
	   RaycastHit hit;
		
		if(Input.GetMouseButtonDown(0) && Physics.Raycast (ray.origin, ray.direction, out hit, 100)){
          if(hit.collider.tag == "backtomenu"){
	        Application.LoadLevel(0);
	      }
		 
		}
		
       if(Application.isLoadingLevel){
	     loading = true;	
	   }else{
		 loading = false;	
	   }
		
	}
	
	void OnGUI(){
		
	    if(loading){
    	   GUI.DrawTexture (new Rect(0,0, Screen.width, Screen.height), loadingTexture, ScaleMode.StretchToFill , true);      
	    }	
		
    }
	
}
