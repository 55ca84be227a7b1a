/*
 * Runs the single obstacle that scrolls toward the player. Every 14 units of
 * LindomarMovement.timer it may roll a random obstacle type, place it at x 130 and set its
 * texture, depth and scale, then move it left at game speed each frame. Trigger callbacks compare
 * the player's position in LindomarMovement.lindomar with the obstacle's. Depending on that, they
 * either kill the player through Matarporplataforma or raise LindomarMovement.ground so the player
 * can stand on top. A kill by any type but 0 starts a short horizontal camera shake, written into
 * LindomarMovement.cameravector.
 */
using UnityEngine;

public class Plataforma : MonoBehaviour {
	
	public gosmaboss gosmaboss;
	
	public Hitboxdetection Hitboxdetection;
	
	public LindomarMovement LindomarMovement;
	
	public Energybarpower Energybarpower;
	
	public Alienimpact Alienimpact;
	
	public Elementos Elementos;
	
	public Texture2D[] obstaculosprite;
	public Texture2D[] obstaculoalpha;
	public Texture2D[] lindomarmortoporplataforma;

	/// <summary>
	/// Parked at x -500 while idle. That is below -210, so Update does not move it, and at or below
	/// -200, so a new obstacle may spawn.
	/// </summary>
	public Vector3 obstaculos;
	/// <summary>
	/// The obstacle type chosen at spawn, from 0 to 3. It indexes obstaculosprite and
	/// obstaculoalpha, and each trigger check handles one type.
	/// </summary>
	public int randomobs;
	
	int random;
	
	public bool buraco;
	public bool casagd;
	public bool casapeq;
	public bool muropeq;
	public bool murogd;
	
	/// <summary>
	/// The LindomarMovement.timer value at which the next spawn roll happens. It advances by 14 per
	/// roll.
	/// </summary>
	int plataformatimer;
	
	public bool plataformanatela;
	
	Vector3 obstaculoscale;
	
	bool starttremecamera;
	bool tremecamera;
	bool tremecameraesquerda;
	bool tremecameradireita;
	
	float timercamera;
	
	float cameraspeed;
	
	public AudioClip impacto;
	
	public void Start () {
		
		starttremecamera = false;
		tremecameradireita = false;
		tremecameraesquerda = false;
		
		plataformatimer = 14;
		
		cameraspeed = 100;
		
		obstaculos.x = -500f;
		obstaculos.y = -692f;
		obstaculos.z = -843f;
		
		obstaculoscale.x = 1;
		obstaculoscale.y = 1;
		obstaculoscale.z = 1;
		
		random = 0;
		randomobs = 0;
		
	    plataformanatela = false;
		
	}
	
	/// <summary>
	/// Kills the player by zeroing HP and setting both death flags. If Hitboxdetection.thor is set,
	/// it also triggers the shield explosion and its sound. Every type except 0 additionally starts
	/// the camera shake, plays the impact sound and clears pular.
	/// </summary>
	void Matarporplataforma(){
	  LindomarMovement.HP = 0;
	  LindomarMovement.mortelindo = true;
	  LindomarMovement.mortoporplataforma = true;
		
	  if(Hitboxdetection.thor == true){
		  Hitboxdetection.shieldexplode = true;
		  LindomarMovement.lindomarsprite.audio.PlayOneShot(Alienimpact.thorshieldexplode);
	  }

	  if(randomobs != 0){
	    starttremecamera = true;
	    tremecameradireita = true;
		
		LindomarMovement.lindomarsprite.audio.PlayOneShot(impacto);
		
		LindomarMovement.pular = false;
	  }
		
	}
	
