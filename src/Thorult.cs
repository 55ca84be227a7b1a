/*
 * Steps a sprite-sheet animation by moving the material's _MainTex and _Mask offsets every 0.035
 * s, cycling frames 0 to 15 of a 4x4 grid. Start shows one frame and then deactivates the object,
 * so Update runs only after the object is activated again.
 */
using UnityEngine;

public class Thorult : MonoBehaviour {
	
	public int index;
	
	public GameObject thorultobj;
	
	float framerate;
	
	void Start () {
		framerate = 0.0f;
		index = -1;
		SetSpriteAnimation(5, 4, 1, 19, 33);
		gameObject.SetActive(false);
	}
	
	void Update () {
		
		framerate += Time.deltaTime;
		if(framerate > 0.035f){
			SetSpriteAnimation(4, 4, 0, 16, 33);
			framerate = 0.0f;
		}
		
	}
	
	void SetSpriteAnimation (int colCount ,int rowCount ,int startFrame , int endFrame , int fps){
	  
	    framerate = 0;
	    index++;
		// With startFrame 0 and endFrame 16, index wraps through 0 to 15. For example, frame 6
		// lands at u 2, v 1 and offset (0.5, 0.5).
		index = index % (endFrame - startFrame) + startFrame;
		
		float scaleX = (1.0f /colCount);
		float scaleY = (1.0f /rowCount);
		
		Vector2 size = new Vector2 (scaleX,scaleY);
		// _MainTex gets one tenth of the cell size, while _Mask gets the full cell.
		Vector2 scale = new Vector2 (scaleX / 10,scaleY / 10);
		
	    int uIndex = index % colCount;
	    int vIndex = index / colCount;
		
		
      	float offsetX = uIndex * size.x;
      	float offsetY = (float) (1.0 - size.y - vIndex * size.y);
		
		Vector2 offset = new Vector2 (offsetX , offsetY);
 
		
		renderer.material.SetTextureOffset("_MainTex",offset);
		renderer.material.SetTextureScale ("_MainTex",scale);
		
		renderer.material.SetTextureOffset("_Mask",offset);
		renderer.material.SetTextureScale ("_Mask",size);
		
	}
}
