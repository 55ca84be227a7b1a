/*
 * Requests an interstitial at Start unless "removeads" is 1. Showinst displays it once loaded, and
 * Requestinst can be called again to load a new one.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdMobGarriza2 : MonoBehaviour 
{
	int ads;
	
	InterstitialAd interstitial;
	
	void Start()
	{
		ads = PlayerPrefs.GetInt ("removeads");
		if (ads != 1) 
		{
			Requestinst ();
		}
	}
	
	public void Requestinst()
	{
		if (ads != 1)
		{
			interstitial = new InterstitialAd ("ca-app-pub-0000000000000000/0000000000");
			interstitial.LoadAd (new AdRequest.Builder ().Build ());
		}
	}
	
	public void Showinst()
	{
		// The null check covers the case where ads were removed and no request was ever made.
		if (interstitial != null && interstitial.IsLoaded ())
		{
			interstitial.Show ();
		}
	}
	
	void Update ()
	{

	}
}
