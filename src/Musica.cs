/*
 * Holds a background music clip field, while Start and Update do nothing.
 */
using UnityEngine;

public class Musica : MonoBehaviour {
	
	public AudioClip Musicabackground;
    
	public void Start () {
  
	   
	  
	}
	
	void Update () {
		
		
		
	}
}
