using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class pause : MonoBehaviour {

	//panel get
	public GameObject rccCan;
	public GameObject pauseCan;
	public GameObject endGamePanel;

	//time
	private float timer;
	public Text timerText;

	//statr script set new time
	void Start(){
		// Scene 4, the ad-unlocked track, gets 300 seconds. Every other track gets 120.
		if (SceneManager.GetActiveScene().buildIndex == 4) {
			timer = 300;
		}else{
			timer = 120;
	}
	}

	// Update is called once per frame
	void Update () {
		timer -= Time.deltaTime;   // time have to minus
		timerText.text = Mathf.FloorToInt (timer).ToString () + " Second Left!";
		// Update keeps running at time scale 0, so this branch repeats every frame with the timer
		// held at 0.
		if (timer < 1) {   // if time end open game over Panel and time stop
			endGame();
			timer = 0;
		}
	}
	public void pauseB(){

		rccCan.SetActive (false);
		pauseCan.SetActive (true);
		Time.timeScale = 0;         //time stop
		AudioListener.pause = true; //music stop
	}
	public void resumeB(){

		pauseCan.SetActive (false);
		rccCan.SetActive (true);
		Time.timeScale = 1;         //time start
		AudioListener.pause = false; //music start
	}
	/// <summary>
	/// Time scale and audio pause are global and survive scene loads, so they are reset before
	/// leaving.
	/// </summary>
	public void restartB(){
		Time.timeScale = 1;         //time start
		AudioListener.pause = false; //music start
		SceneManager.LoadScene (SceneManager.GetActiveScene().buildIndex);

	}
	public void mainB(){
		Time.timeScale = 1;         //time start
		AudioListener.pause = false; //music start
		SceneManager.LoadScene (0);
	}
	private void endGame(){
		Time.timeScale = 0;         //time stop
		AudioListener.pause = true; //music stop
		endGamePanel.SetActive (true); //panel open
	}

}
