/*
 * Shows a tap prompt that pulses its material alpha each physics step. On a Portuguese system it
 * swaps to a texture from the traducao array of the object named diebutton.
 */
using UnityEngine;

public class Horsetap : MonoBehaviour {
	bool fade = true;
	public diebutton diebutton;
	bool appear =false;
	Color color;
	float i;
	public Texture2D alpha;
	GameObject Diescript;
	// Use this for initialization
	void Start () {
		
	
		Diescript = GameObject.Find("diebutton");
		diebutton diebuttonscript = (diebutton)Diescript.GetComponent(typeof(diebutton));
		if(Application.systemLanguage.ToString() == "Portuguese" ){
			gameObject.renderer.material.mainTexture = diebuttonscript.traducao[2];
			gameObject.renderer.material.SetTexture("_Mask",alpha);
		}
		fade = true;
		appear = false;
	}
	
	void FixedUpdate () {
		
		
		
		if(  renderer.material.color.a <= 0.9f  ){
			fade = false;
			appear = true;
		}
		
		// Between 0.7 and 0.9 both checks pass and the later one wins, so the prompt fades there
		// and brightens only below 0.7.
		if( renderer.material.color.a >= 0.7f ){
			appear = false;
			fade = true;
		}
		
		
		if(fade){  
			color = renderer.material.color;
			// Each step lerps toward an alpha of i by Time.deltaTime, where i is never reset and
			// moves by 1.5 per step.
			color.a = i;
			i -= 1.5f;
			renderer.material.color = Color.Lerp(renderer.material.color,color, Time.deltaTime);
			
			
		}
			
		if(appear){     
			color = renderer.material.color;
			color.a = i;
			i += 1.5f;
			renderer.material.color = Color.Lerp(renderer.material.color,color, Time.deltaTime);
			
		}
		
	}
}
