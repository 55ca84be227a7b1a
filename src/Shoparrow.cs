/*
 * Shows the shop arrow texture for the system language and bobs the arrow up and down until
 * MenuScript has stored 6 under showpnew. Otherwise it parks the arrow at (-80, -60, 0). Its
 * traducao array also supplies translated textures to MenuScript and TutorialActivate.
 */
using UnityEngine;

public class Shoparrow : MonoBehaviour {
	
	int shopnew;
	bool shoparrow;
	public Texture2D[] traducao;
	public Texture2D[] tradalpha;
	
	public Texture2D[] shopptbr;
	
	bool descer;

	bool subir;
	
	float bobspeed;
	
	Vector3 arrow;
	
	void Start () {
		
		if(Application.systemLanguage.ToString() == "Portuguese"){
		  renderer.material.mainTexture = traducao[1];
		  renderer.material.SetTexture("_Mask", tradalpha[1]); 
		}else{
		  renderer.material.mainTexture = traducao[0]; 
		}

		descer = true;
		subir = false;
		
		bobspeed = 10;
		
		shopnew = PlayerPrefs.GetInt("showpnew");
		
		if(shopnew != 6){
		 shoparrow = true;	
		}

		arrow = gameObject.transform.position;
	}

	void Update () {
	
	   if(shoparrow == true){	
		arrow.y += bobspeed * Time.deltaTime;
			
		if(descer == true){
			// bobspeed steps by 1 per frame from 10 down to -10 and back, so the arrow rises,
			// slows and falls. At the bottom turn its y is reset to -14.8.
			if(bobspeed != -10){
			bobspeed-=1;
			}else{
			subir = true;
			descer = false;
			arrow.y = -14.8f;
			}
		}
		
		if(subir == true){
			if(bobspeed != 10){
			bobspeed+=1;
			}else{
			descer = true;
			subir = false;
			}
		}
		
		gameObject.transform.position = arrow;
	  }else{
		gameObject.transform.position = new Vector3(-80f,-60f, 0f); 
	  }
	}
}
