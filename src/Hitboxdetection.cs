/*
 * Acts as Lindomar's punch hitbox and runs the five statue powers. When the attack button is
 * pressed, Update keeps the object beside Lindomar and opens a 0.15-second window. During that
 * window OnTriggerStay kills touched aliens through Mataralien, which feeds the Addscore combo and
 * the energy bar, and a fresh statue hit starts a power chosen by the statue's texture. Each power
 * function only sets flags and timers, which Update then drives each unpaused frame with
 * LindomarMovement.deltatime, sharing gamespeed, desativador and freyrativado with
 * LindomarMovement. Start resets state and fires any bonus powers saved as PlayerPrefs flags.
 */
using UnityEngine;

public class Hitboxdetection : MonoBehaviour {
public Lokiscreen Lokiscreen;
	public Alienmovement Alienmovement;
	public Alienimpact Alienimpact;
	public Plataforma Plataforma;
	public GameObject heimdallseta;
	public GameObject thorgameobject;
	public Texture2D [] thoranimationtexture;
	public Texture2D [] thoranimationalpha;
	public Texture2D [] thorshieldanimation;
	public Texture2D [] thorshieldalpha;
	public Texture2D [] thorshieldexplodeanim;
	public Texture2D [] thorexplodealpha;
	public Texture2D [] alpha;
	public GameObject thorshieldobject;
	public Energybarpower Energybarpower;
	bool contadorbonus = false;
	public AudioClip estatuahit;
	int i = 0;
	float timerodin2 = 0;
	int j = 0;
   float thorexptimer=0;
	public int fastrage = 0;
	public bool  heimdallrefresh =false;
	public int index2 =0;
	int index = 0;
	 bool atacar = false;
	public bool thorshieldgameobject = false;
	public bool botaoatacar = false;
	public bool heimdallbonusbool = false;
	float timer = 0 ;
	public float timerloki = 0;
	float timerheimdall =0;
	bool odinbonusbool = false;
	float timerodin = 0;
	float timerfreyr = 0;
	float thorframerate2 = 0;
	float timertokill = 0;
	public bool thor = false;
	public bool thoranimation = false;
	public bool powerup = false;
	public int energy = 0;
	public bool loki = false;
	public bool estatuanova=false;
	float freyrrotation;
	bool heimdall = false;
	bool carne = false;
	bool porco = false;
	bool odin = false;
	public bool scoremult = false;
    public int contador = 0;
	public bool freyr = false;
	public bool ganhapts =false;
	float thorframerate = 0;
	public   GameObject Corvoprefab;
	public float gamespeedbackup;
	public LindomarMovement LindomarMovement;
	public GameObject Lindomar;
	public  GameObject  scorebox;
	public GameObject estatua; //usados pelo Lower score hitbox
    int pts8up = 0;
	public Texture2D[] estatuatexture;
	public Texture2D[] pontotexture;
	public	GameObject olho;
	public	GameObject olho2;
	public GameObject freyrsword;
	int pts12up = 0;
	public AudioClip thorshield;
	public AudioClip freyrsound;
	public AudioClip lokilaugh;
	public AudioClip socoimpact;
	public Texture2D hitboxtest;
	public Texture2D hitboxtest2;
	Vector3 lindo;
	public Vector3 freyrswordvector;
	public Vector3 scoremovable;
	public Vector3 thorshieldvector;
	 float shieldframerate=0;
	public bool shieldexplode= false;
	int k= 0;
	public bool contadorparticle =false;
	public GameObject coletavelexplosionprefab;
	bool lokiespecial = false;
	int thorbonus = 0;
	int	odinbonus = 0;
	public	int heimdallbonus = 0;
	int	lokibonus = 0;
	int freyrbonus = 0;
	/// <summary>
	/// The resets here must stay ahead of the bonus checks below, because thorfunction,
	/// lokifunction and the others set the same fields that this block clears.
	/// </summary>
	void  Start () {
	contadorbonus = false;
		// A stored value of 1 makes Mataralien add 2 energy per kill instead of 1.
		fastrage = PlayerPrefs.GetInt("fastrage");
		heimdallbonusbool = false;
		lokiespecial = false;
		 // With index at 0 this sets the thunder sprite's offset and scale to cell 2 of its 4x4
		 // sheet before the idle texture is assigned.
		 this.TrovaoSetSpriteAnimation( 4,4,1,16, 33);
		 timerodin2 = 0;
		 odinbonusbool = false;
		 // Update rewrites only x and z, so the shield's height stays at -682.
		 thorshieldvector.y = -682;
		 energy = 0;
		this.EscudoSetSpriteAnimation(15 , 3 , 1 , 45 , 33 );
		contadorparticle = false;
		thoranimation = false;
		 thorexptimer = 0;
		 heimdallrefresh = false;
		freyr = false;
		thor = false;
		estatuanova = false;
		thorgameobject.renderer.material.mainTexture = thoranimationtexture[0];
		thorshieldobject.renderer.material.mainTexture  = thorshieldanimation[0];
		freyrswordvector.x = -133.9740f;
		freyrswordvector.y=-708.5719f;
		freyrswordvector.z=-855.7925F;
		scoremovable.x =-91.7f;
		scoremovable.y =-713f;
		scoremovable.z=-810.1f;
		loki = false;
		pts12up = PlayerPrefs.GetInt("pts12up" );
		// With pts12up the combo may climb past 12 into the 16+ tier; without it Addscore holds
		// contador at 12.
		if(pts12up == 1 ){
		contadorbonus = true;
		}
		pts8up = PlayerPrefs.GetInt("pts8up" );  
		// With pts8up the combo starts at 12, already in the 800-point tier, with the raised
		// scorebox showing that tier's texture.
		if( pts8up == 1 ){
			contador = 12;
			scoremovable.y =-655;
			scorebox.transform.position = scoremovable;
			scorebox.renderer.material.mainTexture = pontotexture[2];
			scorebox.renderer.material.SetTexture("_Mask",alpha[2]);
		}
		thorbonus = PlayerPrefs.GetInt("thorbonus");
		// Each saved bonus fires its power once, and its flag is reset to 0 so the next Start does
		// not fire it again.
		if(thorbonus == 1){
	   thorfunction ();
		PlayerPrefs.SetInt("thorbonus",0);
		}
	    freyrbonus =  PlayerPrefs.GetInt ("freyrbonus");
		if(freyrbonus == 1){
			freyrfunction();
			PlayerPrefs.SetInt("freyrbonus",0);
		}
		heimdallbonus = PlayerPrefs.GetInt ("heimdallbonus");
		if(heimdallbonus == 1){
			// Set before heimdallfunction so the marker timer never advances and the markers last
			// until endheimdall is called.
			heimdallbonusbool = true;
			heimdallfunction();
			PlayerPrefs.SetInt("heimdallbonus",0);
		}
	     odinbonus = PlayerPrefs.GetInt("odinbonus");
		if(odinbonus == 1){
			// Set before odinfunction so that Update keeps Odin active until timerodin passes 16
			// instead of 9.
			odinbonusbool = true;
			odinfunction();
			PlayerPrefs.SetInt("odinbonus",0);
		}
		lokibonus = PlayerPrefs.GetInt("lokibonus");
		if(lokibonus == 1){
			lokifunction();
			PlayerPrefs.SetInt("lokibonus",0);
			// Set after lokifunction, this makes Update wait 8.5 seconds instead of 5 before
			// easing the speed back.
			lokiespecial = true;
		}
	}
	/// <summary>
	/// Stops Heimdall from any caller; it also destroys every SetaHeimdall marker, because Update
	/// only rebuilds them while heimdall is true.
	/// </summary>
	public void endheimdall(){
		heimdall = false;
		GameObject[] gos = GameObject.FindGameObjectsWithTag("SetaHeimdall");
		foreach(GameObject go in gos) GameObject.Destroy(go);
		timerheimdall = 0;
	}
	/// <summary>
	/// With index at -1 the next TrovaoSetSpriteAnimation lands on cell 1, and with index2 at 13
	/// the next shield step lands on cell 15, so both animations restart from their opening frames.
	/// </summary>
	void thorfunction (){
		thorexptimer = 0;
		estatuanova = false;
		LindomarMovement.lindomarsprite.audio.PlayOneShot(thorshield);
		thor = true;
	    index = -1;
		index2 = 13;
		shieldexplode = false;
		thorframerate2=0;
		thorshieldgameobject = false;
		thorframerate =0;
		thoranimation = true;
	}
	void freyrfunction (){
		estatuanova = false;
		freyr = true;
	}
	/// <summary>
	/// Resetting the timer gives a second Heimdall a fresh 12 seconds.
	/// </summary>
	void heimdallfunction (){
		heimdall = true;
		timerheimdall = 0;
		estatuanova  =false;
	}
	void lokifunction (){
		LindomarMovement.lindomarsprite.audio.PlayOneShot(lokilaugh);
		estatuanova = false;
		Lokiscreen.Lokiscreenactivate = true;
		Lokiscreen.i = 0;
		Lokiscreen.spriteframerate =0;
		timerloki = 0;
		// A second Loki while one runs keeps the speed saved by the first.
		if (loki == false) {
		gamespeedbackup = LindomarMovement.gamespeed;
		}
		loki = true;
		LindomarMovement.gamespeed = LindomarMovement.gamespeed*2f;
	}
	/// <summary>
	/// The second assignment wins, so the run starts at 1 and ends once timerodin passes 9, about 8
	/// seconds later (15 with the bonus).
	/// </summary>
	void odinfunction (){
		estatuanova = false;
		odin = true;
		timerodin = 0;
		timerodin = 1;
	}

