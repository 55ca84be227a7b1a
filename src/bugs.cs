/*
 * On click, opens a prefilled bug-report email in the user's mail client, with subject and body in
 * Portuguese when the system language is Portuguese and in English otherwise.
 */
using UnityEngine;

public class bugs : MonoBehaviour {
	
	void Start () {
	
	}
	
	void OnMouseDown () {
		
		if(Application.systemLanguage.ToString() == "Portuguese"){
		    Application.OpenURL("mailto:bugreport@studio.example?subject=Bug no Ale Rush&body=Encontrei esse bug: ");
			
		}else{
			
		   Application.OpenURL("mailto:bugreport@studio.example?subject=Ale Rush Bug found&body=I found this bug: ");
			
		}
		
	}
}
