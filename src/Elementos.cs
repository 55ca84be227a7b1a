/*
 * Holds one public Vector3, which Wire skips because it is never null.
 */
using UnityEngine;

public class Elementos : MonoBehaviour {
	
	public Vector3 elementos;
	
}
