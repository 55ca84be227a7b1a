/*
 * Plays a laser effect from a 4x7 sprite sheet, stepping a frame every 0.02 seconds unless the
 * object is tagged laseroriginal. Once past frame 12 it scores once through
 * Hitboxdetection.Addscore, spawns the score prefab at the big alien's position and restarts that
 * alien's shake to the right. Past frame 26 it destroys itself.
 */
using UnityEngine;

public class Horselaser : MonoBehaviour {
	float framerate;
	GameObject Hitboxscript;
	public Hitboxdetection Hitboxdetection;
	GameObject Alienbigtreme;
	GameObject Alienmovement;
	 int index = -1;
	bool addpoint = true;
	GameObject Alienscript;
	
	void Start () {
		addpoint= true;
		index =-1;
		framerate = 0;
		// From -1 the first step lands on frame 1, and each later step adds 2, so scoring comes at
		// 13 on the 7th step and removal at 27 on the 14th.
		SetSpriteAnimation(4, 7, 1, 28 , 33);
	}
	
	// Update is called once per frame
	void Update () {
	if(gameObject.tag != "laseroriginal"){
	framerate = framerate + Time.deltaTime;
		if (framerate > 0.02f ){
			SetSpriteAnimation(4, 7, 1, 28 , 33);
			framerate = 0;
	}
		if (index > 12 && addpoint == true) {
		Hitboxdetection.Addscore ();
			Alienscript = GameObject.Find("Alienbigman");
			Alienbigtreme bigtreme = (Alienbigtreme)Alienscript.GetComponent(typeof(Alienbigtreme));
			Alienmovement aliensc = (Alienmovement)Alienscript.GetComponent(typeof(Alienmovement));
			Instantiate(aliensc.pontuacaoprefab, bigtreme.alienbig, Quaternion.Euler( 0,180,0 ));
			// starttremevida is lowered and raised again so the shake restarts in the new
			// direction.
			bigtreme.starttremevida = false;
			bigtreme.tremevidaesquerda = false;
			bigtreme.tremevidadireita = true;
			bigtreme.starttremevida = true;
		addpoint = false;
		}
		if (index > 26) {
		GameObject.Destroy(gameObject);
		} 
		}
	}void SetSpriteAnimation(int colCount ,  int rowCount ,  int startFrame , int endFrame , int fps) {
		framerate = 0;
		index = index +1;
		index = index % (endFrame - startFrame) + startFrame;
	    // Size of every cell
		float sizeX = 1.0f / colCount;
		float sizeY = 1.0f / rowCount;
		Vector2 size = new Vector2(sizeX,sizeY);
	    Vector2 size2 = new Vector2(  sizeX / 10 , sizeY / 10);
		// split into horizontal and vertical index
		int uIndex = index % colCount;
		int vIndex = index / colCount;
	    // build offset
		// v coordinate is the bottom of the image in opengl so we need to invert.
		float offsetX = uIndex * size.x;
		float offsetY = (float)(1.0 - size.y - vIndex * size.y);
		Vector2 offset = new Vector2(offsetX,offsetY);
		renderer.material.SetTextureOffset ("_MainTex", offset);
		renderer.material.SetTextureScale ("_MainTex", size2  );
	}
}
