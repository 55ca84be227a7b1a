/*
 * Runs the gosma boss in phases. It slides in from the right, throws four meteors, charges to just
 * right of the player, holds still for a 5 s window in which each punch removes one of 15 vida,
 * then retreats right. At 0 vida it flashes and explodes while retreating. Once retreat speed
 * reaches 1.7, it destroys itself and clears pauseboss on the gosmaboss of the object named
 * bossgosmaspawn. The phases share timer, velocidade and the flags indo, indo2, stopvec and
 * voltando.
 */
using UnityEngine;

public class bossgosmamove : MonoBehaviour {
	GameObject gosmascript;
	GameObject hitboxscript;
	public GameObject explosion;
	float Rx;
	float Rz;
	bool explode;
	float timerexplode;
	float rotexplode;
	float velocidade;
	bool indo;
	bool indo2;
	bool voltando;
	Vector3 gosma;
	Vector3 meteor;
	public float timer;
	bool playdeath;
	bool tacameteoro;
	public GameObject meteoro;
	float timer2;
	int contador;
	float randZ;
	bool throwsdone; 
	bool windowclosed;
	float timermet;
	bool meteordelay;
	public int vida;
	bool tiravida;
	bool begin;
	int index;
	float frame;
	Vector3 scalet;
	GameObject lindomarscript;
	bool morreu; 
	bool ataque;
	bool stopvec;
	float tempo;
	float timerpisca;
	bool charging;
	Shader shader1;
	bool randomize;
	public AudioClip hit;
	bool playsong;
	
	void Start () {
		
		begin = false;
		randomize = false;
		timerpisca = 0;
		charging = true;
		tempo = 0;
		stopvec = false;
		ataque = false;
		morreu = false;
		playdeath = true;
		rotexplode = 0;
		timerexplode = 0;
		explode = false;
		Rx = 0;
		Rz = 0;
		frame = 0;
		SetSpriteAnimation(4, 4, 0, 15, 15);
		index = 0;
		tiravida = false;
		vida =15;
		meteordelay = false;
		throwsdone = false;
		windowclosed = true;
		randZ = 0;
		contador = 0;
		
		timer2 = 0;
		timer = 0;
		timermet = 0;
		velocidade = 1.33f;
		indo = true;
		voltando = false;
		tacameteoro = false;
		indo2 = false;
		
		
		
		lindomarscript = GameObject.Find("Lindomarsprite");
		LindomarMovement Lindomarscript = (LindomarMovement)lindomarscript.GetComponent(typeof(LindomarMovement));
		Lindomarscript.HUD2.transform.position = Lindomarscript.camera.camera.ViewportToWorldPoint(new Vector3( 1, 1, 0.1f));
		gosma.x = Lindomarscript.HUD2.transform.position.x + 80;
		gosma.y = -695f;
		gosma.z = -845f;
		meteor.x = 0f;
		meteor.y = 0f;
		meteor.z = 0f;
		scalet.x = 65;
		scalet.y = 65;
		scalet.z = 0.1f;
		gameObject.transform.localScale = scalet;
	}
	
