/*
 * Shows an HP multiplier label: blank at 100 or below, X2 and X3 above that.
 */
using UnityEngine;

public class Healthbonusgui : MonoBehaviour
{
	public LindomarMovement LindomarMovement;

	public TextMesh thistext;

	private void Update()
	{
		if (LindomarMovement.HP <= 100)
		{
			thistext.text = " ";
		}
		if (LindomarMovement.HP > 100 && LindomarMovement.HP < 225)
		{
			thistext.text = "X2";
		}
		// For HP from 201 to 224 both ranges match and the later X3 wins; at 325 or more neither
		// range matches and the previous label stays.
		if (LindomarMovement.HP > 200 && LindomarMovement.HP < 325)
		{
			thistext.text = "X3";
		}
	}
}
