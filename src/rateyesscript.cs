using UnityEngine;
/// <summary>
/// Rate button that opens the store page.
/// </summary>
public class rateyesscript : MonoBehaviour {
	
	// Use this for initialization
	
	void Start () {
		

	}
	
	// Update is called once per frame
	void Update () {
			
	}
    void OnMouseDown() {
		// Only the left mouse button opens the store.
		if (Input.GetMouseButtonDown(0)) {
			Application.OpenURL( "market://details?id=" + "com.velberia.alerush");
			Destroy(gameObject);
		}
	}
}
