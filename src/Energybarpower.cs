/*
 * Runs the energy-bar special: it tracks the full bar, starts one of four special modes on a tap
 * or the S key, drains the bar while the mode is active, and then restores the game state.
 * especial() picks the mode from saved upgrade flags, saves HP and game speed, and sets timer. On
 * the next unpaused frame Update() sets begin and ativenergy. Update() then calls diminuirsprite()
 * at a steady pace until energy reaches 1, and stopespecial() undoes everything. The component
 * shares state with LindomarMovement and Hitboxdetection, including energy, HP, gamespeed, score
 * and the dark filter plane.
 */
using System;
using UnityEngine;

public class Energybarpower : MonoBehaviour
{
	public gosmaboss gosmaboss;

	public LindomarMovement LindomarMovement;

	public Alienmovement Alienmovement;

	public Dinoanimation Dinoanimation;

	public Horseanimation Horseanimation;

	public Carneporco Carneporco;

	/// <summary>
	/// Mask textures for the bar: index 0 is used while draining and index 1 while the full bar
	/// flashes.
	/// </summary>
	public Texture2D[] alpha;

	private Color color;

	public Hitboxdetection Hitboxdetection;

	public float gamespeedbackup;

	public bool timer;

	private bool filtroappear;

	private int dinoup;

	public AudioClip stomp;

	private int lhamaup;

	public bool invincible;

	public Thorult Thorult;

	private int index;

	private int rageup;

	public GameObject dino;

	/// <summary>
	/// Set while the bar is draining; it is cleared when energy hits 1, and on the next frame
	/// Update() calls stopespecial().
	/// </summary>
	private bool ativenergy;

	public GameObject thorultexplosion;

	public GameObject horsetap;

	/// <summary>
	/// Active mode: 0 is the default, 1 shows the dino, 2 shows the horse and a big alien, 3 shows
	/// Thorult and a big alien, and 999 means no special is running.
	/// </summary>
	public int random;

	public GameObject coletavelexplosion;

	public bool bigalien;

	/// <summary>
	/// Becomes true one unpaused frame after especial() sets timer, and only then can draining or
	/// stopping happen.
	/// </summary>
	public bool begin;

	private int hammerup;

	public GameObject whiteshit;

	public GameObject laser;

	private float framerate;

	public bool sound;

	public AudioClip charged;

	/// <summary>
	/// Time between drain steps; a lower value drains the bar faster. For example, at 0.28, going
	/// from 26 down to 1 takes 25 × 0.28 = 7 units of LindomarMovement.deltatime.
	/// </summary>
	public float velocidadeespecial;

	private int i;

	private bool filtrofade;

	private int ragecheck;

	private float framerate2;

	/// <summary>
	/// HP before the special began; stopespecial() puts it back after the temporary 90000.
	/// </summary>
	private int hpbackup;

	public AudioClip tinker;

	public float timerespecial;

	private void Start()
	{
		invincible = false;
		bigalien = false;
		framerate = 5f;
		timerespecial = 0f;
		sound = true;
		// Upgrade flags saved as 1 when owned; PlayerPrefs.GetInt returns 0 for a missing key, so
		// a new save counts as no upgrades.
		dinoup = PlayerPrefs.GetInt("dinoup");
		hammerup = PlayerPrefs.GetInt("thorhammerup");
		lhamaup = PlayerPrefs.GetInt("lhamaup");
		ragecheck = PlayerPrefs.GetInt("rageup");
		index = -1;
		filtroappear = false;
		// 999 marks idle, so the mode checks in stopespecial() and Update() match nothing until
		// especial() picks a mode.
		random = 999;
		framerate2 = 5f;
		i = 0;
		ativenergy = false;
		timer = false;
		begin = false;
	}

	public void atirarlaser()
	{
		// Spawns the laser at a fixed offset from the horse object's x and z, and tags it so
		// Destruirlaser() can find it.
		GameObject newlaser = (GameObject)UnityEngine.Object.Instantiate(laser, new Vector3(Horseanimation.dinoobject.transform.position.x + 88.66f, -652.863f, Horseanimation.dinoobject.transform.position.z + 12f), laser.transform.rotation);
		newlaser.tag = "laser";
		LindomarMovement.lindomarsprite.audio.PlayOneShot(tinker);
	}

