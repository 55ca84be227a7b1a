using UnityEngine;

/// <summary>
/// Odin's raven: flies right along its lane, faster than the aliens come, and kills aliens it touches.
/// </summary>
public class Corvo : MonoBehaviour {
	public Hitboxdetection Hitboxdetection;
	public LindomarMovement LindomarMovement;
	Vector3 corvo;
	// Use this for initialization
	void Start () {
		corvo = gameObject.transform.position;
	}
	void OnTriggerStay(Collider target) {
		if (target.gameObject.tag == "Alien") {
			LindomarMovement.lindomarsprite.audio.PlayOneShot(Hitboxdetection.socoimpact);
			Hitboxdetection.Mataralien(target.gameObject);
		}
	}
	// Update is called once per frame
	void Update () {
		if (LindomarMovement.pause == false) {
			corvo.x += LindomarMovement.gamespeed * LindomarMovement.deltatime;
			gameObject.transform.position = corvo;
			// Past x 30, where the aliens come in, the raven is gone.
			if (corvo.x > 30) {
				Destroy(gameObject);
			}
		}
	}
}
