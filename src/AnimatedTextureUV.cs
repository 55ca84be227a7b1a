/*
 * A time-based flipbook for _MainTex. The cell number comes from Time.time * fps wrapped to
 * totalCells, is placed in a colCount x rowCount grid, and is shifted by rowNumber and colNumber
 * tiles.
 */
using UnityEngine;

public class AnimatedTextureUV : MonoBehaviour {


    public int rowNumber;
    public int colNumber;

    public int colCount = 4;
    public int rowCount = 4;
    
     
    public int totalCells = 4;
    public int fps = 10;
    Vector2 offset;




	void Update () 
    {
        SetSpriteAnimation(colCount, rowCount, rowNumber, colNumber, totalCells, fps);
	}

    void SetSpriteAnimation(int colCount, int rowCount, int rowNumber, int colNumber, int totalCells, int fps)
    {
        // Calculate index
        int index = (int)(Time.time * fps);
        // Example: fps 10 at Time.time 1.25 gives 12, and 12 % 4 = 0.
        index %= totalCells;


        // Size of every tile
        float tileWidth = 1.0f / colCount;
        float tileHeight = 1.0f / rowCount;
        Vector2 size = new Vector2(tileWidth, tileHeight);

        // split into horizontal and vertical index
        int uIndex = index % colCount;
        int vIndex = index / colCount;
   
        // build offset
        float offsetX = (uIndex + colNumber) * size.x;
        // The row is flipped because texture coordinates start at the bottom. Example on 4x4:
        // index 1 with rowNumber 1 gives x = 0.25 and y = 1 - 0.25 - 0.25 = 0.5.
        float offsetY = 1-size.y -(vIndex + rowNumber) * size.y;
        Vector2 offset = new Vector2(offsetX, offsetY );

        renderer.material.SetTextureOffset("_MainTex", offset);
        renderer.material.SetTextureScale("_MainTex", size);

    }
}
