using UnityEngine;

/// <summary>
/// Mount sprite that bobs in z beside the player and kills aliens it touches.
/// </summary>
public class Horseanimation : MonoBehaviour {
	int index = 0;
	float frame = 0;
	bool subir=false;
	bool 	descer=false;
	public Hitboxdetection Hitboxdetection;
	float bobspeed;
	public  GameObject dinoobject;
	public LindomarMovement LindomarMovement;
	Vector3 dino;
	// Use this for initialization
	void Start () {
		index = 0;
		frame = 0;
		subir =false;
		descer =true;
		 bobspeed = 8;
	}
    void OnTriggerStay(Collider target) {
		   
		if    (target.gameObject.tag == "Alien" ) {
		LindomarMovement.lindomarsprite.audio.PlayOneShot(Hitboxdetection.socoimpact);
		Hitboxdetection.Mataralien(target.gameObject);
		}	
	}
	// Update is called once per frame
	void Update () {    
		dino.x = LindomarMovement.lindomar.x;
		dino.y = LindomarMovement.lindomar.y ;
		frame +=Time.deltaTime;    
				// Steps the 3x5 sheet about 27 times a second, on real time.
				if (frame > 0.037f) {
					SetSpriteAnimation (3,5,0,15, 33);
					frame=0;
				}
		// bobspeed swings between -8 and 8 one unit per frame, giving a z bob of up to 32 times
		// deltaTime around +6.
		dino.z = LindomarMovement.lindomar.z +6 + bobspeed*4*Time.deltaTime;
		if (descer == true){
			// Exact comparison works because the value only changes in whole steps of 1.
			if(bobspeed != -8){
				bobspeed = bobspeed - 1;
			}else{
				subir = true;
				descer = false;
			}
		}
		if (subir == true) {
			if(bobspeed != 8){
				bobspeed = bobspeed + 1;
			}else{
				descer = true;
				subir = false;
			}
		}
		gameObject.transform.position = dino;
	}
	void SetSpriteAnimation(int colCount ,  int rowCount ,  int startFrame , int endFrame , int fps) {
		index = index +1;
		index = index % (endFrame - startFrame) + startFrame;
		// Size of every cell
		float sizeX = 1.0f / colCount;
		float sizeY = 1.0f / rowCount;
		Vector2 size = new Vector2(sizeX,sizeY);
		// split into horizontal and vertical index
		int uIndex = index % colCount;
		int vIndex = index / colCount;
		// build offset
		// v coordinate is the bottom of the image in opengl so we need to invert.
		float offsetX = uIndex * size.x;
		float offsetY = (float)(1.0 - size.y - vIndex * size.y);
		Vector2 offset = new Vector2(offsetX,offsetY);
		renderer.material.SetTextureOffset ("_MainTex", offset);
		renderer.material.SetTextureScale ("_MainTex", size);
	}
}
