/*
 * A menu button that tints blue on hover and white on exit. A click quits the application when
 * isQuit is set and otherwise loads scene 2. A loading texture covers the screen while a level
 * loads.
 */
using UnityEngine;

public class Optiongo : MonoBehaviour {
	
	public bool isQuit;
	
	public Texture loadingTexture;
	
	bool loading = true;
	
	void Awake () {
		
	}
	
	void OnMouseEnter () {
		renderer.material.color = Color.blue;
	}
	
	void OnMouseExit () {
		renderer.material.color = Color.white;
	}
	
	void OnMouseDown () {
		if (isQuit) {
			Application.Quit();
		}
		
		else{
		  Application.LoadLevel(2);
	    }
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
    	   GUI.DrawTexture (new Rect(0,0, Screen.width, Screen.height), loadingTexture, ScaleMode.StretchToFill , true);      
	    }	
		
    }
}
