/*
 * When the system language is Portuguese, replaces the TextMesh text of the rate-the-game prompt
 * objects, choosing the string by each object's tag. Other languages keep the text already set.
 */
using UnityEngine;

public class Ratethegametranslation : MonoBehaviour {
	
	void Start () {
		
       if(Application.systemLanguage.ToString() == "Portuguese"){

		  if(gameObject.tag == "ratefun"){
		    gameObject.GetComponent<TextMesh>().text = "Se Divertindo?";
	      }

		  if(gameObject.tag == "raterate"){
		    gameObject.GetComponent<TextMesh>().text = "Avalie o jogo!";
	      }

		  if(gameObject.tag == "rateyes"){
		    gameObject.GetComponent<TextMesh>().text = "Sim!";
	      }
		
		  if(gameObject.tag == "rateno"){
		    gameObject.GetComponent<TextMesh>().text = "Nao!";
	      }
		
	   }
	}
	
	void Update () {
		
	}
}
