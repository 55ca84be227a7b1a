/*
 * When the system language is Portuguese, shows a translated texture from Shoparrow.traducao. A
 * click hitting a collider tagged tutoactive deletes the tutorialcheck key and plays a sound, so
 * Tutorialscript runs the tutorial again on its next start.
 */
using UnityEngine;

public class TutorialActivate : MonoBehaviour {
	
	public AudioClip coletavel;
	
	public Shoparrow Shoparrow;
	
	void Start () {
		
		if(Application.systemLanguage.ToString() == "Portuguese"){
			
		   gameObject.renderer.material.mainTexture = Shoparrow.traducao[5];
			
		}
		
	}
	
	void Update () {
		
	   Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
	   RaycastHit hit;
		
		if(Input.GetMouseButtonDown(0) && Physics.Raycast (ray.origin, ray.direction, out hit, 100)){
          if(hit.collider.tag == "tutoactive"){
			  
			    PlayerPrefs.DeleteKey ("tutorialcheck");
			  
                audio.PlayOneShot(coletavel); 
			  
	      }
		 
		}
	}
}
