/*
 * Resolves an alien touching the player sprite. If the alien's z is no more than 9 units below the
 * player's, the contact counts as a hit. With Thor active, the shield explodes and the alien dies.
 * Otherwise the player loses 25 HP unless invincible, the combo counter resets, and the red tint
 * and shake flags on LindomarMovement are started. Contacts from farther below kill the alien
 * through Hitboxdetection.Mataralien instead.
 */
using UnityEngine;

public class Alienimpact : MonoBehaviour 
{
	public Alienmovement Alienmovement;
	public LindomarMovement LindomarMovement;
	public Hitboxdetection Hitboxdetection;
	public AudioClip thorshieldexplode;
	public AudioClip dano;
	public Energybarpower Energybarpower;

	void Start () 
	{
	    
	}

	/// <summary>
	/// This kills the alien with showpoints false, so no score popup spawns. thorexplodirlaser sets
	/// the same shield state and sound but leaves the alien alive.
	/// </summary>
	public void thorexplodir()
	{
	    Hitboxdetection.index2 = -1;
	    Hitboxdetection.shieldexplode = true;
	    Alienmovement.Mataralien (gameObject, false);
	    LindomarMovement.lindomarsprite.audio.PlayOneShot (thorshieldexplode);
	}

	public void thorexplodirlaser()
	{
	    Hitboxdetection.index2 = -1;
	    Hitboxdetection.shieldexplode = true;
	    LindomarMovement.lindomarsprite.audio.PlayOneShot (thorshieldexplode);
	}
	
	void OnTriggerEnter(Collider target)
	{
		if (target.gameObject.name == "Lindomarsprite") 
		{
                Vector3 alienpos = transform.position;
                
                // Example: alien z -850 and player z -845 give -5, which is greater than -9, so
                // this is a hit. Alien z -860 gives -15, so the alien is killed instead.
                if (alienpos.z - LindomarMovement.lindomar.z > -9f)
                {
                    if (Hitboxdetection.thor)
                    {
                        thorexplodir();
                    }
                    else
                    {
						// The explosion effect appears only when the combo was above 3, and it is
						// checked before the counter is reset below.
						if (Hitboxdetection.contador > 3)
						{
	                    	Instantiate (Hitboxdetection.coletavelexplosionprefab, new Vector3 (Hitboxdetection.scorebox.transform.position.x, -654.8f, Hitboxdetection.scorebox.transform.position.z), Quaternion.identity);
						}

	                    Hitboxdetection.contador = 0;

	                    // When HP is exactly 25 the alien survives the contact. This is the hit
	                    // that takes HP to 0 unless the player is invincible.
	                    if (LindomarMovement.HP != 25)
	                    {
	                        Alienmovement.Mataralien (gameObject, false);
	                    }

	                    LindomarMovement.lindomarsprite.renderer.material.color = Color.red;

	                    LindomarMovement.redtimerstart = true;

	                    // The flags are cleared and then set again, so the shake restarts leftward
	                    // even when one is already running.
	                    LindomarMovement.starttremevida = false;
	                    LindomarMovement.tremevidaesquerda = false;
	                    LindomarMovement.tremevidadireita = false;

	                    LindomarMovement.starttremevida = true;
	                    LindomarMovement.tremevidaesquerda = true;

	                    LindomarMovement.perdeuvida = true;


	                    if (!Energybarpower.invincible  )
	                    {
	                        LindomarMovement.HP -= 25;
	                        // No damage sound plays on the hit that brings HP to 0.
	                        if (LindomarMovement.HP!=0)
	                        	{
	                        	LindomarMovement.audio.PlayOneShot (dano);
                        		}
	                    }
                    }
                }
                else
                {
                    Hitboxdetection.Mataralien(gameObject);
                }
		}
	}
	void Update () 
	{

	}
}
