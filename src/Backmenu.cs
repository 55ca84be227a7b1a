/*
 * On a click, casts a ray up to 100 units. A hit on a collider tagged "backtomenu" moves cameraz
 * to a fixed position and asks AdMobGarriza2 to load a new interstitial.
 */
using UnityEngine;

public class Backmenu : MonoBehaviour 
{
	public GameObject cameraz;   
	public AdMobGarriza2 AdMobGarriza2;

	// Update is called once per frame
	void Update () 
	{
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        RaycastHit hit;
		 
        if (Input.GetMouseButtonDown(0))
            if (Physics.Raycast(ray.origin, ray.direction, out hit, 100) && hit.collider.tag == "backtomenu") 
			{
				cameraz.transform.position = new Vector3(0, 1.00f, -35.27399f);
				AdMobGarriza2.Requestinst();
			}
	}
}