	/// <summary>
	/// Kills every object tagged Alien and adds 100 score for each; called at the end of every
	/// special.
	/// </summary>
	public void Matartodososaliensdatela()
	{
		foreach (GameObject g in GameObject.FindGameObjectsWithTag("Alien"))
		{
			Alienmovement.Mataralien(g, false);
			LindomarMovement.score += 100f;
		}
	}

	public void Destruirtap()
	{
		UnityEngine.Object.Destroy(GameObject.FindGameObjectWithTag("Horsetap"));
	}

	public void Destruirlaser()
	{
		foreach (GameObject obj in GameObject.FindGameObjectsWithTag("laser"))
		{
			UnityEngine.Object.Destroy(obj);
		}
	}

	public void Matarbigalien()
	{
		foreach (GameObject g in GameObject.FindGameObjectsWithTag("Alienbig"))
		{
			Alienmovement.Mataralien(g, false);
			LindomarMovement.score += 100f;
		}
	}

	private void TapSelect()
	{
		// Only a touch's Began phase counts, so a held finger fires once; the raycast must hit a
		// collider tagged Especial while the game is not paused.
		Touch[] touches = Input.touches;
		foreach (Touch touch in touches)
		{
			if (touch.phase == TouchPhase.Began)
			{
				Ray ray = Camera.main.ScreenPointToRay(touch.position);
				RaycastHit hitInfo;
				if (!LindomarMovement.pause && Physics.Raycast(ray, out hitInfo) && hitInfo.collider.tag == "Especial")
				{
					especial();
				}
			}
		}
	}

	/// <summary>
	/// One drain step: lowers energy, shows the bar texture for the new level with the drain mask,
	/// and resets framerate so Update() waits another velocidadeespecial before the next step.
	/// </summary>
	public void diminuirsprite()
	{
		Hitboxdetection.energy--;
		// A 1x1 sheet while begin is set pins the frame to 0, so the whole texture is shown.
		SetSpriteAnimation(1, 1, 1, 1, 33);
		LindomarMovement.energybarsprite.renderer.material.mainTexture = LindomarMovement.energybartexture[Hitboxdetection.energy];
		LindomarMovement.energybarsprite.renderer.material.SetTexture("_Mask", alpha[0]);
		framerate = 0f;
	}

	/// <summary>
	/// Ends any special mode and resets the shared state; it is reached from Update() once the
	/// drain ends or, in mode 3, once the player's z drops below -859.
	/// </summary>
	public void stopespecial()
	{
		Hitboxdetection.energy = 0;
		// bigalien is set only by modes 2 and 3, so only those clear lasers, big aliens and the
		// horse tap; only mode 3 also adds the explosion and the bonus score.
		if (bigalien)
		{
			if (random == 3)
			{
				LindomarMovement.lindomarsprite.audio.PlayOneShot(stomp);
				Thorult.thorultobj.SetActive(false);
				UnityEngine.Object.Instantiate(thorultexplosion, new Vector3(LindomarMovement.lindomar.x - 1.2f, thorultexplosion.transform.position.y, thorultexplosion.transform.position.z), thorultexplosion.transform.rotation);
				UnityEngine.Object.Instantiate(whiteshit, whiteshit.transform.position, whiteshit.transform.rotation);
				if (ragecheck == 1)
				{
					LindomarMovement.score += 120000f;
				}
				if (ragecheck != 1)
				{
					LindomarMovement.score += 80000f;
				}
			}
			Destruirlaser();
			Matarbigalien();
			Destruirtap();
		}
		bigalien = false;
		ativenergy = false;
		// Brings back the HP saved before the special replaced it with 90000.
		LindomarMovement.HP = hpbackup;
		if (random == 1 || random == 2)
		{
			// Modes 1 and 2 raised gamespeed fourfold; it returns to the saved speed plus a bonus
			// that grows with the special's length. For example, with timerespecial = 7 and a
			// deltaTime of 0.02, the bonus is 0.02 × 1.08 × 7 × 2 = 0.3024.
			LindomarMovement.gamespeed = gamespeedbackup + Time.deltaTime * 1.08f * timerespecial * 2f;
		}
		random = 999;
		timer = false;
		begin = false;
		// filtrofade makes Update() lower the filter plane's alpha back to 0.
		filtrofade = true;
		sound = true;
		filtroappear = false;
		Matartodososaliensdatela();
		timerespecial = 0f;
		invincible = false;
	}

