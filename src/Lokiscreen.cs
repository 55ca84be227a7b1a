/*
 * Once Lokiscreenactivate becomes true, plays a 13-frame animation a single time, swapping the
 * main texture and its _Mask together from the loki and lokialpha arrays.
 */
using UnityEngine;

public class Lokiscreen : MonoBehaviour {
	
	public int i;
	
	public Hitboxdetection Hitboxdetection;
	
	public float spriteframerate;
	
	public bool Lokiscreenactivate;
	
	public Texture2D[] loki;
	public Texture2D[] lokialpha;
	
	void Start () {
		Lokiscreenactivate = false;
		renderer.material.mainTexture = loki[0];
		renderer.material.SetTexture("_Mask", lokialpha[0]);
	}
	
	void Update () {
		if(Lokiscreenactivate == true){
			spriteframerate += Time.deltaTime;	
			// Advances one frame after more than 0.03 s. Nothing here resets i, so once it reaches
			// 13 the animation stays finished.
			if(spriteframerate > 0.03f && i < 13){
				renderer.material.mainTexture = loki[i];
				renderer.material.SetTexture("_Mask", lokialpha[i]);
				i+=1;
				spriteframerate = 0;
			}
			
			if(i == 13){
				Lokiscreenactivate = false;	
			}
			
	    }
	}
}
