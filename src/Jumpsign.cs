/*
 * Keeps a jump sign 2 units left of the platform's obstacle, switching to a translated texture on
 * a Portuguese system. While the sign is right of x -200, it bobs along z.
 */
using UnityEngine;

public class Jumpsign : MonoBehaviour {
	public Plataforma Plataforma;
	Vector3 jumpsign;
	bool descer=false;
	public diebutton diebutton;
	bool subir=false;
	float bobspeed;
	public Texture2D pule;
	// Use this for initialization
	void Start () {
	if(Application.systemLanguage.ToString() == "Portuguese" ){
			gameObject.renderer.material.mainTexture= diebutton.traducao[3];
			gameObject.renderer.material.SetTexture("_Mask",pule);
		}
		descer =true;
		subir = false;
		bobspeed = 10;
		jumpsign = new Vector3(Plataforma.obstaculos.x-4 ,gameObject.transform.position.y , gameObject.transform.position.z);
	}
	// Update is called once per frame
	void Update () {
	// Update replaces the 4-unit offset set in Start on the first frame.
	jumpsign.x = Plataforma.obstaculos.x-2;
		if (gameObject.transform.position.x > -200 ) {
		// Unlike an offset, this adds to z every frame, and bobspeed swings between 10 and -10 one
		// unit per frame, so z moves back and forth.
		jumpsign.z = jumpsign.z +bobspeed*Time.deltaTime;
		if (descer == true){
			if(bobspeed != -10){
				bobspeed = bobspeed - 1;
			}else{
				subir = true;
				descer = false;
			}
		}
		if (subir == true) {
			if(bobspeed != 10){
				bobspeed = bobspeed + 1;
			}else{
				descer = true;
				subir = false;
			}
		}
		}
        gameObject.transform.position = jumpsign;
	}
}