	public void OnTriggerStay(Collider target) {
		// Contacts count only during the attack window that Update opens.
		if(atacar == true){
				if (target.gameObject.name == "ESTATUA" && estatuanova ==true) {
				// Clearing estatuanova at once means one statue grants one power, even though
				// OnTriggerStay repeats for as long as contact lasts.
				estatuanova = false;
				LindomarMovement.lindomarsprite.audio.PlayOneShot(estatuahit);
					// When the energy bar is not active, a statue hit also clears every alien on
					// screen.
					if(Energybarpower.begin == false){
				LindomarMovement.Matartodososaliensdatela();
					}
					// The statue's current texture picks the power: entries 0 to 4 of
					// estatuatexture start Heimdall, Loki, Odin, Thor and Freyr.
					if (estatua.renderer.material.mainTexture == estatuatexture[0]) {
				heimdallfunction ();
					}
					if (estatua.renderer.material.mainTexture == estatuatexture[1]) {
				lokifunction ();
  					}
					if (estatua.renderer.material.mainTexture == estatuatexture[2]) {
				odinfunction ();
					}
					if (estatua.renderer.material.mainTexture == estatuatexture[3]) {
				thorfunction ();
					}
					if (estatua.renderer.material.mainTexture == estatuatexture[4]) {
				freyrfunction ();
					}
				}

 	    // An alien touched during the window is killed, adding score and energy.
 	    if	(target.gameObject.tag == "Alien") {
			LindomarMovement.lindomarsprite.audio.PlayOneShot(socoimpact);
		Mataralien(target.gameObject);
		}
		}
	}
	/// <summary>
	/// Every kill adds 100 and raises contador, which then picks an extra tier bonus and the
	/// scorebox texture; for example the 8th kill gives 100 + 400 = 500 and shows pontotexture[1].
	/// </summary>
	public void Addscore(){
		LindomarMovement.score += 100;
		powerup = true;
        contador = contador + 1;
		// contadorparticle arms the burst at the end of this method, and only for values under 17.
		if( contador < 17){
		contadorparticle = true;
		}
		ganhapts = true;
		LindomarMovement.tremeptsesquerda = true;
		if (contador >= 4 && contador <= 7 ) {
			LindomarMovement.score += 200;
		scoremovable.y =-655;
			scorebox.transform.position = scoremovable;
			scorebox.renderer.material.mainTexture = pontotexture[0];
			scorebox.renderer.material.SetTexture("_Mask",alpha[0]);
			
		}
		if (contador >= 8 && contador <= 11 ) {
			LindomarMovement.score += 400;
		scoremovable.y =-655;
			scorebox.transform.position = scoremovable;
			scorebox.renderer.material.mainTexture = pontotexture[1];
			scorebox.renderer.material.SetTexture("_Mask",alpha[1]);
		}
		if (contador >= 12 && contador <= 15) {
			LindomarMovement.score += 800;
            
			// Without contadorbonus a 13th kill is pulled back to 12 and disarms the burst, so it
			// still scores 900 but the burst at 12 fires only the first time.
			if( (contador > 12) && (contadorbonus ==false)){
			contador =12;
			contadorparticle =false;
		}
			scoremovable.y =-655;
			scorebox.transform.position = scoremovable;
			scorebox.renderer.material.mainTexture = pontotexture[2];
			scorebox.renderer.material.SetTexture("_Mask",alpha[2]);
		}
		if(contador >= 16 ) {
			LindomarMovement.score += 1200;
		scoremovable.y =-655;
			scorebox.transform.position = scoremovable;
			scorebox.renderer.material.mainTexture = pontotexture[3];
			scorebox.renderer.material.SetTexture("_Mask",alpha[3]);
		}
		// Bursts mark tier entries: at 4 and 8 every time contador lands there, and at 12 and 16
		// only while contadorparticle is still armed from this call.
		if( contador == 4 || contador == 8 || (contador == 12 && contadorparticle==true) || (contador == 16 && contadorparticle==true)){
			Instantiate(coletavelexplosionprefab , new Vector3(scorebox.transform.position.x , -654.8f , scorebox.transform.position.z) , Quaternion.identity);
		contadorparticle =false;
	}
	}
	/// <summary>
	/// Addscore always sets powerup, so energy then grows unless the bar is already full at 26 or
	/// the energy bar has begun.
	/// </summary>
	public void Mataralien (GameObject target) {
		Alienmovement.Mataralien (target , true);
	    Addscore ();
		if(powerup == true && energy != 26 &&  Energybarpower.begin == false){
			if(fastrage != 1){
		energy += 1;
			}else{
				energy += 2;
			}
			// Clamp for the fastrage step: 25 + 2 would give 27, which becomes 26.
			if(energy >= 26){
			energy  = 26;
		}
        }
	}
	void Update () {
		// The whole frame is skipped while paused, so every power timer freezes too.
		if(LindomarMovement.pause == false){
			if(LindomarMovement.freyrlaunch == false){
				// The sword tracks Lindomar on x and z until it is launched; its y is set in the
				// Freyr block.
				freyrswordvector.z = Lindomar.transform.position.z+2;
				freyrswordvector.x = Lindomar.transform.position.x+10;
			}
			// The hitbox follows Lindomar on y and z every frame. Its x is refreshed only while
			// not attacking, and only after the position is assigned, so x lags one frame and
			// stays fixed for the whole attack.
			lindo.y = Lindomar.transform.position.y;
			lindo.z = Lindomar.transform.position.z+5;
			gameObject.transform.position = lindo;
		     if (atacar == false) {
				lindo.x = Lindomar.transform.position.x+10;
     		 	timer = 0;
			}
			// An attack cannot start during Freyr, after game over, before LindomarMovement's
			// timer passes 2, or while one is already running.
			if(LindomarMovement.botaoatacar == true  && atacar == false && LindomarMovement.gameover == false && LindomarMovement.timer > 2 && LindomarMovement.freyrativado  == false && LindomarMovement.pause == false){
			atacar = true;
			    		}
                
		if(atacar == true  && LindomarMovement.pause == false) {
					timer += LindomarMovement.deltatime;
	   if (timer >= 0.15f) {
					atacar = false;
				}
			}

			//animação soco
			if(thoranimation == true){
				if(thorgameobject.renderer.material.mainTexture != thoranimationtexture[1]){
					thorgameobject.renderer.material.mainTexture = thoranimationtexture[1];
					thorgameobject.renderer.material.SetTexture("_Mask",thoranimationalpha[1]);
				}
               thorframerate += LindomarMovement.deltatime;
				// A new thunder cell comes every 0.04 seconds, and each step adds 2 to index (1,
				// 3, 5 ...). The shield starts at cell 9 on the 5th step, and the thunder ends at
				// cell 15 on the 8th, about 0.32 seconds in.
				if (thorframerate > 0.04f ) {
					thorframerate  = 0;
					this.TrovaoSetSpriteAnimation( 4,4,1,16, 33);
					if( index > 14){
						thoranimation =false;
					}
					if(index > 8){
						thorshieldgameobject  =true;
					}
				}
			}	
			// The shield loop steps every 0.03 seconds, and EscudoSetSpriteAnimation resets
			// thorframerate2 itself. Wrapping index2 back to 14 once it passes 42 keeps the loop
			// from replaying the opening cells.
			if(thorshieldgameobject == true){
				thorframerate2 += LindomarMovement.deltatime;
				if(thorframerate2 > 0.03f && shieldexplode == false){
					if(thorshieldobject.renderer.material.mainTexture != thorshieldanimation[1]){
					thorshieldobject.renderer.material.mainTexture =  thorshieldanimation[1];
					thorshieldobject.renderer.material.SetTexture("_Mask",thorshieldalpha[1]);
					}
					this.EscudoSetSpriteAnimation(15 , 3 , 1 , 45 , 33 );
				if(index2 > 42){
						index2 =14;
					}
				}
			}
			// Once shieldexplode is true, the explode sheet plays at the same 0.03-second step.
			// The shield ends when index2 passes 6 or after 2 seconds of Time.deltaTime, whichever
			// comes first.
			if(shieldexplode == true){
				thorexptimer += Time.deltaTime;
				if(thorframerate2 > 0.03f){
					if(thorshieldobject.renderer.material.mainTexture != thorshieldanimation[2]){
						thorshieldobject.renderer.material.mainTexture =  thorshieldanimation[2];
						thorshieldobject.renderer.material.SetTexture("_Mask",thorshieldalpha[2]);
					}
					this.EscudoSetSpriteAnimation(4 , 2 , 1 , 8 , 33 );
					if(index2 > 6 || thorexptimer > 2){
						thorshieldgameobject = false;
						thor= false;
						 shieldexplode = false;
					}
				}
			}
			// The texture checks restore each idle texture once its animation ends, without
			// reassigning it every frame.
			if(thoranimation == false){
			if(thorgameobject.renderer.material.mainTexture != thoranimationtexture[0]){
				thorgameobject.renderer.material.mainTexture = thoranimationtexture[0];
						thorgameobject.renderer.material.SetTexture("_Mask",thoranimationalpha[0]);
				}
			}
			if(thorshieldgameobject == false){
			if(thorshieldobject.renderer.material.mainTexture != thorshieldanimation[0]){
					thorshieldobject.renderer.material.mainTexture = thorshieldanimation[0];
						thorshieldobject.renderer.material.SetTexture("_Mask",thorshieldalpha[0]);
				}
			}
			//fim da animação do soco
		if (loki == true) {
			// Loki adds 2 per frame while gamespeed is under double the saved speed. After 5
			// seconds it also takes off 4 while above the saved speed, a net fall of 2 per frame.
			// With a saved speed of 10: 20, 16, 14, 12, 10, 8, then it snaps to 10 and Loki ends.
			// During game over there is no snap, so Loki stays on.
			if(LindomarMovement.gamespeed < gamespeedbackup*2f){
			LindomarMovement.gamespeed += 2;
		}
				timerloki += LindomarMovement.deltatime;
				
				// On the frame the 8.5-second delay ends, both blocks run, so 4 is taken off
				// twice.
				if (lokiespecial == true && timerloki > 8.5f) {
				lokiespecial = false;
					if(LindomarMovement.gamespeed > gamespeedbackup){
						LindomarMovement.gamespeed -= 4;
					}
					if(LindomarMovement.gamespeed < gamespeedbackup && LindomarMovement.gameover == false){
						LindomarMovement.gamespeed  = gamespeedbackup;
						loki = false; 
					}
				} 
				if (lokiespecial == false  && timerloki > 5) {
					if(LindomarMovement.gamespeed > gamespeedbackup){
						LindomarMovement.gamespeed -= 4;
					}
					if(LindomarMovement.gamespeed < gamespeedbackup && LindomarMovement.gameover == false){
						LindomarMovement.gamespeed  = gamespeedbackup;
						loki = false; 
					}
				} 
			}
		// Each frame all markers are destroyed and rebuilt, one per alien at that alien's z beside
		// HUD2, so they follow the aliens; aliens left of x -35 get none.
		if(heimdall == true){
			if(heimdallbonusbool ==false){
			timerheimdall += LindomarMovement.deltatime;
			}
				GameObject[] gos = GameObject.FindGameObjectsWithTag("SetaHeimdall");
				foreach(GameObject go in gos) GameObject.Destroy(go);
				GameObject[] gos2 = GameObject.FindGameObjectsWithTag("Alien");
				foreach(GameObject go in gos2) {
					GameObject seta = (GameObject)Instantiate(heimdallseta, new Vector3(LindomarMovement.HUD2.transform.position.x -8.4f, -682f, go.transform.position.z), heimdallseta.transform.rotation);
				seta.name = "Seta Heimdall";
				seta.gameObject.tag = "SetaHeimdall";
				if(go.transform.position.x < -35){
					GameObject.Destroy(seta);
					}
			 }
				heimdallrefresh = false;
				if (timerheimdall > 12){
				endheimdall();
			}

		}

			if(odin == true){

			// desativador stays true for the whole Odin run and is cleared on either end path.
			LindomarMovement.desativador = true;
			timerodin += LindomarMovement.deltatime;
			timerodin2 += LindomarMovement.deltatime;
				// A raven spawns every 0.75 seconds at a random z between -858 and -820.
				if(timerodin2 > 0.75f){
					//i frequencia em que os poderes são criados
					timerodin2 =0;
					GameObject Corvoobject= (GameObject)Instantiate(Corvoprefab, new Vector3(-188f ,-686f ,Random.Range(-858f ,-820f)), Corvoprefab.transform.rotation);
					Corvoobject.tag= "MainCamera";
				}
			if(odinbonusbool ==false){
				if(timerodin > 9 ){
						LindomarMovement.desativador = false;
					odin = false;
				}
			}else{
				if(timerodin > 16 ){
					odinbonusbool = false;
					LindomarMovement.desativador = false;
					odin = false;
				}
			}
			}

			if(freyr == true){
				// freyrativado blocks new punches in the attack check, and the sword spins 32
				// degrees every 0.02 seconds; this class sets freyr false only in Start.
				LindomarMovement.freyrativado = true;
			timerfreyr += LindomarMovement.deltatime;					
					freyrswordvector.y = Lindomar.transform.position.y;
                   
						if(timerfreyr > 0.02f ){
							freyrrotation += 32;
							freyrsword.transform.rotation= Quaternion.Euler(0 ,freyrrotation ,0);
							timerfreyr = 0;
						}
			 }
		 
				LindomarMovement.coletavelsprite.transform.position = LindomarMovement.coletavel;
			if(freyr == true){
				freyrsword.transform.position = freyrswordvector ;
				}
			if( thor == true){
				// While the energy bar is active, the shield is pushed 100 units along z.
				if(Energybarpower.begin == true){
				thorshieldvector.z =	LindomarMovement.lindomar.z +100;
					}else{
				thorshieldvector.z =	LindomarMovement.lindomar.z;
					}
				thorshieldvector.x = LindomarMovement.lindomar.x;
				thorshieldobject.transform.position = thorshieldvector;
			}
				// Below the first tier the scorebox returns to its lower y of -713, which the
				// tiers in Addscore lift to -655.
				if(contador <= 3){
				 scoremovable.y =-713;
					scorebox.transform.position = scoremovable;
			}		
			}
	}
	/// <summary>
	/// Maps index to a cell of a colCount by rowCount sheet and gives _MainTex and _Mask the same
	/// offset and scale, so colour and alpha stay aligned. Because startFrame is added after the
	/// modulo, each call moves index by 2 until it wraps; with 1 and 16, a 15 wraps to 2.
	/// </summary>
	void TrovaoSetSpriteAnimation(int colCount ,  int rowCount ,  int startFrame , int endFrame , int fps) {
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
		// Example on the 4x4 sheet: index 5 gives u 1, v 1, and an offset of (0.25, 0.5).
		float offsetY = (float)(1.0 - size.y - vIndex * size.y);
		Vector2 offset = new Vector2(offsetX,offsetY);
		thorgameobject.renderer.material.SetTextureOffset ("_MainTex", offset);
		thorgameobject.renderer.material.SetTextureScale ("_MainTex", size);
		thorgameobject.renderer.material.SetTextureOffset ("_Mask", offset);
		thorgameobject.renderer.material.SetTextureScale ("_Mask", size);
	}
	/// <summary>
	/// Uses the same cell mapping for the shield and restarts thorframerate2, the timer that the
	/// loop and explode blocks compare against 0.03.
	/// </summary>
	void EscudoSetSpriteAnimation(int colCount ,  int rowCount ,  int startFrame , int endFrame , int fps) {
		thorframerate2 = 0;
		index2 = index2 +1;
		index2 = index2 % (endFrame - startFrame) + startFrame;
	    // Size of every cell
		float sizeX = 1.0f / colCount;
		float sizeY = 1.0f / rowCount;
		Vector2 size = new Vector2(sizeX,sizeY);
		// split into horizontal and vertical index
		int uIndex = index2 % colCount;
		int vIndex = index2 / colCount;
	    // build offset
		// v coordinate is the bottom of the image in opengl so we need to invert.
		float offsetX = uIndex * size.x;
		// On the 15x3 sheet, index2 17 gives u 2, v 1, and an offset of (2/15, 1/3).
		float offsetY = (float)(1.0 - size.y - vIndex * size.y);
		Vector2 offset = new Vector2(offsetX,offsetY);
		thorshieldobject.renderer.material.SetTextureOffset ("_MainTex", offset);
		thorshieldobject.renderer.material.SetTextureScale ("_MainTex", size);
		thorshieldobject.renderer.material.SetTextureOffset ("_Mask", offset);
		thorshieldobject.renderer.material.SetTextureScale ("_Mask", size);
	}
}
