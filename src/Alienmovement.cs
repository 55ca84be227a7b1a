/*
 * Drives an enemy alien. It moves left with the game speed (right after game over), bobs up and
 * down in z, plays a looping sprite-sheet animation, and despawns past the play area. Start places
 * it at LindomarMovement.alienspawnpointvector. For ordinary aliens it randomly picks one of two
 * looks and names the object "alienzero" or "alienum". Mataralien reads those names to spawn the
 * matching death object, and Alienmorte reads that object's name to choose its sheet. Objects
 * tagged "Alienbig" only animate, and "OAlienoriginal" skips the x motion but still bobs.
 */
using UnityEngine;

public class Alienmovement : MonoBehaviour 
{
	public LindomarMovement LindomarMovement;
	public Hitboxdetection Hitboxdetection;
	public GameObject Alienmorteprefab;
	public GameObject pontuacaoprefab;
	public AudioClip goomba;

	float alienspeed;

	bool subir;
	bool descer;

	int index;

	public int randomtex;

	Vector3 alien;

	public Texture2D[] alientexture;
	public Texture2D[] alpha;

	void Start () 
	{
		alien.x = 500f;

		subir = false;
		descer = true;
		alienspeed = 8;

		alien = LindomarMovement.alienspawnpointvector;

		// The integer Range excludes its upper bound, so randomtex is 0 or 1.
		randomtex = Random.Range (0, 2);

//------------------------------------
//---------Alien de chifre
//------------------------------------

		if (gameObject.tag != "OAlienoriginal" && gameObject.tag != "Alienbig") 
		{
				if (randomtex == 0) 
				{
						
						renderer.material.mainTexture = alientexture [0];
						renderer.material.SetTexture ("_Mask", alpha[0]);

						SetSpriteAnimation (5, 3, 0, 0, 15, 30);
						gameObject.name = "alienzero";
				}
						
				//----------------------------------   
						
				if (randomtex == 1) 
				{

						renderer.material.mainTexture = alientexture [1];
						renderer.material.SetTexture ("_Mask", alpha[1]);

						SetSpriteAnimation (4, 4, 0, 0, 15, 30);
						gameObject.name = "alienum";
						gameObject.transform.localScale = new Vector3 (20, 18, 1);
						// The 4x4 variant is smaller, so its collider is resized to match.
						gameObject.GetComponent<BoxCollider> ().size = new Vector3 (0.25f, 1, 50);
				}
		}

//------------------------------------
//---------Alien polvo
//------------------------------------

		if (gameObject.tag == "Alienbig") 
		{
				renderer.material.mainTexture = alientexture [2];
				renderer.material.SetTexture ("_Mask", alpha[2]);
				
				SetSpriteAnimation (5, 3, 0, 0, 15, 30);
				
				gameObject.GetComponent<BoxCollider> ().size = new Vector3 (0.2f, 1, 37);
		}

	}

	/// <summary>
	/// The target may be a different object from this one, and it is destroyed unless the object
	/// carrying this script is tagged "MainCamera". The check looks at this script's object, not at
	/// target. A score popup spawns only when showpoints is true.
	/// </summary>
	public void Mataralien(GameObject target, bool showpoints)
	{

        if (showpoints == true)
        {
            Instantiate(pontuacaoprefab, new Vector3(target.transform.position.x, target.transform.position.y, target.transform.position.z), Quaternion.Euler(0, 180, 0));
        }

        //------------------------------------
        //---------Alien gosma
        //------------------------------------

		if (target.tag == "Alienbig")
		{
			// The big alien's death object is scaled up and keeps the "Alienbig" tag, which makes
			// Alienmorte use sheet 2.
			GameObject gosmamorta = (GameObject)Instantiate(Alienmorteprefab, new Vector3(target.transform.position.x, target.transform.position.y, target.transform.position.z), target.transform.rotation);
			gosmamorta.transform.localScale = new Vector3(140, 166.4f, 1);
			gosmamorta.name = "alienmortebig";
			gosmamorta.tag = "Alienbig";
		}

        //------------------------------------
        //---------Alien chifre
        //------------------------------------

        if (target.name == "alienzero")
        {
            GameObject bodymorto = (GameObject)Instantiate(Alienmorteprefab, new Vector3(target.transform.position.x, target.transform.position.y, target.transform.position.z), target.transform.rotation);
            bodymorto.name = "alienmortezero";
        }


        //------------------------------------
        //---------Alien ferro
        //------------------------------------
        if (target.name == "alienum")
        {
			// This one spawns 1.5 units higher in z than the dead alien.
			GameObject frigideiramorta = (GameObject)Instantiate(Alienmorteprefab, new Vector3(target.transform.position.x, target.transform.position.y, target.transform.position.z + 1.5f), target.transform.rotation);
            frigideiramorta.name = "alienmorteum";
        }

		LindomarMovement.lindomarsprite.audio.PlayOneShot (goomba);
        

		if (gameObject.tag != "MainCamera")
		{
				Destroy (target);
		}
	}

