using UnityEngine;
using GoogleMobileAds.Api;

public class AdMobGarriZa : MonoBehaviour
{
	public LindomarMovement LindomarMovement;
	public Tutorialscript Tutorialscript;
	int ads;

	bool createad;

	void Start () 
	{
		// Start reads the "removeads" preference; PlayerPrefs.GetInt returns 0 when the key was
		// never set.
		createad = false;
		ads = PlayerPrefs.GetInt ("removeads");
	}

	public void Requestinst()
	{

	}

	public void Showinst()
	{

	}

	void Update () 
	{
	}
}
