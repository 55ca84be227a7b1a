/*
 * Kills any object tagged Alien that touches this trigger while LindomarMovement.freyrlaunch is
 * set. Each kill adds 100 score and adds energy to Hitboxdetection's bar, which is capped at 26.
 */
using UnityEngine;

public class Freyrhitbox : MonoBehaviour
{
	public Alienmovement Alienmovement;

	public LindomarMovement LindomarMovement;

	public Hitboxdetection Hitboxdetection;

	private void Start()
	{
	}

	private void OnTriggerEnter(Collider target)
	{
		if (LindomarMovement.freyrlaunch && target.gameObject.tag == "Alien")
		{
			Alienmovement.Mataralien(target.gameObject, true);
			LindomarMovement.score += 100f;
			// powerup is set just before the check, so only the energy cap decides whether energy
			// is added.
			Hitboxdetection.powerup = true;
			if (Hitboxdetection.powerup && Hitboxdetection.energy != 26)
			{
				Hitboxdetection.energy++;
			}
		}
	}

	private void OnTriggerExit(Collider target)
	{
		if (LindomarMovement.freyrlaunch && target.gameObject.tag == "Alien")
		{
			Alienmovement.Mataralien(target.gameObject, true);
			LindomarMovement.score += 100f;
			Hitboxdetection.powerup = true;
			Hitboxdetection.ganhapts = true;
			// With fastrage equal to 1 the gain is 2, so 25 would become 27; the clamp below keeps
			// the bar at 26.
			if (Hitboxdetection.powerup && Hitboxdetection.energy != 26)
			{
				if (Hitboxdetection.fastrage != 1)
				{
					Hitboxdetection.energy++;
				}
				else
				{
					Hitboxdetection.energy += 2;
				}
				if (Hitboxdetection.energy >= 26)
				{
					Hitboxdetection.energy = 26;
				}
			}
		}
	}

	private void OnTriggerStay(Collider target)
	{
		if (LindomarMovement.freyrlaunch && target.gameObject.tag == "Alien")
		{
			Alienmovement.Mataralien(target.gameObject, true);
			LindomarMovement.score += 100f;
			Hitboxdetection.powerup = true;
			Hitboxdetection.ganhapts = true;
			if (Hitboxdetection.powerup && Hitboxdetection.energy != 26)
			{
				Hitboxdetection.energy++;
			}
		}
	}

	private void Update()
	{
	}
}
