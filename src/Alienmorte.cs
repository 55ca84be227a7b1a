/*
 * Plays a death animation from a sprite sheet and then destroys the object. Start picks the sheet
 * by name or tag. "alienmortezero" and tag "Alienbig" use a 7x2 grid, while "alienmorteum" uses a
 * 5x3 grid and is rescaled. Each branch shows tile 0. Update advances one step whenever more than
 * 0.037 s has built up. The object is destroyed once the step counter reaches 14.
 */
using UnityEngine;

public class Alienmorte : MonoBehaviour {

	private float frame;
	private int index;
	
	public Texture2D[] alienmorte;
	public Texture2D[] alpha;

	void Start () 
	{
		if (gameObject.name == "alienmortezero") 
		{

			gameObject.renderer.material.mainTexture = alienmorte[0];
			renderer.material.SetTexture ("_Mask", alpha[0]);

			index = 0;
			frame = 0;
				
			float tilex = 1f / 7f; 
			float tiley = 1f / 2f; 
			Vector2 size = new Vector2 (tilex, tiley);
				
			// For index 0, v=0 and u=0, giving offset (0, 1 - 0.5) = (0, 0.5), the top-left tile.
			// The y offset is flipped because texture coordinates start at the bottom.
			int v = index % 7;
			int u = index / 7;
				
			float offsetx =  v * size.x;
			float offsety = 1 - size.y - u * size.y;
			
			Vector2 offset = new Vector2 (offsetx, offsety);
			renderer.material.SetTextureOffset ("_MainTex", offset);
			renderer.material.SetTextureScale ("_MainTex", size);
			renderer.material.SetTextureOffset ("_Mask", offset);
			renderer.material.SetTextureScale ("_Mask", size);
		}

		if (gameObject.tag == "Alienbig") 
		{
				
				gameObject.renderer.material.mainTexture = alienmorte[2];
				renderer.material.SetTexture ("_Mask", alpha[2]);
				
				
				index = 0;
				frame = 0;
				
				float tilex = 1f / 7f; 
				float tiley = 1f / 2f; 
				Vector2 size = new Vector2 (tilex, tiley);
				
				int v = index % 7;
				int u = index / 7;
				
				float offsetx =  v * size.x;
				float offsety = 1 - size.y - u * size.y;
				
				Vector2 offset = new Vector2 (offsetx, offsety);
				renderer.material.SetTextureOffset ("_MainTex", offset);
				renderer.material.SetTextureScale ("_MainTex", size);
				renderer.material.SetTextureOffset ("_Mask", offset);
				renderer.material.SetTextureScale ("_Mask", size);
		}

		if (gameObject.name == "alienmorteum") 
			{
				gameObject.renderer.material.mainTexture = alienmorte[1];
				renderer.material.SetTexture ("_Mask", alpha[1]);
				gameObject.transform.localScale = new Vector3 (38, 44, 1);

				index = 0;
				frame = 0;
				
				float tilex = 1f / 5; 
				float tiley = 1f / 3; 
				Vector2 size = new Vector2 (tilex, tiley);
				
				int v = index % 5;
				int u = index / 5;
				
				float offsetx =  v * size.x;
				float offsety = 1 - size.y - u * size.y;
				
				Vector2 offset = new Vector2 (offsetx, offsety);
				renderer.material.SetTextureOffset ("_MainTex", offset);
				renderer.material.SetTextureScale ("_MainTex", size);
				renderer.material.SetTextureOffset ("_Mask", offset);
				renderer.material.SetTextureScale ("_Mask", size);

			}

	}
	
	void Update () 
	{
		frame += Time.deltaTime;

				// Animation speed comes from this threshold. Frame time builds up and resets to 0
				// after each step.
				if (frame > .037f) 
				{

						if (gameObject.name == "alienmortezero" || gameObject.tag == "Alienbig") {
								SetSpriteAnimation (7, 2, 1, 15, 33);
						}

						if (gameObject.name == "alienmorteum") {
								SetSpriteAnimation (5, 3, 1, 15, 33);
						}

						frame = 0;
				}

		// As SetSpriteAnimation traces, index runs 2, 4, 6 … 14, so the object is destroyed on the
		// 7th step, at least about 0.26 s after spawning.
		if (index == 14) 
		{
				
				Destroy(gameObject);
				
		}
 
	}

	void SetSpriteAnimation(int colCount ,int rowCount ,int startFrame, int endFrame,int fps)
	{
		// Calculate index
		
		index++;
		// With startFrame 1 and endFrame 15 this is index % 14 + 1. From 0: incremented to 1,
		// giving 1 % 14 + 1 = 2. From 2: incremented to 3, giving 4. So each call moves two tiles
		// ahead.
		index = index % (endFrame-startFrame) + startFrame;
		
		// Size of every tile
		float tileWidth = 1.0f / colCount; 
		float tileHeight = 1.0f / rowCount; 
		Vector2 size = new Vector2 (tileWidth, tileHeight);
		
		// split into horizontal and vertical index
		
		int uIndex = index % colCount;
		// Example on the 7-column sheet: index 10 gives u=3 and v=1, so the offset is (3/7, 1 -
		// 0.5 - 0.5) = (0.43, 0).
		int vIndex = index / colCount;
		
		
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
