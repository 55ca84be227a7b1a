/*
 * A reward button that shows the ptbr texture in Portuguese. A click adds 50 gold and sets
 * facebookfree to 1 in PlayerPrefs. It then places a clone of the object tagged OAlienoriginal one
 * unit in front of the object tagged shopfb and destroys itself.
 */
using UnityEngine;

public class ScreenFBGold : MonoBehaviour {
	
	int gold;
	
	GameObject FBobj;
	GameObject setaverde;
	
	public Texture2D ptbr;
	
	GameObject mainupgradescroll;
	
	void Start () {
		
	   if(Application.systemLanguage.ToString() == "Portuguese"){
	       gameObject.renderer.material.mainTexture = ptbr;		
	   }
	}
	
	void OnMouseDown () {
		
		gold = PlayerPrefs.GetInt("gold");		
		PlayerPrefs.SetInt("gold", gold + 50);
		PlayerPrefs.SetInt("facebookfree", 1);
					
		FBobj = GameObject.FindGameObjectWithTag("shopfb");
		 
		setaverde = GameObject.FindGameObjectWithTag("OAlienoriginal");
		mainupgradescroll = GameObject.FindGameObjectWithTag("healthx2");
		
		GameObject seta = (GameObject)Instantiate(setaverde, new Vector3(FBobj.transform.position.x, FBobj.transform.position.y, FBobj.transform.position.z - 1), FBobj.transform.rotation);
		
        // Parenting the clone to the object tagged healthx2 makes it move along with that object.
        seta.transform.parent = mainupgradescroll.transform;
		
		Destroy(gameObject);
		
	}
}
