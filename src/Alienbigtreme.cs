/*
 * Shakes an object left and right for a quarter second while flashing it white and red, after
 * other code sets starttremevida and a direction flag. The working position lives in alienbig.
 * While no shake is running it follows the transform, and during a shake it drives the transform.
 * The turning point startx is the player's x plus 34 for objects tagged "gosmatag", and -70 for
 * all others.
 */
using UnityEngine;

public class Alienbigtreme : MonoBehaviour {

		public bool starttremevida;
		public bool tremevidaesquerda;
		public bool tremevidadireita;

		bool tremevida;
		int vidaspeed;
		float timervida;

		Shader shader1;

		bool capturestartx;

		float startx;

		public Vector3 alienbig;

		void Start () 
		{
				capturestartx = true;
				shader1 = Shader.Find ("==/Alpha Red with color");
				gameObject.renderer.material.shader = shader1;
				alienbig = gameObject.transform.position;

				starttremevida = false;
				tremevidaesquerda = false;
				tremevidadireita = false;
				tremevida = false;
				vidaspeed = 60;
				timervida = 0f;
		}
	
		void Update () 
		{
				if (starttremevida == true) {

						// capturestartx makes startx get captured once per shake; it is set to true only in
						// Start, so later shakes reuse the first startx.
						if (gameObject.tag == "gosmatag" && capturestartx == true) {
				
								GameObject lindomarsprite = GameObject.Find ("Lindomarsprite");
								LindomarMovement script = (LindomarMovement)lindomarsprite.GetComponent (typeof(LindomarMovement));
				
								startx = script.lindomar.x + 34;
								capturestartx = false;
						}

						if (gameObject.tag != "gosmatag" && capturestartx == true) {
				
								startx = -70f;
								capturestartx = false;
						}
						tremevida = true;
						timervida +=Time.deltaTime;
						// During a shake the transform is forced to alienbig every frame, which
						// overrides any other movement of the object.
						gameObject.transform.position = alienbig;

				} else {
				
					
						// Outside a shake alienbig tracks the real position, so the next shake
						// starts from wherever the object is.
						alienbig = gameObject.transform.position;	

				}


				if (tremevida == true) {

						if (tremevidaesquerda == true) {

								gameObject.renderer.material.color = Color.white;
						
								// This moves left at 60 units/s until x reaches startx, then turns
								// right until startx + 4. If neither direction flag is set,
								// nothing moves until the timer runs out.
								alienbig.x -= vidaspeed * Time.deltaTime;
						
								if (alienbig.x <= startx) {
										tremevidadireita = true;
										tremevidaesquerda = false;
								}
						}

			
						if (tremevidadireita == true) {
				
								gameObject.renderer.material.color = Color.red;
				
								alienbig.x += vidaspeed * Time.deltaTime;
				
								if (alienbig.x >= startx + 4) {
					
										tremevidaesquerda = true;
										tremevidadireita = false;
					
								}
				
						}

						// timervida only grows while starttremevida is true, so the shake ends
						// after 0.25 s of shaking time. All flags are cleared so the next trigger
						// starts fresh.
						if (timervida > 0.25f) {

								tremevidaesquerda = false;
								tremevidadireita = false;
								tremevida = false;
								timervida = 0;
						
								starttremevida = false;
						
								alienbig.x = startx;
						}

				}

		}
}