	// Update is called once per frame
	void Update () 
	{
			if (LindomarMovement.pause == false) 
			{
					if (gameObject.tag != "Alienbig") 
					{
							if (gameObject.tag != "OAlienoriginal") {
									if (LindomarMovement.gameover == false && LindomarMovement.pause == false) {
						
											// This moves left at gamespeed - 20 units per second.
											// Example: gamespeed 100 gives 80 units/s, scaled by
											// LindomarMovement.deltatime.
											alien.x -= (LindomarMovement.gamespeed - 20) * LindomarMovement.deltatime;
									}
						
									if (LindomarMovement.gameover == true) {
											alien.x += 150 * LindomarMovement.deltatime;
									}

									// && binds tighter than ||, so this reads z < -740 and either
									// x < -210 or x > 70. Losing an alien this way also resets the
									// combo counter and the score multiplier.
									if (alien.z < -740 && alien.x < -210 || alien.z < -740 && alien.x > 70) {

											Hitboxdetection.contador = 0;
											Hitboxdetection.scoremult = false;

											Destroy (gameObject);
									}

									if (randomtex == 0) {

											SetSpriteAnimation (5, 3, 0, 0, 15, 30);
									}
					
									if (randomtex == 1) {
											SetSpriteAnimation (4, 4, 0, 0, 15, 30);
									}

							}

							// alienspeed steps by 0.5 each frame from 8 down to -9, then up to 9,
							// and so on. The exact != comparisons work because 0.5 steps land
							// exactly on ±9, and the cycle length is counted in frames, not
							// seconds.
							alien.z += alienspeed * LindomarMovement.deltatime;

							if (descer) {
									if (alienspeed != -9) {
											alienspeed -= 0.5f;
									} else {
											subir = true;
											descer = false;
									}
							}

							if (subir) {
									if (alienspeed != 9) {
											alienspeed += 0.5f;
									} else {
											descer = true;
											subir = false;
									}
							}

							// Aliens tagged "OAlienoriginal" reach here without the x motion, so
							// they only bob.
							transform.position = alien;

					} else {
				
							SetSpriteAnimation (5, 3, 0, 0, 15, 30);
					}
			}
	}

	/// <summary>
	/// The cell comes from Time.time, at fps during game over and fps / 1.5 (20 for 30) otherwise,
	/// wrapped to totalCells. Example on 5x3: index 7 gives u=2 and v=1, so the offset is (0.4, 1 -
	/// 1/3 - 1/3 = 0.33). If randomtex is neither 0 nor 1, nothing is drawn.
	/// </summary>
	void SetSpriteAnimation(int colCount ,int rowCount ,int rowNumber ,int colNumber ,int totalCells ,int fps)
	{
			if (randomtex == 0) 
			{ 
					if (LindomarMovement.gameover) {
							index = (int)(Time.time * fps);
					}
					
					if (!LindomarMovement.gameover) {			
							index = (int)(Time.time * (fps / 1.5f));
					}
					
					index %= totalCells;
					
					
					float tileWidth = 1.0f / colCount; 
					float tileHeight = 1.0f / rowCount; 
					Vector2 size = new Vector2 (tileWidth, tileHeight);
					
					int uIndex = index % colCount;
					int vIndex = index / colCount;
					
					
					float offsetX =  (uIndex + colNumber) * size.x;
					float offsetY = 1-size.y -(vIndex + rowNumber) * size.y;
					Vector2 offset = new Vector2 (offsetX, offsetY);
					
					renderer.material.SetTextureOffset("_MainTex", offset);
					renderer.material.SetTextureScale("_MainTex", size);
					renderer.material.SetTextureOffset("_Mask", offset);
					renderer.material.SetTextureScale("_Mask", size);
			}

			if (randomtex == 1) 
			{ 
					if (LindomarMovement.gameover) {
							index = (int)(Time.time * fps);
					}
					
					if (!LindomarMovement.gameover) {			
							index = (int)(Time.time * (fps / 1.5f));
					}
					
					index %= totalCells;
					
					
					float tileWidth = 1.0f / colCount; 
					float tileHeight = 1.0f / rowCount; 
					Vector2 size = new Vector2 (tileWidth, tileHeight);
					
					int uIndex = index % colCount;
					// On the 4x4 sheet with 15 cells, the last index 14 gives u=2 and v=3, so
					// offsetY is 1 - 0.25 - 0.75 = 0.
					int vIndex = index / colCount;
					
					
					float offsetX =  (uIndex + colNumber) * size.x;
					float offsetY = 1-size.y -(vIndex + rowNumber) * size.y;
					Vector2 offset = new Vector2 (offsetX, offsetY);
					
					renderer.material.SetTextureOffset("_MainTex", offset);
					renderer.material.SetTextureScale("_MainTex", size);
					renderer.material.SetTextureOffset("_Mask", offset);
					renderer.material.SetTextureScale("_Mask", size);
			}
	}
}
