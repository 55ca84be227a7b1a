// Stand-in for the Google Mobile Ads interstitial API: no ad service is reached. Loading marks the ad
// loaded; Show writes one line to standard output and uses the ad up.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() { return new AdRequest(); }
		}
	}

	public class InterstitialAd
	{
		readonly string adUnitId;
		bool loaded;

		public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }
		public void LoadAd(AdRequest request) { loaded = true; }
		public bool IsLoaded() { return loaded; }

		public void Show()
		{
			Console.WriteLine("Interstitial shown: " + adUnitId);
			loaded = false;
		}
	}
}
