using UnityEngine;

public class Button_pular : MonoBehaviour {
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
				// Each new touch that lands on a "Pular" collider requests one jump.
				if (touch.phase == TouchPhase.Began)
				{

			// Casts a ray from the camera position of the hit point of the finger
			Ray ray = Camera.main.ScreenPointToRay (touch.position);
			// Used to store what was hit
			RaycastHit hit;

					if (Physics.Raycast(ray, out hit))
					{


						if (hit.collider.tag == "Pular")
						{

							LindomarMovement.botaopularapertado = true;
						}
					}
				}
			}
		}
}