	void OnTriggerStay(Collider target){
	   // The HP check keeps an already dead player from being killed again on later stay frames.
	   if(target.gameObject.name == "Lindomarsprite" && LindomarMovement.HP != 0){
	      // Type 1 kills only while the player's z is below -837 and the obstacle's x lies more
	      // than 10 behind and at most 9 ahead of the player's.
	      if(randomobs == 1 && LindomarMovement.lindomar.z < -837f && obstaculos.x <= LindomarMovement.lindomar.x + 9 && obstaculos.x > LindomarMovement.lindomar.x - 10){	
            Matarporplataforma();
		  }	
		  
		  if(randomobs == 3){
		    if(LindomarMovement.lindomar.z < -834f && obstaculos.x < LindomarMovement.lindomar.x + 14.4f){	
              Matarporplataforma();
	        }
			
		    // At or above z -834 the player stands on the obstacle, because ground is raised to
		    // -830.9.
		    if(LindomarMovement.lindomar.z >= -834){
			  LindomarMovement.ground = -830.9f;	  
		    } 
	      }
		  
		  // Type 0 kills when the player's z is at or below -856 and the obstacle is between 14.1
		  // behind and 10.3 ahead. Dropping ground to -900 makes the player fall through.
		  if(randomobs == 0 && LindomarMovement.lindomar.z <= -856f && obstaculos.x < LindomarMovement.lindomar.x + 10.3f && obstaculos.x > LindomarMovement.lindomar.x - 14.1f){	
		   
		    if(LindomarMovement.pular == true){
			 LindomarMovement.ground = -900;
             Matarporplataforma();
		    }else{
			  Matarporplataforma();
		      LindomarMovement.pular = true;
			  LindomarMovement.jumpspeed = 0f;
		      LindomarMovement.ground = -900;	
		   }	
	      }
		  
		  if(randomobs == 2){
		    if(LindomarMovement.lindomar.z < -850.6853f && obstaculos.x <= LindomarMovement.lindomar.x + 20f){	
              Matarporplataforma();
	        }
			
            // With the player's z at or above -850.2409 and the obstacle less than 50 units ahead,
            // ground rises to -839.1335 so the player can land on it.
            if(LindomarMovement.lindomar.z >= -850.2409f && obstaculos.x < LindomarMovement.lindomar.x + 50f){
              LindomarMovement.ground = -839.1335f;
            }
		  }
		  
	   }
	}
	
	/// <summary>
	/// On leaving the trigger, ground returns to -859.674. A player who was not jumping is put into
	/// a fall from zero speed so they drop onto that ground.
	/// </summary>
	void OnTriggerExit (){
	   if(LindomarMovement.pular == true){
	     LindomarMovement.ground = -859.674f;
	   }else{
         LindomarMovement.jumpspeed = 0;
		 LindomarMovement.pular = true;
         LindomarMovement.ground = -859.674f;
       }
	}
	
	/// <summary>
	/// Applies the same type 1 test as OnTriggerStay, on the first contact frame.
	/// </summary>
	void OnTriggerEnter(Collider target){
	   if(target.gameObject.name == "Lindomarsprite" && LindomarMovement.HP != 0 && randomobs == 1 && LindomarMovement.lindomar.z < -837f && obstaculos.x <= LindomarMovement.lindomar.x + 9f && obstaculos.x > LindomarMovement.lindomar.x - 10){	
         Matarporplataforma();
	   }	
    }
	
