using UnityEngine;

/// <summary>
/// The Fenrir mount of the dino special: the same bobbing mount as Horseanimation.
/// </summary>
public class Dinoanimation : Horseanimation {
	
}