	/// <summary>
	/// Starts a special only on a full bar (energy 26) with no special running, and never while the
	/// boss pause is on.
	/// </summary>
	private void especial()
	{
		if (gosmaboss.pauseboss)
		{
			return;
		}
		if (Hitboxdetection.energy == 26 && !timer)
		{
			// Later checks overwrite earlier ones, so with several upgrades owned the hammer (3)
			// wins over the lhama (2), which wins over the dino (1).
			if (dinoup == 1)
			{
				random = 1;
			}
			if (lhamaup == 1)
			{
				random = 2;
			}
			if (hammerup == 1)
			{
				random = 3;
			}
			if (dinoup != 1 && lhamaup != 1 && hammerup != 1)
			{
				random = 0;
			}
		}
		if (random == 0 && Hitboxdetection.energy == 26 && !timer)
		{
			if (ragecheck != 1)
			{
				velocidadeespecial = 0.28f;
			}
			if (ragecheck == 1)
			{
				velocidadeespecial = 0.4f;
			}
			// Every mode saves HP and then sets it to 90000, which keeps the player alive during
			// the special.
			hpbackup = LindomarMovement.HP;
			LindomarMovement.HP = 90000;
			timer = true;
			begin = false;
			framerate = 2f;
			// Moves the black filter plane into view; its alpha is raised later by the
			// filtroappear block in Update().
			LindomarMovement.filtro.y = -698.6f;
			LindomarMovement.planefiltropreto.transform.position = LindomarMovement.filtro;
			ativenergy = false;
		}
		if (random == 1 && Hitboxdetection.energy == 26 && !timer)
		{
			UnityEngine.Object.Instantiate(coletavelexplosion, new Vector3(LindomarMovement.lindomarsprite.transform.position.x, LindomarMovement.lindomarsprite.transform.position.y + 1f, LindomarMovement.lindomarsprite.transform.position.z), LindomarMovement.lindomarsprite.transform.rotation);
			LindomarMovement.lindomarsprite.audio.PlayOneShot(Carneporco.coletavel);
			Dinoanimation.dinoobject.SetActive(true);
			if (ragecheck != 1)
			{
				velocidadeespecial = 0.15f;
			}
			if (ragecheck == 1)
			{
				velocidadeespecial = 0.3f;
			}
			hpbackup = LindomarMovement.HP;
			LindomarMovement.HP = 90000;
			// When Hitboxdetection.loki is set, the speed to restore comes from Hitboxdetection's
			// backup and not from the current gamespeed.
			if (!Hitboxdetection.loki)
			{
				gamespeedbackup = LindomarMovement.gamespeed;
			}
			else
			{
				gamespeedbackup = Hitboxdetection.gamespeedbackup;
			}
			LindomarMovement.gamespeed *= 4f;
			timer = true;
			begin = false;
			framerate = 2f;
			LindomarMovement.filtro.y = -698.6f;
			LindomarMovement.planefiltropreto.transform.position = LindomarMovement.filtro;
			ativenergy = false;
		}
		if (random == 2 && Hitboxdetection.energy == 26 && !timer)
		{
			bigalien = true;
			UnityEngine.Object.Instantiate(coletavelexplosion, new Vector3(LindomarMovement.lindomarsprite.transform.position.x, LindomarMovement.lindomarsprite.transform.position.y + 1f, LindomarMovement.lindomarsprite.transform.position.z), LindomarMovement.lindomarsprite.transform.rotation);
			// The big alien is a scaled copy of the normal alien prefab; the Alienbig tag lets
			// Matarbigalien() find it in stopespecial().
			GameObject alienbig = (GameObject)UnityEngine.Object.Instantiate(LindomarMovement.Alientesteprefab, new Vector3(-70.9408f, -691.8f, -842.2172f), LindomarMovement.alienspawnpoint.transform.rotation);
			UnityEngine.Object.Instantiate(horsetap, horsetap.transform.position, horsetap.transform.rotation);
			alienbig.gameObject.tag = "Alienbig";
			alienbig.gameObject.name = "Alienbigman";
			alienbig.gameObject.AddComponent("Alienbigtreme");
			alienbig.transform.localScale = new Vector3(70f, 52f, 1f);
			LindomarMovement.lindomarsprite.audio.PlayOneShot(Carneporco.coletavel);
			Horseanimation.dinoobject.SetActive(true);
			hpbackup = LindomarMovement.HP;
			if (ragecheck != 1)
			{
				velocidadeespecial = 0.18f;
			}
			if (ragecheck == 1)
			{
				velocidadeespecial = 0.32f;
			}
			LindomarMovement.HP = 90000;
			if (!Hitboxdetection.loki)
			{
				gamespeedbackup = LindomarMovement.gamespeed;
			}
			else
			{
				gamespeedbackup = Hitboxdetection.gamespeedbackup;
			}
			LindomarMovement.gamespeed *= 4f;
			timer = true;
			begin = false;
			framerate = 2f;
			LindomarMovement.filtro.y = -698.6f;
			LindomarMovement.planefiltropreto.transform.position = LindomarMovement.filtro;
			ativenergy = false;
		}
		if (random == 3 && Hitboxdetection.energy == 26 && !timer)
		{
			Thorult.thorultobj.SetActive(true);
			Thorult.index = -1;
			invincible = true;
			LindomarMovement.pular = false;
			// Setting z to -858.9 just above the -859 limit starts a jump at jumpspeed 250;
			// Update() ends mode 3 when z falls below -859, so this mode lasts one jump and not a
			// drain.
			LindomarMovement.lindomar.z = -858.9f;
			LindomarMovement.pular = true;
			framerate = 6f;
			// A gap of 5 against a framerate starting at 6 means the first drain check already
			// passes.
			velocidadeespecial = 5f;
			LindomarMovement.jumpspeed = 250f;
			bigalien = true;
			UnityEngine.Object.Instantiate(coletavelexplosion, new Vector3(LindomarMovement.lindomarsprite.transform.position.x, LindomarMovement.lindomarsprite.transform.position.y + 1f, LindomarMovement.lindomarsprite.transform.position.z), LindomarMovement.lindomarsprite.transform.rotation);
			GameObject alienbig = (GameObject)UnityEngine.Object.Instantiate(LindomarMovement.Alientesteprefab, new Vector3(LindomarMovement.lindomar.x + 40f, -691.8f, -842.2172f), LindomarMovement.alienspawnpoint.transform.rotation);
			alienbig.gameObject.tag = "Alienbig";
			alienbig.gameObject.name = "Alienbigman";
			alienbig.gameObject.AddComponent("Alienbigtreme");
			alienbig.transform.localScale = new Vector3(70f, 52f, 1f);
			LindomarMovement.lindomarsprite.audio.PlayOneShot(Carneporco.coletavel);
			hpbackup = LindomarMovement.HP;
			timer = true;
			gamespeedbackup = LindomarMovement.gamespeed;
			begin = false;
			LindomarMovement.filtro.y = -698.6f;
			LindomarMovement.planefiltropreto.transform.position = LindomarMovement.filtro;
			ativenergy = false;
		}
	}

