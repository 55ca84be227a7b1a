/*
 * Each meteor finds the player's LindomarMovement and the punch hitbox's Hitboxdetection by object
 * name. It removes itself once the player's HP is 0 or below. Touching the player sprite costs 25
 * HP and destroys the meteor, unless thor is set; then the shield is spent instead and the meteor
 * keeps flying.
 */
using UnityEngine;

/// <summary>
/// A spinning meteor holds for 0.5 s, then flies left at 3.5 units per frame. Past x = -60 it
/// stops, explodes after 0.5 s, flies on left and is destroyed after 4 s.
/// </summary>
public class meteormove : MonoBehaviour {

    GameObject lindomarscript;
    GameObject hitboxscript;
    
	public AudioClip thorshieldexplode;
	public AudioClip dano;
	public AudioClip tiny;
	
	public GameObject explosion;
	
	bool lol , som;
	float timer;
	float rotY;
	Vector3 vec;
	float velocidade;
	bool vai;
	float timer2;

	// Use this for initialization
	void Start () {
		lol = true;
		som = true;
		timer2 = 0;
		vai = false;
		timer = 0;
		rotY = 300;
		velocidade = -3.5f;
		vec = transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		lindomarscript = GameObject.Find("Lindomarsprite");
        LindomarMovement Lindomarscript = (LindomarMovement)lindomarscript.GetComponent(typeof(LindomarMovement));
		if (Lindomarscript.HP <= 0){
			Destroy(gameObject);
		}
		if (!Lindomarscript.pause){
			if (!vai){
				timer += Time.deltaTime;
			}
			rotY += 800*Time.deltaTime;
			// timer stops once vai is set but stays at or above 0.5, so the meteor keeps flying
			// after the stop.
			if (timer >= 0.5f){
				vec.x += velocidade;
			}
			// Once x is past -60 it stays there, so timer2 keeps counting up to the 4 s destroy.
			// som limits the explosion and sound to one each.
			if (vec.x <= -60){
				velocidade = 0;
				vai = true;
				timer2 += Time.deltaTime;
			}
			if (timer2 >= 0.5f){
					if (som){
					Instantiate(explosion,gameObject.transform.position,gameObject.transform.rotation);
					Lindomarscript.lindomarsprite.audio.PlayOneShot(tiny);
					som = false;
					}
					velocidade = -3.5f;
				}
			if (timer2 >= 4){
				Destroy(gameObject);
			}
		}
		// Destroy above waits until the end of the frame, so this still runs and pulls an HP below
		// 0 back to 0.
		if (Lindomarscript.HP <= 0){
			Lindomarscript.HP = 0;
		}
		transform.rotation = Quaternion.Euler(90f , -rotY, 0);
		transform.position = vec;
		
	}
	
	void OnTriggerEnter(Collider target)
	{
		lindomarscript = GameObject.Find("Lindomarsprite");
        LindomarMovement Lindomarscript = (LindomarMovement)lindomarscript.GetComponent(typeof(LindomarMovement));
        hitboxscript = GameObject.Find("LindopunchHitbox");
        Hitboxdetection Hitboxscript = (Hitboxdetection)hitboxscript.GetComponent(typeof(Hitboxdetection));
		if (target.gameObject.name == "Lindomarsprite"){
		if (Hitboxscript.thor==false){
			Lindomarscript.HP = Lindomarscript.HP -25;			
			Lindomarscript.audio.PlayOneShot(dano);
			Destroy(gameObject);
			} else {
				Hitboxscript.thor = false;
				Hitboxscript.shieldexplode = true;
				Lindomarscript.lindomarsprite.audio.PlayOneShot(thorshieldexplode);
				
			}
		}
	}
}
