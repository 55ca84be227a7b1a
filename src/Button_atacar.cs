using UnityEngine;

public class Button_atacar : MonoBehaviour {
	public LindomarMovement LindomarMovement;
	public Hitboxdetection Hitboxdetection;


	void Update()
	{

		TapSelect ();
	}
		
	
		void TapSelect()
		{      
				
            // Loops through every finger that is on the screen

			foreach (Touch touch in Input.touches)
			{
				// Only new touches count, so a held finger triggers the attack once.
				if (touch.phase == TouchPhase.Began)
				{

			// Casts a ray from the camera position of the hit point of the finger
			Ray ray = Camera.main.ScreenPointToRay (touch.position);
			// Used to store what was hit
			RaycastHit hit;

					if (Physics.Raycast(ray, out hit))
					{


						if (hit.collider.tag == "Atacar")
						{

							// Both attack flags are set; LindomarMovement is responsible for
							// clearing them.
							LindomarMovement.botaoatacarapertado = true;
							LindomarMovement.botaoatacar2 = true;
						}
					}
				}
			}
		}
}
