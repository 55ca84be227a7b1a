/*
 * Runs one round of a side-scrolling runner. Start resets positions, timers and counters, reads
 * saved progress from PlayerPrefs and calls Start on the linked components. Once the tutorial has
 * ended, Update raises speed and score, spawns aliens, statues and collectibles, and handles jump,
 * double jump, punch, laser and mute input. Other components such as Hitboxdetection,
 * Energybarpower and Plataforma share state through public fields and flags like pause, gameover
 * and the button booleans. Movement code changes only Vector3 fields, which are written to the
 * transforms at the end of Update, and SetSpriteAnimation picks the sprite-sheet cell for each
 * animation step.
 */
using UnityEngine;
 
public class LindomarMovement : MonoBehaviour
{	public gosmaboss gosmaboss;
	public Hitboxdetection Hitboxdetection;
	public Alienmovement Alienmovement;
	public AdMobGarriZa AdMobGarriZa;
	public Alienimpact Alienimpact;
	public Plataforma Plataforma;
	public Energybarpower Energybarpower;
	public Elementos Elementos;
	public Musica Musica;
	public Tutorialscript Tutorialscript;
	public bossSpawn bossSpawn;
	public Horseanimation Horseanimation;
	public GameObject fakemorteobj;
	public GameObject Alientesteprefab;
	public GameObject camera;
	public Vector3 cameravector;
	public int interstrandom;
	private bool pointsoundsbool;
	public AudioClip pointsounds;
	private bool backup;
	public float gamespeedbackupress;
	public GameObject Mute;
	private bool filtrofade;
	public TextMesh goldcountplayagain;
	private bool goldanim;
	private bool setgold;
	private float timerplayagain2;
	private int ragetutorial;
	public Color color;
	public Button_Mutar Botao_Mutar;
	public Button_pause Button_pause;
	public float ground;
	public bool tremeptsesquerda;
	public Texture2D invisible;
	public Texture2D invisiblealpha;
	public bool tremeptsdireita;
	public AudioClip goldsound;
	private bool goldsoundbool;
	public bool botaoatacar;
	public GameObject background2;
	private Vector3 background2v;
	public GameObject background3;
	private Vector3 background3v;
	public bool botaopular;
	public bool botaomutar;
	public bool botaoatacarapertado;
	public bool botaopularapertado;
	public bool botaomutarapertado;
	private int estatuatimer;
	private int goldx2;
	public bool pause;
	public bool mortoporplataforma;
	public GameObject alienspawnpoint;
	private bool Resetindex;
	private int index;
	public GameObject HUD2;
	public float timerplayagain;
	public Vector3 alienspawnpointvector;
	public GameObject planefiltropreto;
	public GameObject lindomarsprite;
	public GameObject backgroundimage;
	public GameObject hpbarsprite;
	public GameObject energybarsprite;
	public GameObject estatuasprite;
	public GameObject coletavelsprite;
	public float tutspeedbackup;
	public GameObject plattutorial;
	public GameObject aliensprite;
	public TextMesh playagain;
	public GameObject backgroundskyimage;
	private float alientimer;
	public TextMesh Score;
	public TextMesh scoresave;
	public bool freyrlaunch;
	public float deltatime;
	public Texture2D[] texturaestatua;
	public Texture2D[] estatuaalpha;
	public Texture2D[] texturacoletavel;
	public Texture2D[] alphacoletavel;
	public Texture2D filtropreto;
	public AudioClip morrendoress;
	private bool mortesound2;
	public Texture2D[] hpbartexture;
	public Texture2D[] hpalpha;
	public Texture2D[] lindomarspritesheet;
	public Texture2D[] lindomaralpha;
	public Texture2D[] energybartexture;
	
	public float gamespeedbackup;
	public float gamespeedbackup2;
	public AudioClip soco;
	public AudioClip morte;
	public AudioClip pulo1;
	public AudioClip pulo2;
	public float redtimer;
	public bool redtimerstart;
	public Dinoanimation Dinoanimation;
	public bool freyrativado;
	public int HP;
	public Vector3 scoremov;
	public Vector3 lindomar;
	private Vector3 backgroundmovement;
	public Vector3 hpbar;
	public Vector3 energybar;
	public Vector3 estatua;
	public Vector3 coletavel;
	private Vector3 scoresavedGUI;
	private Vector3 Playagain;
	public Vector3 Lindoscale;
	private Vector3 backgroundskymovement;
	public Vector3 faketelamov;
	public Vector3 alien;
	public Vector3 alien2;
	public Vector3 filtro;
	private Vector3 Lindomarpunchitboxvector;
	public GameObject ratemenu;
	public int receivedie;
	public float gamespeedmorte;
	private float alienspeedz;
	private float scorespeed;
	private float vidaspeed;
	private int plataformatutorial;
	public int distanciapercorrida;
	public int repeat;
	public float j;
	public int k;
	public GameObject ragetutorialp;
	public float score;
	public float scoresaved;
	private bool Resetindex2;
	public float filtroframerate;
	public float spriteframerate;
	private float alienframerate;
	private float alienframerate2;
	public GameObject HUD;
	public int random;
	private float alienz;
	public int randomestatua;
	public bool teclaEsquerda;
	public bool blockads;
	public bool teclaDireita;
	public bool attackdelay;
	public bool energybarmove;
	public bool pular;
	public bool atacar;
	private int pts8up;
	public bool mortelindo;
	private bool tremepts;
	public bool tremevidaesquerda;
	public bool tremevidadireita;
	private bool tremevida;
	public bool desativador;
	public bool alienvivo;
	public bool alien2vivo;
	public bool starttremevida;
	public bool ativaraliens;
	public bool ativaralien2;
	public bool gameover;
	public bool doublejump;
	public bool doublejumpactivate;
	public bool botaoatacar2;
	public float tempo;
	public float timer;
	private int gold;
	private int goldnew;
	private float timercol;
	public GameObject esttutorial;
	public GameObject colettutprefab;
	private int coletaveltutorial;
	
	public int maxhealth;
	private float timerpts;
	private float timervida;
	public float doublejumpdebugger;
	public bool ganhouvida;
	public bool perdeuvida;
	private int coletavelspeed;
	private bool coletaveldescer;
	private bool coletavelsubir;
	private int estatuatutorial;
	private bool mortesound;
	private float timerbotaoataque;
	private float timerbotaopular;
	public float alienspawnrandom;
	private Vector2 offset;
	private Vector3 coletavelscale;
	public Ray ray;
	public RaycastHit hit;
	private int ressint;
	
