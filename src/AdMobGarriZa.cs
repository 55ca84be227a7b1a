/*
 * Loads and shows an interstitial ad only when the saved "removeads" preference is not 1.
 * Requestinst must run before Showinst, and createad lets each request produce at most one
 * display.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdMobGarriZa : MonoBehaviour
{
	public LindomarMovement LindomarMovement;
	public Tutorialscript Tutorialscript;
	int ads;

	bool createad;

	InterstitialAd interstitial;

	void Start () 
	{
		createad = false;
		ads = PlayerPrefs.GetInt ("removeads");
	}

	public void Requestinst()
	{
		if (ads != 1)
		{
			interstitial = new InterstitialAd ("ca-app-pub-0000000000000000/0000000000");
			interstitial.LoadAd (new AdRequest.Builder ().Build ());
			createad = true;
		}
	}

	public void Showinst()
	{
		// createad is tested first, so the ad object is never touched if Requestinst did not
		// create it.
		if (createad && interstitial.IsLoaded ())
		{
			interstitial.Show ();
			createad = false;
		}
	}

	void Update () 
	{
	}
}
