/*
 * Destroys the GameObject of prefabobj when this object's collider is clicked with the left mouse
 * button.
 */
using UnityEngine;

public class Noratescript : MonoBehaviour {
	
	public GameObject prefabobj;
	
	void Start () {
		
	}
	
	void Update () {
		
	}
	
    void OnMouseDown() {
		
		if (Input.GetMouseButtonDown(0)){
          Destroy(prefabobj.gameObject); 
		}
		
    }
}
