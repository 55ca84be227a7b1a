/*
 * Plays an explosion from a 4x3 sprite sheet by shifting the material's texture offset. It steps
 * one frame every 0.01 s and destroys the object once the frame index passes 10.
 */
using UnityEngine;

public class Meteorexpanim : MonoBehaviour {
	
	float framerate;
	int index;
	
	void Start () {
		SetSpriteAnimation(4, 3, 0, 12, 33);
		framerate = 0.0f;
		// Set to -1 after the first SetSpriteAnimation call, so the next call shows frame 0 again.
		index = -1;
	}
		
	void Update () {
		framerate += Time.deltaTime;
		if(framerate > 0.01f){
			SetSpriteAnimation(4, 3, 0, 12, 33);
			framerate = 0.0f;
		}
		
		if(index > 10){
			Destroy(this.gameObject);	
		}
		
	}
	
	void SetSpriteAnimation (int colCount ,int rowCount ,int startFrame , int endFrame , int fps){
	  
	    framerate = 0;
	    index++;
		// Wraps index into startFrame to endFrame-1; with 0 and 12 it cycles through 0 to 11.
		index = index % (endFrame - startFrame) + startFrame;
		
		float scaleX = (1.0f /colCount);
		float scaleY = (1.0f /rowCount);
		
		Vector2 size = new Vector2 (scaleX,scaleY);
		Vector2 scale = new Vector2 (scaleX,scaleY);
		
	    int uIndex = index % colCount;
	    int vIndex = index / colCount;
		
		
      	float offsetX = uIndex * size.x;
      	// Rows count from the top of the texture. For example, frame 5 gives u 1, v 1 and offset
      	// (0.25, 0.333).
      	float offsetY = (float) (1.0 - size.y - vIndex * size.y);
		
		Vector2 offset = new Vector2 (offsetX , offsetY);
 
		
		renderer.material.SetTextureOffset("_MainTex",offset);
		renderer.material.SetTextureScale ("_MainTex",scale);
		
		
	}
	
}
