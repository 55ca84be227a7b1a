/*
 * Holds one sound clip, which Wire, finding it null, fills with a placeholder.
 */
using UnityEngine;

public class Carneporco : MonoBehaviour {
	
	public AudioClip coletavel;
	
}