	void Update () {
		
	   // Moves the obstacle only while unpaused and while its x is above -210; below that it stays
	   // parked.
	   if(LindomarMovement.pause == false && obstaculos.x > -210){  
		  
		   // Whenever the obstacle's x is less than estatua's x plus 20, it is moved to x 170.
		   if(obstaculos.x - LindomarMovement.estatua.x < 20){
			   obstaculos.x = 170f;
		   }

		   // Outside begin mode it scrolls at gamespeed times LindomarMovement.deltatime. In begin
		   // mode it keeps scrolling only below x -14, and anything at or right of -14 is parked
		   // at -500.
		   if(Energybarpower.begin == false){
		     obstaculos.x -= LindomarMovement.gamespeed * LindomarMovement.deltatime; 
		   }
		   
		   if(Energybarpower.begin == true && obstaculos.x < -14f){
			 obstaculos.x -= LindomarMovement.gamespeed * LindomarMovement.deltatime;   
		   }
		   
		   if(Energybarpower.begin == true && obstaculos.x >= -14f){
		      obstaculos.x = -500f;   
		   }
	   }
		
	    // Spawn gate: the timer has reached plataformatimer, the game is running and not over,
	    // begin mode is off, and the obstacle is parked or already past -200.
	    if(LindomarMovement.timer >= plataformatimer && LindomarMovement.pause == false && LindomarMovement.gameover == false && Energybarpower.begin == false && obstaculos.x <= -200f){
	       
		   // While pauseboss is on, neither the threshold nor the roll is renewed, so random keeps
		   // its last value.
		   if(gosmaboss.pauseboss == false){
		      plataformatimer += 14;
		      // Gives 1, 2 or 3, so a spawn happens on one roll in three.
		      random = Random.Range(1, 4);
		   }
		     
	       if(random == 3){
			   random = 999;
		       // Gives 0 to 3, since the upper bound is excluded.
		       randomobs = Random.Range (0, 4);
			   
			   renderer.material.mainTexture = obstaculosprite[randomobs];
               renderer.material.SetTexture("_Mask", obstaculoalpha[randomobs]);
			   
		       obstaculos.x = 130;
		     
		       if(randomobs == 0){
			      plataformanatela = true;
			      buraco = true;
			      obstaculos.z = -861.8743f;
			      obstaculoscale.x = 5f;
			      obstaculoscale.z = 4f;
			   }
		     
		       if(randomobs == 1){
			      plataformanatela = true;
			      obstaculos.z = -856.1251f;
			      muropeq = true;
			      obstaculoscale.x = 2f;
			      obstaculoscale.z = 3f;
			   }
		     
		       if(randomobs == 2){
			      plataformanatela = true;
			      murogd = true;
			      obstaculos.z = -857.7865f;
			      obstaculoscale.x = 4.5f;
			      obstaculoscale.z = 2.5f;
			   }
			 
		       if(randomobs == 4){
			      plataformanatela = true;
			      casagd = true;
			      obstaculoscale.x = 8f;
			      obstaculoscale.z = 5f;
			   }
			 
			   if(randomobs == 3){
			     plataformanatela = true;
			     casapeq = true;
			     obstaculoscale.x = 4;
			     obstaculoscale.z = 4f;
                 obstaculos.z = -853.7195f;			   
			   }
		     
		       // Leaving random at 20 stops this branch from running again on later frames, even
		       // while pauseboss prevents a new roll.
		       random = 20;
		   }
	    }
		
	    // Scale and position are written from obstaculoscale and obstaculos every frame, so any
	    // change made directly to the transform is overwritten.
	    transform.localScale = obstaculoscale;
	    gameObject.transform.position = obstaculos;
		
		
		// Once started, the shake lasts until timercamera passes 0.25 s of
		// LindomarMovement.deltatime.
		if(starttremecamera == true){
		  tremecamera = true;
		  timercamera += LindomarMovement.deltatime;
		}
		
		
		if(tremecamera == true){
		  // The camera x bounces between -109.05 and -103.4086 at cameraspeed units per second. It
		  // begins moving right, because Matarporplataforma sets tremecameradireita.
		  if(tremecameraesquerda == true){
		    LindomarMovement.cameravector.x -= cameraspeed * LindomarMovement.deltatime;
		
            if(LindomarMovement.cameravector.x <= -109.05f){
		      tremecameradireita = true;
		      tremecameraesquerda = false;
            }
		  }
		
		  if(tremecameradireita == true){	
		     LindomarMovement.cameravector.x += cameraspeed * LindomarMovement.deltatime;
		
		     if(LindomarMovement.cameravector.x >= -103.4086f){
		       tremecameraesquerda = true;
		       tremecameradireita = false;
		     }
		  }
		  
		  if(timercamera > 0.25f){
		    tremecameraesquerda = false;
		    tremecameradireita = false;
		    tremecamera = false;
			timercamera = 0;
			// cameraspeed starts at 100 and becomes 0 after the first shake, so later shakes do not
			// move the camera.
			cameraspeed = 0;
			
			starttremecamera = false;
			
            // The camera x is put back at -106.0086 when the shake ends.
            LindomarMovement.cameravector.x = -106.0086f;			
		  }
		}
		
	}      
	
}