	private void Update()
	{
		TapSelect();
		// A full bar that isn't in use flashes: every 0.06 seconds it swaps to texture 28 and
		// moves one frame through a 5×2 sheet.
		if (Hitboxdetection.energy > 25 && !ativenergy && !begin)
		{
			framerate2 += Time.deltaTime;
			if (framerate2 >= 0.06f)
			{
				LindomarMovement.energybarsprite.renderer.material.mainTexture = LindomarMovement.energybartexture[28];
				LindomarMovement.energybarsprite.renderer.material.SetTexture("_Mask", alpha[1]);
				SetSpriteAnimation(5, 2, 1, 10, 33);
				framerate2 = 0f;
			}
		}
		// The S key goes through the same especial() call as a tap on the Especial object.
		if (Input.GetKeyDown(KeyCode.S) && !gosmaboss.pauseboss)
		{
			especial();
		}
		if (timer)
		{
			if (LindomarMovement.lindomar.z < -859f && random == 3)
			{
				stopespecial();
			}
			if (!LindomarMovement.pause)
			{
				timerespecial += Time.deltaTime;
				// This check runs before begin is set below, so on the first timer frame nothing
				// stops or drains and the special gets one frame to start.
				if (!ativenergy && begin)
				{
					stopespecial();
				}
				if (ativenergy && begin)
				{
					framerate += LindomarMovement.deltatime;
					// framerate uses LindomarMovement.deltatime, while timerespecial uses
					// Time.deltaTime.
					if (framerate > velocidadeespecial)
					{
						// The bar drains down to 1 and not to 0; at that point ativenergy is
						// cleared, modes 1 and 2 hide their creature, and stopespecial() runs on
						// the next unpaused frame.
						if (Hitboxdetection.energy > 1)
						{
							diminuirsprite();
						}
						else
						{
							ativenergy = false;
							if (random == 1 || random == 2)
							{
								UnityEngine.Object.Instantiate(coletavelexplosion, new Vector3(LindomarMovement.lindomarsprite.transform.position.x, LindomarMovement.lindomarsprite.transform.position.y + 1f, LindomarMovement.lindomarsprite.transform.position.z), LindomarMovement.lindomarsprite.transform.rotation);
								Dinoanimation.dinoobject.SetActive(false);
								Horseanimation.dinoobject.SetActive(false);
							}
						}
					}
				}
				if (!begin && timer)
				{
					ativenergy = true;
					filtrofade = false;
					filtroappear = true;
					begin = true;
				}
			}
		}
		// Each frame j rises by 0.2 and the filter color moves toward that alpha by a
		// Time.deltaTime fraction, until the alpha reaches 0.5.
		if (filtroappear)
		{
			Color color = LindomarMovement.planefiltropreto.renderer.material.color;
			if (color.a < 0.5f)
			{
				LindomarMovement.color = LindomarMovement.planefiltropreto.renderer.material.color;
				LindomarMovement.color.a = LindomarMovement.j;
				LindomarMovement.j += 0.2f;
				LindomarMovement.planefiltropreto.renderer.material.color = Color.Lerp(LindomarMovement.planefiltropreto.renderer.material.color, LindomarMovement.color, Time.deltaTime);
			}
		}
		// Runs the fade in reverse with j falling by 0.1 each frame until the plane's alpha
		// reaches 0.
		if (filtrofade && LindomarMovement.planefiltropreto.renderer.material.color.a > 0f)
		{
			LindomarMovement.color = LindomarMovement.planefiltropreto.renderer.material.color;
			LindomarMovement.color.a = LindomarMovement.j;
			LindomarMovement.j -= 0.1f;
			LindomarMovement.planefiltropreto.renderer.material.color = Color.Lerp(LindomarMovement.planefiltropreto.renderer.material.color, LindomarMovement.color, Time.deltaTime);
		}
		if (LindomarMovement.gameover)
		{
			SetSpriteAnimation(1, 1, 1, 1, 33);
			LindomarMovement.energybarsprite.renderer.material.mainTexture = LindomarMovement.energybartexture[Hitboxdetection.energy];
		}
		// sound lets the charged clip play once per full bar; stopespecial() sets it back to true.
		if (Hitboxdetection.energy > 25 && sound)
		{
			LindomarMovement.lindomarsprite.audio.PlayOneShot(charged);
			sound = false;
		}
	}

