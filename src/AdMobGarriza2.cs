using UnityEngine;
using GoogleMobileAds.Api;

public class AdMobGarriza2 : MonoBehaviour 
{
	int ads;
	
	void Start()
	{
		// A missing "removeads" key reads as 0, so an interstitial is requested unless the value
		// is exactly 1.
		ads = PlayerPrefs.GetInt ("removeads");
		if (ads != 1) 
		{
			Requestinst ();
		}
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
