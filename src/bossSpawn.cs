/*
 * Runs a laser alien that attacks at random. While play is running (tutorial ended, not paused, HP
 * above 0, no gosma boss), a 30 s timer rolls randomboss, and only a 2 starts a pass. The alien
 * slides in, fires by stepping the laser sprite sheet, then speeds back right. Past x 30, Start
 * resets every field, randomboss included, so the timer runs again.
 */
using UnityEngine;

public class bossSpawn : MonoBehaviour {
	
	public gosmaboss gosmaboss;
	public GameObject alien;
	public GameObject laser;
	public Texture2D[] lasertexture;
	public Texture2D[] alpha;
	public Alienimpact Alienimpact;
	public LindomarMovement LindomarMovement;
	public Hitboxdetection Hitboxdetection;
	public Tutorialscript Tutorialscript;
	Vector3 alienmov;
	public AudioClip lasersound;
	float timer;
	int randomboss;
	float velocidade;
	bool vai;
	bool spawnready;
	bool acertar;
	bool laservai;
	bool volta;
	float framerate;
	int index;	
	
	public void Start () {
		SetSpriteAnimation(3, 8, 1, 24, 33);
		timer = 0;
		spawnready = true;
		LindomarMovement.HUD2.transform.position = LindomarMovement.camera.camera.ViewportToWorldPoint(new Vector3( 1, 1, 0.1f));
		alienmov.x = LindomarMovement.HUD2.transform.position.x + 57;
		acertar = true;
		alienmov.y = -690;
		alienmov.z = -825;
		vai = false;
		laservai = false;
		velocidade = 1.05f;
		framerate = 0;
		
		
		laser.renderer.material.mainTexture = lasertexture[0];
		laser.renderer.material.SetTexture("_Mask",alpha[0]);
		volta = false;
		index = -1;
		randomboss = 0;
	}
		
	
	void OnTriggerStay(Collider target)
	{
		// Hits only while the laser index is 20 or 21, and at most once per pass, since acertar is
		// re-armed only at spawn and in Start. With thor set, the shield reacts instead of HP
		// dropping by 300, clamped at 0.
		if(index > 19 && index <22 && target.gameObject.name =="Lindomarsprite" && acertar){
			acertar = false;
			if (Hitboxdetection.thor){	
				
				Alienimpact.thorexplodirlaser();
				
			}
			else {
				
				LindomarMovement.HP -= 300;
				if (LindomarMovement.HP < 0){
					LindomarMovement.HP = 0;
					
				}
			}
		}
	}
	
	void OnTriggerEnter(Collider target)
	{
		if(index > 19 && index <22 && target.gameObject.name =="Lindomarsprite" && acertar){
			acertar = false;
			if (Hitboxdetection.thor){	
				
				Alienimpact.thorexplodirlaser();
				
			}
			else {
				
				LindomarMovement.HP -= 300;
				if (LindomarMovement.HP < 0){
					LindomarMovement.HP = 0;
					
				}
			}
		}
	}	
	
	
	void Update () {
		if (randomboss != 2 && !LindomarMovement.pause && LindomarMovement.HP != 0 &&Tutorialscript.end && !gosmaboss.pauseboss){
			timer += Time.deltaTime;
		}
		if (timer > 30 && randomboss != 2 && !LindomarMovement.pause){
			// Random.Range on ints excludes the upper bound, so this gives 1 or 2, and a 1 just
			// restarts the 30 s wait.
			randomboss = Random.Range(1, 3);
			timer = 0;
		}
		if (randomboss == 2 && spawnready && !LindomarMovement.pause && Tutorialscript.end){
			alienmov.z = Random.Range(-861f, -825f);
			acertar = true;
			spawnready = false;
			vai = true;
		}
		
		// Moves per frame, not per second. From 1.05, losing 0.0085 a frame, the alien stops after
		// about 124 frames, roughly 65 units left of where it entered.
		if (vai && !LindomarMovement.pause && velocidade > 0){
			alienmov.x -= velocidade;
			velocidade -= 0.0085f;
		}
		// The last step leaves velocidade near -0.004, and clamping it to 0 makes this block run
		// only once per pass.
		if (velocidade < 0){
			velocidade = 0;
			index = -1;
			vai = false;
			LindomarMovement.lindomarsprite.audio.PlayOneShot(lasersound);
			laservai = true;
		}
		
		if (laservai && !LindomarMovement.pause){
			framerate += Time.deltaTime;
			// From -1, each call raises index by two, giving 1, 3, ... 21, 23, one step every 0.05
			// s. Reaching 23 both blocks further calls and ends the laser.
			if (framerate > 0.05f && index < 23){
				SetSpriteAnimation(3, 8, 1, 24, 33);
				laser.renderer.material.mainTexture = lasertexture[1];
				laser.renderer.material.SetTexture("_Mask", alpha[1]);
				framerate = 0;
				if (index > 22){
					laservai = false;
					framerate = 0;
					volta = true;
					velocidade = 0;
				}
			}
		}
		
		
		if (volta && !LindomarMovement.pause){
			alienmov.x += velocidade * Time.deltaTime;
			velocidade += 0.6f;
		}
		if (alienmov.x > 30){
			Start();
		}
		
		alien.transform.position = alienmov;
	}
	
	
	void SetSpriteAnimation(int colCount, int rowCount, int startFrame, int endFrame, int fps) {
		framerate = 0;
		index++;
		index = index % (endFrame - startFrame) + startFrame;
 
        float size_x = 1.0f / colCount;
        float size_y = 1.0f / rowCount;
        var size = new Vector2(size_x, size_y);
		
		var scale = new Vector2(size_x/10, size_y/10);
 
        var colNo = (index % colCount);
        var rowNo = (index / colCount);
        float offset_x = colNo * size.x;
        float offset_y = 1.0f - size.y - rowNo * size.y;
        var finalOffset = new Vector2(offset_x, offset_y);
		laser.renderer.material.SetTextureOffset("_MainTex", finalOffset);
        laser.renderer.material.SetTextureScale("_MainTex", scale);
		laser.renderer.material.SetTextureOffset("_Mask", finalOffset);
        laser.renderer.material.SetTextureScale("_Mask", size);
    }
}
