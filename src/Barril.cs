/*
 * After the tutorial ends, moves a barrel right at 100 units/s and loops a 3-tile animation while
 * LindomarMovement.timer is at most 5. After that the object deactivates itself. Start sets the
 * barrel to (-180, -694, -860) and index to -1, so the first step shows tile 1.
 */
using UnityEngine;

public class Barril : MonoBehaviour 
{
	public LindomarMovement LindomarMovement;
	public Tutorialscript tutorialscript;

	int i;
	int index;
	float timer;
	Vector3 barrilvec;
	float framerate;

	public void Start()
	{
		gameObject.active = true;
		framerate = .03f;
		index = -1;
		timer = 0;
		i = 0;
		barrilvec.x = -180;
		barrilvec.y = -694;
		barrilvec.z = -860;
	}

	// Update is called once per frame
	void Update () 
	{        
		if (tutorialscript.end) 
		{
				if(LindomarMovement.timer <= 5f)
				{
					framerate += Time.deltaTime;

					// Movement is gated only by the timer. Pause is checked only for the animation
					// step.
					barrilvec.x += 100f * Time.deltaTime;
					
					if (LindomarMovement.timer <= 5f && LindomarMovement.pause == false && framerate > .03f) 
					{
						
						// Traced from index -1, the shown tiles are 1, 2, 3, 1, 2, 3 …, so tile 0
						// of the 4-wide strip is never drawn.
						if (index >= 3) 
						{
							index = 0;
						}
						
						SetSpriteAnimation (4, 1, 1, 4, 33);
						framerate = 0;
					}		
				}
				else
				{
					gameObject.active = false;
				}
				
			gameObject.transform.position = barrilvec;
		
		}
	}
	
	void SetSpriteAnimation(int colCount ,int rowCount ,int startFrame, int endFrame,int fps)
	{
		// Calculate index
		
		index++;
		// This is index % 3 + 1. Because rowCount is 1, offsetY is always 0 and only offsetX =
		// frame / 4 changes.
		int frame = index % (endFrame-startFrame) + startFrame;
		
		// Size of every tile
		float tileWidth = 1.0f / colCount; 
		float tileHeight = 1.0f / rowCount; 
		Vector2 size = new Vector2 (tileWidth, tileHeight);
		
		// split into horizontal and vertical index
		
		int uIndex = frame % colCount;
		int vIndex = frame / colCount;
		
		
		// build offset
		
		float offsetX =  uIndex * size.x;
		float offsetY = 1-size.y - vIndex * size.y;
		Vector2 offset = new Vector2 (offsetX, offsetY);
		renderer.material.SetTextureOffset("_MainTex", offset);
		renderer.material.SetTextureScale("_MainTex", size);
		renderer.material.SetTextureOffset("_Mask", offset);
		renderer.material.SetTextureScale("_Mask", size);
	}
}