	private bool rateview;
	private int ratedesactive;
	
    public int thor = 1;
    private float hpspeed = 2.5f;
    private float energyspeed = 2.5f;
    public float jumpspeed=200;
    public float gamespeed = 60;
    public bool correr = true;
	
	/// <summary>
	/// Kills every object tagged Alien through Alienmovement.Mataralien with false as the second
	/// argument, instead of destroying it directly as Matartodososaliensdatela2 does.
	/// </summary>
	public void Matartodososaliensdatela(){
		GameObject[] alienstodosdatela = GameObject.FindGameObjectsWithTag("Alien");
				foreach(GameObject alienx in alienstodosdatela){
					
					Alienmovement.Mataralien(alienx, false);
				}
	}
		 
	/// <summary>
	/// Destroys every Alien-tagged object outright; Start uses this to clear aliens left from an
	/// earlier round.
	/// </summary>
	public void Matartodososaliensdatela2(){
		GameObject[] alienstodosdatela = GameObject.FindGameObjectsWithTag("Alien");
				foreach(GameObject alienx in alienstodosdatela){
					
					Destroy(alienx);
				}
	}
	
	/// <summary>
	/// Destroys every object tagged gosmatag; Start calls it right after gosmaboss.Start.
	/// </summary>
	public void matarboss(){
		GameObject[] alienstodosdatela = GameObject.FindGameObjectsWithTag("gosmatag");
				foreach(GameObject alienx in alienstodosdatela){
					
					Destroy(alienx);
				}
	}
	
