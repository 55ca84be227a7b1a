/*
 * Loads scene 0 when this object's collider is clicked. While a level loads it draws a full-screen
 * loading texture, using loadingTexture2 when the system language is Portuguese.
 */
using UnityEngine;

public class Optionback : MonoBehaviour {
	
	public bool isQuit;
	
	public Texture loadingTexture;
	public Texture loadingTexture2;
	
	/// <summary>
	/// Starts true, so the overlay is drawn until Update first reads isLoadingLevel.
	/// </summary>
	bool loading = true;
	
	void OnMouseDown () {
	  Application.LoadLevel(0);
	  
	}
	
	void Update () {
		
       if(Application.isLoadingLevel){
	     loading = true;	
	   }else{
		 loading = false;	
	   }
		
	}
	
	void OnGUI(){
		
	    if(loading){
		  if(Application.systemLanguage.ToString() == "Portuguese"){
    	    GUI.DrawTexture (new Rect(0,0, Screen.width, Screen.height), loadingTexture2, ScaleMode.StretchToFill , true);    
		  }else{
			
		    GUI.DrawTexture (new Rect(0,0, Screen.width, Screen.height), loadingTexture, ScaleMode.StretchToFill , true);     
			
		  }
	    }	
		
    }
}
