using UnityEngine;
using AppodealAds.Unity.Api;

public class Ads : MonoBehaviour {
	//start
	void Start()
	{
		/* 
		 * To use get AppKey:
		 * Logine into www.appodeal.com as publisher
		 * Create new app and copy app key from your dashboard
		 */
		string appKey = "YOUR_APPODEAL_APP_KEY";

		// Each ad type is initialized separately with the same key, so both interstitial and
		// rewarded video can be checked and shown.
		Appodeal.initialize (appKey, Appodeal.INTERSTITIAL);
		Appodeal.initialize (appKey, Appodeal.REWARDED_VIDEO);

	}
	//show interstitial video
	public void showAds()
	{
		if (Appodeal.isLoaded (Appodeal.INTERSTITIAL)) {
			Appodeal.show (Appodeal.INTERSTITIAL);
		}
	}
	//reward video
	public void playAds()
	{
		// This shows without a load check, so callers test isLoadedAds first.
		Appodeal.show (Appodeal.REWARDED_VIDEO);
	}
	//check for pull data
	public bool isLoadedAds()
	{
		if (Appodeal.isLoaded (Appodeal.REWARDED_VIDEO)) {
			return true;
		}
		return false; 
	}
}