	/// <summary>
	/// Moves the texture offset and scale of both _MainTex and _Mask to one tile of a colCount ×
	/// rowCount sheet.
	/// </summary>
	private void SetSpriteAnimation(int colCount, int rowCount, int startFrame, int endFrame, int fps)
	{
		if (!begin && !LindomarMovement.gameover)
		{
			// Starting from -1 with (5,2,1,10), the frames go 1, 3, 5, 7, 9; then 10 is above 8
			// and wraps to 3, giving 4, then 6 and 8, and the loop repeats 4, 6, 8.
			index++;
			if (index > 8)
			{
				index = 3;
			}
			index = index % (endFrame - startFrame) + startFrame;
		}
		else
		{
			index = 0;
		}
		if (LindomarMovement.gameover)
		{
			index = 0;
		}
		float tileWidth = 1f / colCount;
		float tileHeight = 1f / rowCount;
		Vector2 size = new Vector2(tileWidth, tileHeight);
		int uIndex = index % colCount;
		int vIndex = index / colCount;
		float offsetX = uIndex * size.x;
		// The tile y offset counts from the top of the texture: frame 6 on a 5×2 sheet gives u = 1
		// and v = 1, so the offset is (0.2, 1 − 0.5 − 0.5 = 0).
		float offsetY = (float)(1.0 - size.y - vIndex * size.y);
		Vector2 offset = new Vector2(offsetX, offsetY);
		base.renderer.material.SetTextureOffset("_MainTex", offset);
		base.renderer.material.SetTextureScale("_MainTex", size);
		base.renderer.material.SetTextureOffset("_Mask", offset);
		base.renderer.material.SetTextureScale("_Mask", size);
	}
}