    /// <summary>
    /// Must run before Update, which writes the cached vectors set here to the transforms every
    /// frame. It also restarts gosmaboss, bossSpawn, Plataforma, Button_pause and Musica by calling
    /// their Start methods directly, in this order.
    /// </summary>
    public void Start()		
    {  		
		
    	Matartodososaliensdatela2();
		Application.targetFrameRate = 60;
		gosmaboss.Start();
		matarboss();
		// The int overload of Random.Range excludes its upper bound, so this gives 0 to 5. An
		// interstitial is requested on about one round in six, and Update shows it at game over
		// only while this value is still 1.
		interstrandom = Random.Range(0, 6);
      
		if(interstrandom == 1){
			AdMobGarriZa.Requestinst();
		}
		
		// A stored ratefoi of 1 means the rating prompt has already been shown, so Update will not
		// show it again.
		ratedesactive = PlayerPrefs.GetInt("ratefoi");
		if(ratedesactive == 1){
			rateview = true;
		}else{
			rateview = false;
		}
		
		bossSpawn.Start();
		Hitboxdetection.scorebox.renderer.material.SetTexture("_Mask", Hitboxdetection.alpha[2]);
		faketelamov.x = -136.7951f;
		faketelamov.y =-670f;
		botaoatacar2 = false;
		faketelamov.z = -700f;
		// Number of deaths so far. Update adds one per game over and shows the rating prompt when
		// it equals 20.
		receivedie = PlayerPrefs.GetInt("morreu");
		mortesound = true;
		Dinoanimation.dinoobject.SetActive(false);	
		Horseanimation.dinoobject.SetActive(false);			
		timerplayagain = 0;
		pointsoundsbool = true;
		coletavelscale.x = 1.5f;
		blockads = false;
		backup = true;
		// When pts8up is saved as 1, the score box starts with counter 12, its third texture and a
		// raised position.
		pts8up = PlayerPrefs.GetInt("pts8up");
			if(pts8up == 1){
				Hitboxdetection.contador = 12;
				Hitboxdetection.scoremovable.y = -655f;
				Hitboxdetection.scorebox.transform.position = Hitboxdetection.scoremovable;
				Hitboxdetection.scorebox.renderer.material.mainTexture = Hitboxdetection.pontotexture[2];
			}
		coletavelscale.y = 0.1f;
		goldsoundbool = true;			
		goldanim = true;
		mortesound2 = true;
		coletavelscale.z = 1;
    	background2v = background2.transform.position;
		background3v = background3.transform.position;
		timerplayagain2 = 0f;
		coletavelsprite.transform.localScale = coletavelscale;
    	Plataforma.Start(); 		
		botaomutarapertado = false;
    	mortoporplataforma = false;
    	Button_pause.Start();
		Resetindex2 = true;
    	botaomutar = false;
    	filtrofade = true;

		// Anchors the HUD at the top-left of the camera viewport at depth 0.1. The thor object, HP
		// bar and background are placed as x offsets from this point.
		HUD.transform.position = camera.camera.ViewportToWorldPoint(new Vector3(0, 1, 0.1f));
		Hitboxdetection.thorgameobject.transform.position = new Vector3(HUD.transform.position.x+27, Hitboxdetection.thorgameobject.transform.position.y,Hitboxdetection.thorgameobject.transform.position.z) ;
		Hitboxdetection.thorshieldvector.x = HUD.transform.position.x+27.05f;
		
		tremeptsdireita = false;
		tremeptsesquerda = false;
		ground = -859.674f;
		estatuatimer = 10;
		tempo = 0;
		ativaraliens = false;
		redtimer = 0;
		redtimerstart = false;
		// Delay before the first alien; later delays are drawn in Update from the current speed.
		alienspawnrandom = Random.Range(0.25f, 1.1f);
		alienspawnpointvector.x = 30f;
		alienspawnpointvector.y = -691.8f;
		alienspawnpointvector.z = -841f;
		timerbotaoataque = 0;
		setgold = true;
		gold = PlayerPrefs.GetInt("gold");
		goldnew = 0;
		// Captured once and written back to the camera every frame in Update, which keeps the
		// camera fixed.
		cameravector = camera.transform.position;
		
		timerbotaopular = 0;
		botaopular = false;
		botaoatacar = false;
		coletavelsubir = false;
		coletaveldescer = true;
		coletavelspeed = 10;
		freyrlaunch = false;
		freyrativado = false;
		
		desativador = false;
		Hitboxdetection.loki = false;
		mortelindo = false;
    	tempo = 0;
    	timer = 0;
    	timercol = 3;
    	timerpts = 0;
    	index = 0;
     	score = 0;
     	hpspeed = 2.5f;
     	alienspeedz = 0;
     	energyspeed = 2.5f;
     	gamespeed = 60;
     	
     	ativaraliens = false;
     	ativaralien2 = false;
        gameover = false;
        thor = 1;
        hpbarsprite.renderer.material.mainTexture = hpbartexture[0];
  		hpbarsprite.renderer.material.SetTexture("_Mask", hpalpha[0]);
        Score.fontSize = 90;
        
		// Only 200 or 300 count as raised maximums. Any other stored value, including a missing
		// key read as 0, falls back to 100.
		maxhealth = PlayerPrefs.GetInt("maxhealth");
		if(maxhealth != 200 && maxhealth != 300){
			maxhealth = 100;
		}
		HP = maxhealth;
		// The stored maximum is reset to 100 right after it is read, so a 200 or 300 maximum
		// applies to this round only.
		PlayerPrefs.SetInt("maxhealth", 100);
		j = 0;
		
		backgroundskymovement.x = -383f;
    	backgroundskymovement.y = -705f;
    	backgroundskymovement.z = -789.6f;
    	
    	Lindoscale.x = 2f;
    	Lindoscale.y = 1.65f;
    	Lindoscale.z = 1.96f;
    	lindomarsprite.transform.localScale = Lindoscale;
		
    	alientimer = 0;
		
    	tempo = 0f;
    	correr = true;
		
		Musica.Start();
		vidaspeed = 30f;
		scorespeed = 50f;
		Score.transform.eulerAngles = new Vector3(90, 0, 0);
		Score.color = Color.yellow;
		
		lindomar.x = -300.5231f;
		lindomar.y = -685;
		lindomar.z = -859.674f;
		alien.x = -50;
		alien.y = -631.4f;
		alien.z = -750;
		alien2.x = -350;
		alien2.y = -655;
		alien2.z = -868;
		filtro.x = -175;
		filtro.y = -660;
		filtro.z = -835;
		estatua.x = -244f;
		Elementos.elementos.x = -240f;
		estatua.y = -686f;
		estatua.z = -851.05f;
		coletavel.x = -244;
		coletavel.y = -674;
		coletavel.z = -860;
		hpbar.x = HUD.transform.position.x+9.2f;
		hpbar.y = -668.2f;
		hpbar.z = -732;
		Playagain.x = 131f;
		Playagain.y = -670f;
		Playagain.z = -811;
		scoresavedGUI.x = -120.3757f;
		color.a = 1;
		color.r = 1;
		color.g = 1;
		color.b = 1;
		planefiltropreto.renderer.material.color = color;
		scoresavedGUI.y = -670f;
		scoresavedGUI.z = -950f;
		scoremov.x = -114.2f;
		scoremov.y = -660f;
		scoremov.z = -800;
		backgroundmovement.x = HUD.transform.position.x+198.3f;
		backgroundmovement.y = -699f;
		backgroundmovement.z = -843f;
		background2v.x = 9.2f;
		background2v.y = -702f;
		background2v.z = -836.8f;
		background3v.x = 18f;
		background3v.y = -701f;
		background3v.z = -839f;
		lindomarsprite.renderer.material.mainTexture = lindomarspritesheet[0];
		lindomarsprite.renderer.material.SetTexture("_Mask", lindomaralpha[0]);
		planefiltropreto.renderer.material.mainTexture = filtropreto;
		energybarsprite.renderer.material.mainTexture = energybartexture[0];
		planefiltropreto.transform.position = filtro;
		scoresave.text = "HISCORE "+scoresaved.ToString("#0");
		playagain.transform.position = Playagain;
		fakemorteobj.transform.position = faketelamov;
    }
    /// <summary>
    /// The tutorial and rating checks run every frame; everything after them waits for
    /// Tutorialscript.end. State is changed first and the transforms are written at the end, so the
    /// order of the blocks decides what a frame shows.
    /// </summary>
    private void Update()
    {	if(Plataforma.obstaculos.x >= lindomar.x+70 && Plataforma.obstaculos.x < lindomar.x+73){
			plataformatutorial = PlayerPrefs.GetInt("plataformatutorial");
			if(plataformatutorial != 4)
			{
				blockads = true;
				tutspeedbackup = gamespeed;
				pause = true;
				Instantiate(plattutorial, plattutorial.transform.position, plattutorial.transform.rotation);
				PlayerPrefs.SetInt("plataformatutorial", 4);
			}	
		}			
		if(estatua.x >= lindomar.x+70 && estatua.x < lindomar.x+73)
		{
			estatuatutorial = PlayerPrefs.GetInt("estatuatutorial");
			if(estatuatutorial != 6)
			{
				blockads = true;
				tutspeedbackup = gamespeed;
				pause = true;
				Instantiate(esttutorial, esttutorial.transform.position, esttutorial.transform.rotation);
				PlayerPrefs.SetInt("estatuatutorial", 6);
			}	
		}		
		if(coletavel.x >= lindomar.x+70 && coletavel.x < lindomar.x+73)
		{
			coletaveltutorial = PlayerPrefs.GetInt("coletaveltutorial");
			if(coletaveltutorial != 3)
			{
				blockads = true;
				tutspeedbackup = gamespeed;
				pause = true;
				Instantiate(colettutprefab, colettutprefab.transform.position, colettutprefab.transform.rotation);
				PlayerPrefs.SetInt("coletaveltutorial", 3);
			}	
		}
		// The rage tutorial fires when energy is exactly 26, the value at which the energy bar
		// below stops changing.
		if(Hitboxdetection.energy == 26)
		{
			ragetutorial = PlayerPrefs.GetInt("ragetutorial");
			if(ragetutorial != 1)
			{
				blockads = true;
				tutspeedbackup = gamespeed;
				pause = true;
				Instantiate(ragetutorialp, ragetutorialp.transform.position, ragetutorialp.transform.rotation);
				PlayerPrefs.SetInt("ragetutorial", 1);
			}	
		}
		// Shown on exactly the twentieth death and never again, because ratefoi is saved as 1. The
		// instance is tagged ratetag.
		if(receivedie == 20 && !rateview)
		{
			blockads = true;
			Vector3 posrate = new Vector3(-105.9545f, -658.9689f, -837.5699f);
			Quaternion raterotation = Quaternion.Euler(90,0,0);
			ratemenu.transform.rotation = raterotation;
			GameObject rateprefab;
			rateprefab = Instantiate(ratemenu, posrate, raterotation) as GameObject;
			rateprefab.tag = "ratetag";
			
			rateview = true;
			PlayerPrefs.SetInt("ratefoi", 1);
		}
		ray  = Camera.main.ScreenPointToRay(Input.mousePosition);
    	deltatime = Time.deltaTime;
    	// Builds up frame time for the sprite animation; each block that advances a frame resets
    	// it to 0.
    	spriteframerate += Time.deltaTime;
       	// Once the tutorial has ended, the rest of the frame runs inside this check, including the
       	// final transform writes.
       	if(Tutorialscript.end)
       	{
	    	//Barra HP modifica
	    	if(HP == 100 || HP == 200 || HP == 300)
	    	{
				// Only exact multiples of 25 choose a texture, and 100, 200 and 300 share index 0.
				// HP 275, 175 and 75 all show index 1, so the bar reflects HP within the current
				// band of 100. Any other HP keeps the texture it already has.
				if(hpbarsprite.renderer.material.mainTexture != hpbartexture[0])
				{
					hpbarsprite.renderer.material.mainTexture = hpbartexture[0];
	  				hpbarsprite.renderer.material.SetTexture("_Mask", hpalpha[0]);
				}
			}	
			if(HP == 75 || HP == 175 || HP == 275)
	    	{
				if(hpbarsprite.renderer.material.mainTexture != hpbartexture[1])
				{
					hpbarsprite.renderer.material.mainTexture = hpbartexture[1];
	  				hpbarsprite.renderer.material.SetTexture("_Mask", hpalpha[1]);
				}
			}  
			if(HP == 50 || HP == 150 || HP == 250)
	    	{
				if(hpbarsprite.renderer.material.mainTexture != hpbartexture[2])
				{
					hpbarsprite.renderer.material.mainTexture = hpbartexture[2];
	  				hpbarsprite.renderer.material.SetTexture("_Mask", hpalpha[2]);
				}
			}  
			if(HP == 25 || HP == 125 || HP == 225)
	    	{
				if(hpbarsprite.renderer.material.mainTexture != hpbartexture[3])
				{
					hpbarsprite.renderer.material.mainTexture = hpbartexture[3];
	  				hpbarsprite.renderer.material.SetTexture("_Mask", hpalpha[3]);
				}
			}  	
			if(HP == 0)
	    	{
				if(hpbarsprite.renderer.material.mainTexture != hpbartexture[4])
				{
					hpbarsprite.renderer.material.mainTexture = hpbartexture[4];
	  				hpbarsprite.renderer.material.SetTexture("_Mask", hpalpha[4]);
				}
			}		
	    	// With ressup saved as 1, reaching 0 HP freezes the round for a revive instead of
	    	// ending it. The fake death screen moves to z -855.9 and speed drops to 0. Without
	    	// ressup, gameover is set and the fake screen moves back to z -700.
	    	if(HP == 0 && gameover == false)
	    	{
				ressint = PlayerPrefs.GetInt("ressup");
	    		if(ressint == 1)
	    		{
		    		// backup lets the speed before death be stored only once. Loki is ended first,
		    		// and during an energy power with random 1 or 2 the power's saved speed is
		    		// restored, so gamespeedbackupress holds the normal running speed.
		    		if(backup)
		    		{
		    			index = 0;
		    			faketelamov.z = -855.8864f;
				    	fakemorteobj.transform.position = faketelamov;		
		    			mortelindo = true;
		    			
		    			if(!Energybarpower.timer)
		    			{
		    				if(Hitboxdetection.loki)
											{
												Hitboxdetection.loki = false;
												gamespeed = Hitboxdetection.gamespeedbackup;
											}
				    		gamespeedbackupress = gamespeed;
			    		}
			    		if(Energybarpower.timer)
			    		{
			    			if(Hitboxdetection.loki)
											{
												Hitboxdetection.loki = false;
												gamespeed = Hitboxdetection.gamespeedbackup;
											}
			    			if(Energybarpower.random == 1 || Energybarpower.random == 2)
			    			{
			    				gamespeed = Energybarpower.gamespeedbackup;	
			    			}
			    			
			    			gamespeedbackupress = gamespeed;
			    		}
			    		
			    		
			    		backup = false;
		    		}
		    		if(Energybarpower.timer)
		    		{
		    			Hitboxdetection.energy = 0;
		    		}
		    		if(mortesound2)
		    		{
		    			audio.PlayOneShot(morrendoress);
						mortesound2 = false;
		    		}
		    		if(!mortoporplataforma)
		    		{
		    			// Widens the sprite for the normal death frames; a platform death keeps
		    			// its scale and uses its own texture.
		    			Lindoscale.x = 3f;
	    				Lindoscale.z = 2.5f;
	    				lindomarsprite.transform.localScale = Lindoscale;	
		    		}
		    		gamespeed = 0;
		    		
		    	}else{
		    		gameover = true;
			    	faketelamov.z = -700f;
			    	fakemorteobj.transform.position = faketelamov;
		    	}	
	    	}
	    	if(gameover)
	    	{	
				// Setting interstrandom to 100 lets the interstitial show at most once per round.
				if(interstrandom == 1)
				{
					AdMobGarriZa.Showinst();
					interstrandom = 100;
				}
		    	//pegar score	    		
		    		if(setgold)
		    		{
						// setgold makes this block run once per game over: it counts the death,
						// ends the Heimdall bonus and banks gold. Gold is score / 2000 when
						// goldint is 1, otherwise score / 4000, truncated. A score of 9000 gives 4
						// or 2 gold.
						receivedie = receivedie + 1;
						PlayerPrefs.SetInt("morreu", receivedie);
						Hitboxdetection.heimdallbonusbool = false;
						Hitboxdetection.endheimdall();
						goldx2 = PlayerPrefs.GetInt("goldint");
						if(goldx2 == 1){
							goldnew = (int)score / 2000;
						}else{
							goldnew = (int)score / 4000;
						}
						gold = gold + goldnew;
			    		PlayerPrefs.SetInt("gold", gold);
			    		setgold = false;
					}
					// The high score is reloaded every game-over frame and saved whenever score
					// reaches or ties it.
					scoresaved = PlayerPrefs.GetFloat("scoremaxsave");
					if (score >= scoresaved)
					{
					scoresaved = score;
					PlayerPrefs.SetFloat("scoremaxsave", scoresaved);
				
					
					}
					if(mortesound)
		    		{
		    			audio.PlayOneShot(morte);
						mortesound = false;
		    		}
					scoresave.text = "HISCORE "+scoresaved.ToString("#0");
				// Waits 0.4 s, then for about one second shows random four-digit numbers as a
				// counting effect while moving the score and play-again text into view. After that
				// it shows the real gold earned with its sound.
				if(timerplayagain < 0.4f)
				{
					timerplayagain += Time.deltaTime;
				}else{
					if(goldanim)
					{
						if(timerplayagain2 > 1)
						{
							goldanim = false;							
						}
						if(pointsoundsbool)
						{
							audio.PlayOneShot(pointsounds);
							pointsoundsbool = false;
						}
						timerplayagain2 += Time.deltaTime;
						goldcountplayagain.text = Random.Range(1000,9999).ToString();
						scoresavedGUI.y = -670f;
						scoresavedGUI.z = -861.7f;
						Dinoanimation.dinoobject.SetActive(false);	
						Horseanimation.dinoobject.SetActive(false);
						Playagain.x = -105.3f;
						scoremov.x = -117.17f;
						scoremov.y = -670f;
						scoremov.z = -825.3f;
						playagain.transform.position = Playagain;
						Hitboxdetection.contador = 0;
					}else{
						if(goldsoundbool)
						{
							audio.PlayOneShot(goldsound);
							goldsoundbool = false;
						}
						goldcountplayagain.text = goldnew.ToString();
					}
				}
				
		    }
		     // Energy indexes the bar texture directly, so energybartexture needs at least 26
		     // entries. From 26 upward the texture stops changing here.
		     if(Hitboxdetection.powerup && Hitboxdetection.energy < 26)
     		{ 
     			if(energybarsprite.renderer.material.mainTexture != energybartexture[Hitboxdetection.energy])
     			{     		     			
				energybarsprite.renderer.material.mainTexture = energybartexture[Hitboxdetection.energy];
	  			energybarsprite.renderer.material.SetTexture("_Mask", Energybarpower.alpha[0]);     
				}          
     		}
     		
	     	// Resetindex is raised on every game-over frame, and Resetindex2 lets it act only
	     	// once. Index becomes -1, so the next SetSpriteAnimation call lands exactly on its
	     	// startFrame, which is frame 1 for the death animation.
	     	if(Resetindex && Resetindex2)
			{
				Resetindex2 = false;
				Resetindex = false;
				index = -1;
			}
			// movimentos
		if(gameover == false)
		{
				// Speed grows by 1.08 per second while unpaused. From the start value of 60 it
				// reaches 125 after about a minute.
				if(!pause){
					gamespeed += deltatime*1.08f;
				}
				
		}else{
			gamespeedbackup = -gamespeed;
			gamespeedbackup2 = gamespeed;
			Hitboxdetection.loki = false;
			correr = false;
			Resetindex = true;
			mortelindo = true;
			gamespeed = 0;
			if(!mortoporplataforma)
		    		{
		    			Lindoscale.x = 3f;
	    				Lindoscale.z = 2.5f;
	    				lindomarsprite.transform.localScale = Lindoscale;	
		    		}
			Hitboxdetection.energy = 0;
			energybarsprite.renderer.material.SetTexture("_Mask", Energybarpower.alpha[0]);
		}
		// Score grows per frame, not per second. At 60 fps and speed 60 it adds about 0.52 a
		// frame, or about 31 a second. It is added before the pause check below sets speed to 0.
		score += gamespeed/115;
		
		
		//atualiza score UI
		Score.text = score.ToString("#0");
		
		if(pause){
				gamespeed = 0;
				
			}
		
		
		//timer do jogo (para o mostrar o score aumenta conforme o tempo passa)
		if(pause == false){
		timer += deltatime;
		}
		
		//tira filtro preto
		if(planefiltropreto.renderer.material.color.a > 0 && !Tutorialscript.stopfiltro && filtrofade)
		{
			// Moves the black overlay's alpha toward j, which starts at 0 and falls by 0.1 a
			// frame. Once alpha reaches 0 or stopfiltro is set, filtrofade stays false until Start
			// runs again.
			color = planefiltropreto.renderer.material.color;
			color.a = j;
			j -= 0.1f;
			planefiltropreto.renderer.material.color = Color.Lerp(planefiltropreto.renderer.material.color, color, Time.deltaTime);
		}else{
			filtrofade = false;
		}
			//começa os inimigos depois de 4 segundos
		if(timer > 4 && pause == false)
		{
			// Enemies are enabled only after 4 s of unpaused time, and they switch off while
			// gosmaboss.pauseboss is set.
			if(gosmaboss.pauseboss == false)
			{
				ativaraliens = true;
			}else{
				ativaraliens = false;
			}
			
		}
		
		
		//aliens spawner
		if(ativaraliens == true && Energybarpower.bigalien == false && pause == false)
    		{
	    		// No aliens spawn while the big alien power is active.
	    		alientimer = alientimer + deltatime;
	    	
	    		if(alientimer > alienspawnrandom && pause == false)
	    		{	
	    			if(!Hitboxdetection.freyr && !desativador && !Energybarpower.begin)
	    			{
	    				// The delay shrinks as speed rises: 1.0 to 2.0 s at speed 60, and 0.5 to
	    				// 1.0 s at 120.
	    				alienspawnrandom = Random.Range(0.4f/gamespeed*150, 0.8f/gamespeed*150);
	    			}
	    			if(Hitboxdetection.freyr || desativador || Energybarpower.begin)
	    			{
	    				// During Freyr, desativador or the start of an energy power, aliens come
	    				// every 0.1 to 0.15 s regardless of speed.
	    				alienspawnrandom = Random.Range(0.1f, 0.15f);
	    			}
	    			// Each alien gets a random height between z -858 and -820.
	    			alienspawnpointvector.z = Random.Range(-858f, -820f);
	    			GameObject clonealienst;
    				clonealienst = Instantiate(Alientesteprefab, alienspawnpointvector,alienspawnpoint.transform.rotation) as GameObject;
					clonealienst.gameObject.tag = "Alien";
					clonealienst.gameObject.name = "Alienclone";
    				alientimer = 0f;
    			}
    		}
    		
    		// estatua spawn
    		if(timer >= estatuatimer && pause == false && HP != 0 && gosmaboss.pauseboss == false)
    		{
    			// Checked at each tenth second of timer. Random.Range(1,3) returns 1 or 2, so a
    			// statue appears half the time. It uses one of five textures, so texturaestatua
    			// and estatuaalpha need five entries, and it enters at x 120.
    			estatuatimer = estatuatimer +10;
    			random = Random.Range(1,3);
    			if(random == 2)
    			{
    				randomestatua = Random.Range(0,5);
    				Hitboxdetection.estatuanova = true; 
	    			estatuasprite.renderer.material.mainTexture = texturaestatua[randomestatua];
	    			estatuasprite.renderer.material.SetTexture("_Mask", estatuaalpha[randomestatua]);
	    			estatua.x = 120f;
    			}
    		}	
    		
			
    		// Every 3 s there is a one-in-ten chance of a collectible. Random.Range(0,2) then
    		// picks one of two kinds, each with its own scale.
    		if(timer >= timercol && pause == false)
    		{
    			timercol = timercol + 3;
    			random = Random.Range(0,10);
    			if(random == 5)
    			{	
    				random = Random.Range(0,2);
    				coletavelsprite.renderer.material.mainTexture = texturacoletavel[random];
	    			coletavelsprite.renderer.material.SetTexture("_Mask", alphacoletavel[random]);
	    			coletavel.x = 0f;
	    			coletavel.z = -864.7489f;
	    			if(random == 1)
	    			{
	    				coletavelscale.x = 1.8f;
						coletavelscale.z = 1.8f;
	    			}
	    			if(random == 0)
	    			{
	    				coletavelscale.x = 1.5f;
						coletavelscale.z = 1;
	    			}
	    			coletavelsprite.transform.localScale = coletavelscale;
    			}
    		}	
    		
    		//sobe e desce coletaveis!
    		if(coletavel.x > -200)
    		{
	    		// While on screen, the collectible bobs. Its vertical speed changes by 1 per frame
	    		// between 10 and -10, so each half swing lasts 20 frames.
	    		coletavelsprite.transform.position = coletavel;
		    	coletavel.z = coletavel.z + coletavelspeed * deltatime;
		    	
		    	
		    	
		    	if(coletaveldescer)
				{
					if(coletavelspeed != -10)
					{
						coletavelspeed -= 1;
					}else{
						coletavelsubir = true;
						coletaveldescer = false;
					}
				}
				
				if(coletavelsubir)
				{
					if(coletavelspeed != 10)
					{
						coletavelspeed += 1;
					}else{
						coletaveldescer = true;
						coletavelsubir = false;
					}
				}
	    		
	    	}
    		
    		
    			// HP GUI
    		if(hpspeed > 0 && timer > 0)
    		{
	    		// Slides the HP bar in once. The step starts at 2.5 and shrinks by 0.04 a frame,
	    		// so the bar moves about 79 units over about 63 frames and then stays.
	    		hpbar.z = hpbar.z - hpspeed;
				hpspeed = hpspeed - 0.04f;
			}
			
				// PULAR

				if(botaopular == true && pular == false && mortelindo == false && timer > 2 && pause == false){
					// A jump starts only after 2 s, while alive and unpaused. jumpspeed 200,
					// falling by 850 per second, gives a rise of about 0.24 s and a peak about
					// 23.5 units above the ground.
					pular = true;
					jumpspeed = 200;
					audio.PlayOneShot(pulo1);
					doublejumpactivate = true;
					doublejumpdebugger = 0f;
				}	
				
			 	if(pular == true && pause == false){
					
					// After a platform death with randomobs 0, the ground drops to -900 so the
					// player falls past the usual floor.
					if(mortoporplataforma)
					{
						if(Plataforma.randomobs == 0)
							{
								ground = -900f;
							}	
					}								
			 		doublejumpdebugger += deltatime;
					lindomar.z = lindomar.z + jumpspeed*deltatime;
					jumpspeed -= 850*deltatime;
					
					// Landing clamps to the ground and closes the double-jump window.
					if(lindomar.z < ground)
					{
						lindomar.z = ground;
						pular = false;
						doublejumpactivate = false;
						doublejumpdebugger = 0f;
					}
				}
				
				//pulo duplo
				
				if(botaopular == true && doublejumpactivate == true && doublejumpdebugger > 0.05f && pause == false){
					// A second press counts only after 0.05 s in the air. It resets jumpspeed to
					// 200 and can happen once per jump, because doublejumpactivate is cleared.
					jumpspeed = 200;
					audio.PlayOneShot(pulo2);
					doublejumpactivate = false;
					botaopular = false;
				}
				
				
				// 1 PUNCH
				
				if(botaoatacar == true && atacar == false && mortelindo == false && freyrativado == false && timer > 2 && pause == false){
					// A punch cannot start while Freyr's weapon is ready. index -1 makes the punch
					// begin at frame 1, and spriteframerate 0.65 lets that frame show at once.
					atacar = true;
					audio.PlayOneShot(soco);
		   			spriteframerate = 0.65f;
					index = -1;
				}
				
				//Volante Freyr área
				if(botaoatacar == true && freyrativado == true && pause == false){
					// With Freyr ready, attack launches the sword. It moves 10 units a frame until
					// x reaches 50, then goes back to its resting height and Freyr ends.
					audio.PlayOneShot(Hitboxdetection.freyrsound);
					freyrlaunch = true;
				}
				if(freyrlaunch == true && freyrativado == true && pause == false){
						Hitboxdetection.freyrswordvector.x = Hitboxdetection.freyrswordvector.x + 10;
						if(Hitboxdetection.freyrswordvector.x >= 50){
							Hitboxdetection.freyrswordvector.y = -708.5719f;
							freyrativado = false;
							freyrlaunch = false;
							Hitboxdetection.freyr = false;
						}
				}
			if(correr == true)
		    	{
		    	
		    	// Running frames speed up with gamespeed: the delay is 0.03 / (gamespeed / 130),
		    	// which is 0.065 s at speed 60 and 0.03 s at 130. At speed 0 the float division
		    	// gives infinity, so the run animation holds still.
		    	if(atacar == false && spriteframerate > 0.03f / (gamespeed/130) )
		    	{
		    		if(Lindoscale.x != 2)		    			
				  	{
				  		Lindoscale.x = 2f;
					  	lindomarsprite.transform.localScale = Lindoscale;
				  	}
		    		
		    		// Energy power values 1 to 3 hide the running player with the invisible
		    		// texture; the punch below hides it only for 1 and 2.
		    		if(Energybarpower.random == 1 || Energybarpower.random == 2 || Energybarpower.random == 3)
		    		{
		    			lindomarsprite.renderer.material.mainTexture = invisible;
		    			lindomarsprite.renderer.material.SetTexture("_Mask", invisiblealpha);
		    		}else{
		    			lindomarsprite.renderer.material.mainTexture = lindomarspritesheet[0];
		    			lindomarsprite.renderer.material.SetTexture("_Mask", lindomaralpha[0]);
		    		}
		    		
		    		// Running cycles through frames 14 to 27 of a 7 by 4 sheet.
		    		SetSpriteAnimation(7, 4, 14, 28, 33);
		    		spriteframerate = 0;
		    	}
		    	
		    	if(atacar && spriteframerate > 0.065f){
		    		spriteframerate = 0;
		    		Lindoscale.x = 1.65f;
		    		lindomarsprite.transform.localScale = Lindoscale;
		    		if(Energybarpower.random == 1 || Energybarpower.random == 2)
		    		{
		    			lindomarsprite.renderer.material.mainTexture = invisible;
		    			lindomarsprite.renderer.material.SetTexture("_Mask", invisiblealpha);
		    		}else{
		    			lindomarsprite.renderer.material.mainTexture = lindomarspritesheet[1];
		    			lindomarsprite.renderer.material.SetTexture("_Mask", lindomaralpha[1]);
		    		}
		    		
		    		// Punch frames come from an 8 by 1 sheet, one every 0.065 s. From -1 the index
		    		// goes 1, 3, 5, 7, and the punch ends at 7, after four frames.
		    		SetSpriteAnimation(8, 1, 1, 8, 33);
					if(index == 7){
						atacar = false;
					}
		    	}
		    }
		    	
		    	if(mortelindo)
		    	{
		    		if(mortoporplataforma)
		    		{
		    			
		    				if(Lindoscale.x != 1.65f)
		    				{
		    					Lindoscale.x = 1.65f;
		    					lindomarsprite.transform.localScale = Lindoscale;
		    				}
		    				
		    				// A platform death shows a single still frame: SetSpriteAnimation
		    				// holds index at 0, and randomobs chooses between two textures.
		    				SetSpriteAnimation(1, 1, 1, 1, 33);	
		    				if(Plataforma.randomobs == 0)
		    				{
		    					lindomarsprite.renderer.material.mainTexture = Plataforma.lindomarmortoporplataforma[0];
		    					lindomarsprite.renderer.material.SetTexture("_Mask", lindomaralpha[4]);
		    					energybarsprite.renderer.material.SetTexture("_Mask", Energybarpower.alpha[0]);
		    				}else{
		    					lindomarsprite.renderer.material.mainTexture = Plataforma.lindomarmortoporplataforma[1];
		    					lindomarsprite.renderer.material.SetTexture("_Mask", lindomaralpha[5]);
		    				}
		    			
		    			
		    		}else{
		    			// The death animation uses a 12 by 6 sheet. Each step here adds 2 to
		    			// index, so from -1 it shows frames 1, 3 and so on up to 57, then stops
		    			// because index is no longer below 56.
		    			if(spriteframerate > 0.045f && index < 56)
			    		{
					    	spriteframerate = 0;
					    	
			    			lindomarsprite.renderer.material.mainTexture = lindomarspritesheet[2];
		    				lindomarsprite.renderer.material.SetTexture("_Mask", lindomaralpha[2]);
							SetSpriteAnimation(12, 6, 1, 70, 33);
			    		}
		    		}
		    		
		    	}
		    	// The player runs right until HUD x + 32 and is then pinned there, after which the
		    	// world scrolls instead. The main background, statues and collectibles move at
		    	// full speed; background3, background2 and the sky move at 1/5, 1/10 and 1/20 of
		    	// it.
		    	if(lindomar.x < HUD.transform.position.x+32)
		    	{
		    		lindomar.x = lindomar.x + gamespeed * deltatime;
		    	}else{
		    		if(lindomar.x != HUD.transform.position.x+32)
		    		{
		    			lindomar.x = HUD.transform.position.x+32;
		    		}
			    	backgroundmovement.x = backgroundmovement.x - gamespeed * deltatime;
			    	backgroundskymovement.x = backgroundskymovement.x - gamespeed/20 * deltatime;
			    	background2v.x = background2v.x - gamespeed/10 * deltatime;
			    	background3v.x = background3v.x - gamespeed/5 * deltatime;
			    	if(estatua.x > -300)
			    	{
				    	estatua.x = estatua.x - gamespeed * deltatime;
			    	}
			    	if(coletavel.x > -300)
			    	{
			    		coletavel.x = coletavel.x - gamespeed * deltatime;
			    	}
		    	}
		    
		    //background
		    if(backgroundmovement.x < -626f)
		    	{
			    		// Each layer jumps back to a fixed restart position after passing its left
			    		// limit, which makes the scenery loop.
			    		backgroundmovement.x = -184.9f;
		    	}
		   
		    if(background2v.x < -426)
		    	{
			    	background2v.x = 19.2f;
		    	}			    		
		    if(background3v.x < -426)
		    	{
		    		background3v.x = 19.2f;
		    	}
		    if(backgroundskymovement.x < -628.8f)
		    	{
			    		backgroundskymovement.x = 25f;
		    	}
		    //score tremelique
		    if(Hitboxdetection.ganhapts)
		    {
		    	// A score gain turns the text red and moves it between x -114.4 and -112.2 at 50
		    	// units per second, following the direction flags. After 0.25 s it goes back to x
		    	// -114.2 and yellow, and ganhapts is cleared.
		    	tremepts = true;
		    	timerpts += deltatime;
		    	Score.color = Color.red;
		    }
		    if(tremepts)
		    {
		    	if(tremeptsesquerda)
		    	{
		    		scoremov.x = scoremov.x + scorespeed*deltatime;
		    	}
		    	if(scoremov.x >= -112.2f)
		    	{
		    		tremeptsesquerda = false;
		    		tremeptsdireita = true;
		    	}
		    	if(scoremov.x <= -114.4f)
		    	{
		    		tremeptsesquerda = true;
		    		tremeptsdireita = false;
		    	}
		    	if(tremeptsdireita)
		    	{
		    		scoremov.x = scoremov.x - scorespeed*deltatime;
		    	}
		    	if(timerpts > 0.25f)
		    	{
		    		tremepts = false;
		    		timerpts = 0f;
		    		tremeptsesquerda = false;
		    		tremeptsdireita = false;
		    		scoremov.x = -114.2f;
		    		Hitboxdetection.ganhapts = false;
		    		Score.color = Color.yellow;
		    	}
		    }
		    
		    //vida tremelique!
		    if(starttremevida)
		    {
		    	// Damage shake: the HP bar swings 1 unit either side of HUD x + 9.2 at 30 units
		    	// per second for 0.25 s, then returns to rest.
		    	tremevida = true;
		    	timervida += deltatime;
		    }
		    
		    if(tremevida)
		    {
		    	if(tremevidaesquerda)
		    	{
		    		hpbar.x = hpbar.x - vidaspeed*deltatime;
		    		if(hpbar.x <= HUD.transform.position.x+9.2f-1)
		    		{
		    			tremevidadireita = true;
		    			tremevidaesquerda = false;
		    		}
		    	}
		    	
		    	if(tremevidadireita)
		    	{
		    		hpbar.x = hpbar.x + vidaspeed*deltatime;
		    		if(hpbar.x >= HUD.transform.position.x+9.2f+1)
		    		{
		    			tremevidaesquerda = true;
		    			tremevidadireita = false;
		    		}
		    	}
		    	
		    	if(timervida > 0.25f)
		    	{
		    		tremevidaesquerda = false;
		    		tremevidadireita = false;
		    		tremevida = false;
		    		timervida = 0f;
		    		starttremevida = false;
		    		hpbar.x = HUD.transform.position.x+9.2f;
		    	}
		    		
		    }
			
			//Botão pular e mutar
			if(Input.GetKeyDown(KeyCode.UpArrow))
			{
				botaopularapertado = true;
			}
		
		    // botaopular stays raised until at least 0.005 s of frame time has built up. At 60 fps
		    // it clears on the next frame after the jump checks above have read it, so a press
		    // acts as a one-frame pulse.
		    if(botaopularapertado){
		    	botaopular = true;
				if(timerbotaopular < 0.005f)
				{
					timerbotaopular += deltatime;
					
				}else{
					botaopularapertado = false;
					botaopular = false;
					timerbotaopular = 0f;
				}
		    }
		    
		     //Botão atacar laser
			
			if(Input.GetKeyDown(KeyCode.Space)){ //space
				botaoatacarapertado = true;
				botaoatacar2 = true;
				 
			}
		
		    // Attack uses the same pulse. With the big alien power active, a press fires the laser
		    // instead; botaoatacar2 limits this to one shot per press, and no shot fires while
		    // paused.
		    if(botaoatacarapertado && timerbotaoataque < 0.005f){
				if(!Energybarpower.bigalien)
				{
					botaoatacar = true;
				}
				else if(timerbotaoataque < 0.005f && botaoatacar2 && !pause){
					Energybarpower.atirarlaser();
					botaoatacar2 = false;
					
				} 
					timerbotaoataque += deltatime;
					
				}else{
					botaoatacarapertado = false;
					botaoatacar = false;
					timerbotaoataque = 0f;
				}
		        
			
			// S toggles a pending mute request.
			if(Input.GetKeyDown(KeyCode.S) && !botaomutarapertado)
			{
				botaomutarapertado = true;
			}
			else if(Input.GetKeyDown(KeyCode.S) && botaomutarapertado)
			{
				botaomutarapertado = false;
			}
    
			// The first block clears the request, so the second cannot also fire in the same frame
			// and undo the change.
			if(botaomutarapertado && Musica.audio.mute == false)
			{
				botaomutarapertado = false;
				Musica.audio.mute = true;
				Mute.renderer.material.mainTexture = Botao_Mutar.mutesprite[1];
  				Mute.renderer.material.SetTexture("_Mask", Botao_Mutar.alphamute[1]);
				
			}
			if(botaomutarapertado && Musica.audio.mute == true)
			{
				botaomutarapertado = false;
				Musica.audio.mute = false;
				Mute.renderer.material.mainTexture = Botao_Mutar.mutesprite[0];
  				Mute.renderer.material.SetTexture("_Mask", Botao_Mutar.alphamute[0]);
				
			}
			
				// The red hit tint lasts 0.1 s after redtimerstart is set; then the sprite turns
				// white again.
				if(redtimerstart){
					redtimer += deltatime;
				}
				if(redtimer > 0.1f){
					lindomarsprite.renderer.material.color = Color.white;
					redtimerstart = false;
					redtimer = 0;
				}
			
		    
			
			
			// UPDATE OBJECTS POSITION
			
			lindomarsprite.transform.position = lindomar;
		    backgroundimage.transform.position = backgroundmovement;
		    camera.transform.position = cameravector;
		    
		    hpbarsprite.transform.position = hpbar;
		    
		    estatuasprite.transform.position = estatua;
		    
		    background2.transform.position = background2v;
		    background3.transform.position = background3v;
		    
		    Score.transform.position = scoremov;
		    scoresave.transform.position = scoresavedGUI;
		    backgroundskyimage.transform.position = backgroundskymovement;
		    
		    alienspawnpoint.transform.position = alienspawnpointvector; //MOVIMENTAR SPAWNPOINT!
       } 
    }
    /// <summary>
    /// Advances index and selects that cell of a sheet with colCount columns and rowCount rows. The
    /// new index is (index + 1) % (endFrame - startFrame) + startFrame. This steps by 1 for the run
    /// cycle, where startFrame 14 equals the range length, and by 2 in the punch and death calls,
    /// where startFrame is 1. The result is applied to the renderer of this component's own
    /// GameObject.
    /// </summary>
    private void SetSpriteAnimation(int colCount, int rowCount, int startFrame, int endFrame, int fps)
	{	
			// During a platform death the index stays at 0, which is the top-left cell.
			if(!mortoporplataforma)
			{
				spriteframerate = 0;
				index=index+1;
				index = index % (endFrame - startFrame) + startFrame;
			}else{
				index = 0;
			}
		
		var size = new Vector2(1.0f / colCount, 1.0f / rowCount);
		var currentColIndex = index % colCount;
		var currentRowIndex = index / colCount;
		var offsetx = (currentColIndex * size.x);
		// Cells are counted left to right from the top row. Texture v runs upward, so the row
		// offset counts down from 1. In a 7 by 4 sheet, index 15 is column 1, row 2, which gives
		// offset (0.143, 0.25) and scale (0.143, 0.25).
		var offsety = (1.0f - size.y - currentRowIndex * size.y);
		var offset = new Vector2(offsetx, offsety);
 
		renderer.material.SetTextureOffset ("_MainTex", offset);
		renderer.material.SetTextureScale("_MainTex", size);
	}
}
