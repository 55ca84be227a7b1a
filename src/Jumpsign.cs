using UnityEngine;

/// <summary>
/// Jump hint that follows the obstacle's x and bobs in z.
/// </summary>
public class Jumpsign : MonoBehaviour {
	public Plataforma Plataforma;
	Vector3 jumpsign;
	bool coletaveldescer=false;
	public diebutton diebutton;
	bool coletavelsubir=false;
	float coletavelspeed;
	public Texture2D pule;
	// Use this for initialization
	void Start () {
	if(Application.systemLanguage.ToString() == "Portuguese" ){
			gameObject.renderer.material.mainTexture= diebutton.traducao[3];
			gameObject.renderer.material.SetTexture("_Mask",pule);
		}
		coletaveldescer =true;
		coletavelsubir = false;
		coletavelspeed = 10;
		jumpsign = new Vector3(Plataforma.obstaculos.x-4 ,gameObject.transform.position.y , gameObject.transform.position.z);
	}
	// Update is called once per frame
	void Update () {
	// The x offset here is -2, while Start used -4.
	jumpsign.x = Plataforma.obstaculos.x-2;
		// Bobbing stops once the sign is at x -200 or less; it still follows the obstacle.
		if (gameObject.transform.position.x > -200 ) {
		jumpsign.z = jumpsign.z +coletavelspeed*Time.deltaTime;
		if (coletaveldescer == true){
			// Speed moves between -10 and 10 in whole steps, so the exact comparisons are met.
			if(coletavelspeed != -10){
				coletavelspeed = coletavelspeed - 1;
			}else{
				coletavelsubir = true;
				coletaveldescer = false;
			}
		}
		if (coletavelsubir == true) {
			if(coletavelspeed != 10){
				coletavelspeed = coletavelspeed + 1;
			}else{
				coletaveldescer = true;
				coletavelsubir = false;
			}
		}
		}
        gameObject.transform.position = jumpsign;
	}
}
