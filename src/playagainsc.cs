/*
 * On click, restarts the run: it resets the lapide, calls LindomarMovement.Start, zeroes energy
 * and stores a heimdallbonus of 0 before reading it back. During game over, the lapide sinks from
 * z -730 to -858 at 320 units per second. The position is written before each step, so it lags one
 * frame.
 */
using UnityEngine;

public class playagainsc : MonoBehaviour {
    public TextMesh objectt;
	public LindomarMovement LindomarMovement;
	public Hitboxdetection Hitboxdetection;
	public GameObject lapide;
	public TextMesh playagain;
	Vector3 lapidevector;
	// Use this for initialization
	void Start () {
		if (Application.systemLanguage.ToString() == "Portuguese"){
		playagain.text = "JOGAR NOVAMENTE";
		}
		lapidevector.z = -730;
		lapidevector.x = lapide.transform.position.x;
		lapidevector.y = -685; 
		lapide.transform.position = lapidevector;
	}
	
	public void OnMouseDown(){
		Start();
		LindomarMovement.Start();
		Hitboxdetection.energy = 0;
		PlayerPrefs.SetInt("heimdallbonus", 0);
		Hitboxdetection.heimdallbonus = PlayerPrefs.GetInt("heimdallbonus");
	}	
	
	void Update () {
		if (LindomarMovement.gameover){
			lapide.transform.position = lapidevector;
			 if  (lapidevector.z> -856){
				lapidevector.z -= 320* Time.deltaTime;
			}
			if (lapidevector.z <- 858){
				lapidevector.z = -858;
			}
		}
	}

}
