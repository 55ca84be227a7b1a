using UnityEngine;

/// <summary>
/// Spawns one slime boss once the score passes a random threshold between 100000 and 500000.
/// </summary>
public class gosmaboss : MonoBehaviour {
	
	public LindomarMovement LindomarMovement;
	public Energybarpower Energybarpower;
	public bool pauseboss;
	public GameObject gosmaobj;
	public int random;
	int fakestart;
	float scorerandom;
	int spawn;
	public GameObject target;
	bool spawnready;
	public GameObject bloq;
	// Use this for initialization
	public void Start () {
		
		// Int overload, so the threshold is an integer from 100000 to 499999.
		scorerandom = Random.Range(100000, 500000);
		bloq.SetActive(false);
		spawnready = true;
		fakestart = 0;
		pauseboss = false;
		random = 0;
		spawn = 0;
	
	}
	
	// Update is called once per frame
	void Update () {
		// Never spawns while the energy power timer is running; spawnready makes it trigger only once
		// per Start.
		if (LindomarMovement.score >= scorerandom && spawnready && !LindomarMovement.pause && !Energybarpower.timer){
			spawnready = false;
			fakestart = 1;
		}
		
		if (fakestart == 1){
			random = 2;
			pauseboss = true;
			bloq.SetActive(true);
			if (random == 2){
				
			spawn =1;
			fakestart = 0;
			}
		}
		
		if (spawn == 1){
			GameObject GOSMAINSTANTIATE = (GameObject)Instantiate(gosmaobj, new Vector3(target.transform.position.x,target.transform.position.y, target.transform.position.z), Quaternion.Euler(90f , 0, 0));;
			gosmaobj.transform.rotation = Quaternion.Euler(90f , 0, 0);
			GOSMAINSTANTIATE.tag = "gosmatag";
			spawn = 0;
		}
		// bloq stays active until the boss clears pauseboss on leaving.
		if (!pauseboss){
			bloq.SetActive(false);
		}
	}
}