	void Update () {
		lindomarscript = GameObject.Find("Lindomarsprite");
		LindomarMovement Lindomarscript = (LindomarMovement)lindomarscript.GetComponent(typeof(LindomarMovement));
		if (!Lindomarscript.pause){
		// Re-arms ataque only after the player stops attacking, so one attack registers at most
		// one hit.
		if (!Lindomarscript.atacar){
			ataque = true;
		}
		if (playsong){
			Lindomarscript.audio.PlayOneShot(hit);
			playsong = false;
		}
		frame += Time.deltaTime;
		if (frame > 0.037f){
			SetSpriteAnimation(4, 4, 0, 15, 15);
			frame = 0;
		}
		// Entry speed drops by 0.0085 per frame from 1.33, so the boss stops after about 157
		// frames, roughly 105 units left of its start.
		if (indo && !indo2 && !stopvec){
			gosma.x -= velocidade;
			velocidade -= 0.0085f;
			if (velocidade <= 0){
				velocidade = 0;
				indo = false;
			}
			gameObject.transform.position = gosma;
		}
				
		if (!indo && contador < 4 && !indo2 && !stopvec){
			// Seeding the timer with 0 to 0.8 makes each gap to the 1.5 threshold last between 0.7
			// and 1.5 s.
			if (!randomize){
				timer = Random.Range(0, 0.8f);
				randomize = true;
			}
			if (!throwsdone){
			timer += Time.deltaTime;
			}
			if (timer >= 1.5){
				randZ = Random.Range(-25f,10f);
				contador ++;
				tacameteoro = true;
				timer = 0;
				randomize = false;
				if (contador >= 4){
					meteordelay = true;
				}
			}
			gameObject.transform.position = gosma;
			
		}
		if (meteordelay){
			timermet += Time.deltaTime;
		}
		// Three seconds after the fourth throw, the boss charges at 0.5 × 1.5 = 0.75 units per
		// frame.
		if (timermet >= 3){
			velocidade = 0.5f;
			indo2 = true;
			timer = 0;
			timermet = 0;
			throwsdone = true;
			meteordelay = false;
			gameObject.transform.position = gosma;
		}
		if (tacameteoro){
			// The meteor spawns 50 units right of the boss and 10 up, with a z offset from randZ
			// (-25 to 10).
			GameObject Meteoro = (GameObject)Instantiate(meteoro,new Vector3(transform.position.x + 50, transform.position.y + 10, transform.position.z + randZ), Quaternion.Euler(90f , 0, 0));
			meteoro.transform.rotation = Quaternion.Euler(90f , 0, 0);
			Meteoro.tag = "meteorotag";
			tacameteoro = false;
		}
		
		if (indo2 && !indo && !tacameteoro && !voltando && !stopvec){
			if (charging){
				gosma.x -= velocidade * 1.5f;
			}
			// Arriving within 34 units of the player's x opens the hit window, and stopvec freezes
			// the entry, throw and charge blocks meanwhile.
			if (gosma.x <= Lindomarscript.lindomar.x + 34){
				velocidade = 0;
				indo2 = false;
				begin = true;
				windowclosed = false;
				stopvec = true;
			}
			else {
				gameObject.transform.position = gosma;
			}
		}
		if (!windowclosed){
			timer2 += Time.deltaTime;
		}
		if (timer2 >= 5){
			voltando = true;
			timer2 = 0;
			windowclosed = true;
			stopvec = false;
			begin = false;
		}
		// Also runs after death. Since velocidade starts at 0 here, it takes 200 frames to reach
		// 1.7, and the negative x scale mirrors the sprite. Destroy waits until the end of the
		// frame, so the lines after it still run.
		if ((voltando && !indo2) || (morreu && !stopvec)){
			gosma.x += velocidade; 
			velocidade += 0.0085f;
			scalet.x = -65;
			gameObject.transform.localScale = scalet;
			if (velocidade >= 1.7f){
				Destroy(gameObject);
				gosmascript = GameObject.Find("bossgosmaspawn");
				gosmaboss Gosmascript = (gosmaboss)gosmascript.GetComponent(typeof(gosmaboss));
				Gosmascript.pauseboss = false;
			}
			gameObject.transform.position = gosma;
		}
		}
		// These death effects sit outside the pause check and keep running while paused. They
		// spawn an explosion every 0.15 s at a random offset (x 0 to 20, z -20 to 25) and yaw.
		if (explode && morreu){
			timerexplode += Time.deltaTime;
			if (timerexplode >= 0.15f){
				 Rx =Random.Range(0f,20f);
			     Rz =Random.Range(-20f,25f);
			    rotexplode = Random.Range(-90f,90f);
				Instantiate(explosion,new Vector3(transform.position.x + Rx, transform.position.y + 5, transform.position.z +Rz), Quaternion.Euler(90f , rotexplode, 0));
				explosion.transform.rotation = Quaternion.Euler(90f , rotexplode, 0);
				timerexplode = 0;
			}
		}
		
		
		if (tiravida){
			vida--;
			tiravida = false;
		}
		
		// On death, the goomba clip from the object tagged OAlienoriginal plays once. The window
		// flags are forced shut every frame, and the sprite shows red for 0.25 s, then white for
		// 0.25 s.
		if (vida <= 0){
			if (playdeath){
				GameObject aliengameobject = GameObject.FindGameObjectWithTag("OAlienoriginal");
				Alienmovement aliensc = (Alienmovement)aliengameobject.GetComponent(typeof(Alienmovement));
				Lindomarscript.lindomarsprite.audio.PlayOneShot(aliensc.goomba);
				playdeath = false;
			}
			morreu = true;
			explode = true;
			voltando = true;
			timer2 = 0;
			windowclosed = true;
			stopvec = false;
			begin = false;
			tempo += Time.deltaTime;
			if (tempo >= 0.25f && tempo < 0.5f){
					gameObject.renderer.material.color = Color.white;
				}
			if (tempo < 0.25f){
				gameObject.renderer.material.color = Color.red;
			}
			if (tempo >= 0.5f){
				tempo = 0;
			}
		}
		meteoro.transform.position = meteor;
	}
	void OnTriggerStay(Collider target)
	{
		lindomarscript = GameObject.Find("Lindomarsprite");
		LindomarMovement Lindomarscript = (LindomarMovement)lindomarscript.GetComponent(typeof(LindomarMovement));
		// A punch counts only inside the open window, only from LindopunchHitbox, and once per
		// attack. It restarts the shake on the object tagged gosmatag by clearing starttremevida
		// before setting it again. It also removes one vida, adds score and queues the hit sound
		// for the next Update.
		if (Lindomarscript.atacar && ataque && timer2 <= 5 && begin && target.gameObject.name == "LindopunchHitbox" ){
			GameObject gosmaobject = GameObject.FindGameObjectWithTag("gosmatag");
			Alienbigtreme gosmabig = (Alienbigtreme)gosmaobject.GetComponent(typeof(Alienbigtreme));
			charging = false;
			gosmabig.starttremevida = false;
			gosmabig.tremevidaesquerda = false;
			gosmabig.tremevidadireita = true;
			gosmabig.starttremevida = true;
			
			hitboxscript = GameObject.Find("LindopunchHitbox");
			Hitboxdetection Hitboxscript = (Hitboxdetection)hitboxscript.GetComponent(typeof(Hitboxdetection));
			vida --;
			ataque = false;
			Hitboxscript.Addscore();
			playsong = true;
		
		}
	}
	
	void SetSpriteAnimation(int colCount, int rowCount, int startFrame, int endFrame, int fps) {
          index++;
			index = index % (endFrame - startFrame) + startFrame;
 
        float size_x = 1.0f / colCount;
        float size_y = 1.0f / rowCount;
        var size = new Vector2(size_x, size_y);
 
        var colNo = (index % colCount);
        var rowNo = (index / colCount);
        float offset_x = colNo * size.x;
        // Rows are counted from the top. With a 4×4 sheet, index 5 is column 1, row 1, which gives
        // the offset (0.25, 0.5).
        float offset_y = 1.0f - size.y - rowNo * size.y;
        var finalOffset = new Vector2(offset_x, offset_y);
		renderer.material.SetTextureOffset("_MainTex", finalOffset);
        renderer.material.SetTextureScale("_MainTex", size);
		renderer.material.SetTextureOffset("_Mask", finalOffset);
        renderer.material.SetTextureScale("_Mask", size);
    }
}
