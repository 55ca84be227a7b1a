/*
 * Emits smoke that follows the statue. The emitter sits at the statue's x with fixed y and z, and
 * it emits only while estatuanova is set and the statue is right of x -210. The first color of the
 * particle animator is tinted by randomestatua 0 to 4, always with zero alpha. Any other value
 * keeps the previous tint.
 */
using UnityEngine;

public class particlespeed : MonoBehaviour {
	public LindomarMovement LindomarMovement;
	public Hitboxdetection Hitboxdetection;
	public ParticleEmitter smoke;
	public ParticleAnimator smokecolor;
	Vector3 speed;
	Vector3 pos;
	Color[] m_Color ;
	
	
	
	// Use this for initialization
	void Start () {
		speed.y= 0;
		speed.z = 10;
		pos.y = -670.8026f;
		pos.z = -855.6501f;
		m_Color= smokecolor.colorAnimation;
		m_Color[0].r = 0;
		m_Color[0].g = 0;
		m_Color[0].b = 0;
		m_Color[0].a = 0;
	}
	
	// Update is called once per frame
	void Update () {
		if (Hitboxdetection.estatuanova && LindomarMovement.estatua.x > -210){
			smoke.emit = true;
		} else smoke.emit = false;
		pos.x = LindomarMovement.estatua.x;
		transform.position = pos;
		smoke.localVelocity = speed;
		// Speed is set after it is handed to the emitter, so a gamespeed change reaches the smoke
		// one frame later; gamespeed 10 gives an x velocity of -16.
		speed.x = -LindomarMovement.gamespeed-6;
		if (Hitboxdetection.estatuanova){
		smokecolor =	smoke.GetComponent<ParticleAnimator>();
		if (LindomarMovement.randomestatua == 0){
			
			m_Color[0].r = 1;
			m_Color[0].g = 0.6235294f;
			m_Color[0].b = 0.2196078f;
			m_Color[0].a = 0;
		}
		if (LindomarMovement.randomestatua == 1){
			
			m_Color[0].r = 0.8745098f;
			m_Color[0].g = 0.007843138f;
			m_Color[0].b = 0.007843138f;
			m_Color[0].a = 0;
		}
		if (LindomarMovement.randomestatua == 2){
			
			m_Color[0].r = 0.1058824f;
			m_Color[0].g = 0.8588235f;
			m_Color[0].b = 0.1764706f;
			m_Color[0].a = 0;
		}
		if (LindomarMovement.randomestatua == 3){
			
			m_Color[0].r = 0.1411765f;
			m_Color[0].g = 0.5215687f;
			m_Color[0].b = 0.9647059f;
			m_Color[0].a = 0;
		}
		if (LindomarMovement.randomestatua == 4){
			
			m_Color[0].r = 0.9490196f;
			m_Color[0].g = 0.9490196f;
			m_Color[0].b = 0.9490196f;
			m_Color[0].a = 0;
		}
		}
		// Assigning the array back each frame pushes the edited colors to the animator.
		smokecolor.colorAnimation = m_Color;
		}
}
