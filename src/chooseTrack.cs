using UnityEngine;
using UnityEngine.SceneManagement;
public class chooseTrack : MonoBehaviour {
	// error panel for free Track
	public GameObject errorPanel;

	//loading panel
	public GameObject loadingPanel;

	//track1
	public void track1(){
		// LoadScene completes at the end of the frame, so the panel and the ad still run here.
		SceneManager.LoadScene (2);
		loadingPanel.SetActive (true);   //loading panel open
		showAd ();       //video adds show
	}
	//track2
	public void track2(){
		SceneManager.LoadScene (3);
		loadingPanel.SetActive (true);
		showAd ();
	}
	//track3
	public void track3(){
		// Track three loads scene 4 only when a rewarded ad is ready.
		watchAd (); 
	}
	//show video adds
	private void showAd(){

		GetComponent<Ads>().showAds ();
	}

	//watch ad to free part
	void watchAd(){
		if (GetComponent<Ads>().isLoadedAds()){
			GetComponent<Ads>().playAds();
			SceneManager.LoadScene (4);
			loadingPanel.SetActive (true);
		}else{
			errorPanel.SetActive(true);
		}
	}
	//close error panel
	public void closeErrorPanel(){

		errorPanel.SetActive (false);
	}
}
