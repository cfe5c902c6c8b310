using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class carChange : MonoBehaviour {

	// Car Images
	public Transform carsTr;
	public GameObject[] carsGO;

	/// <summary>
	/// This is the index of the car being shown. It must stay between 0 and the child count minus
	/// one.
	/// </summary>
	public int count;  //to change car number source!!!image array initCar()

	// lock car at first show
	public GameObject lockPanel;
	public Button start;   // start button

	//error panel show adds
	public GameObject errorPanel;

	void Awake(){
		initCars ();  // cars get
		// Only the car at count is switched on. The others keep their state from the scene.
		carsGO [count].SetActive (true);
	}
	// Use this for initialization
	void Start () {

	}
	
	void initCars(){  
		
		carsGO = new GameObject[carsTr.childCount];   // get us the same foto image as children
		int i = 0;
	
		foreach (Transform t in carsTr) { 
			
			carsGO[i] = t.gameObject;  
			i++;
		}
	}

	//Control Button
	public void rightB(){
		// take us the next car
		if (count < carsGO.Length-1) {    // last car is can't go to next car
			// The current car is hidden before the next is shown, so exactly one car stays active.
			carsGO [count].SetActive (false);   // desactive current car
			carsGO [count + 1].SetActive (true);  // active next car
			count++;

			//lock control
			lockControl();
		} 

	}
	public void leftB(){
		
		if (count > 0) {   // car not first car
			carsGO [count].SetActive (false);  
			carsGO [count-1].SetActive (true);
			count--;

			//lock control
			lockControl();
		}

	}

	//Start Button

	public void startButton(){

		//select scene
		SceneManager.LoadScene (SceneManager.GetActiveScene().buildIndex+1);
		//send current car data to choosed_car.cs it can see only one car true at initcars() 
		PlayerPrefs.SetInt ("current_car",count);
	}


	/// <summary>
	/// Only car 0 is free. Any other index disables start and shows the lock panel, so that car can
	/// only be used through a watched ad.
	/// </summary>
	private void lockControl(){

		if(count!=0){
			//active false stard Button
			start.interactable = false;

			//open lock Panel
			lockPanel.SetActive(true);
		}
		else
		{
			start.interactable = true;
			lockPanel.SetActive(false);

		}

	}
	//adds control and call adds class
	public void watchVideoAds(){

		if (GetComponent<Ads>().isLoadedAds()){
			GetComponent<Ads>().playAds();
			// Saves count and loads the next scene, so a locked car is usable after the rewarded
			// ad.
			startButton();
		}else{
			errorPanel.SetActive(true);
		}

	}

	public void errorPanelClose(){

		errorPanel.SetActive (false);
	}

}
