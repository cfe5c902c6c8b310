using UnityEngine;

public class Choosed_Car : MonoBehaviour {
	private int c_car;
	public Transform carsTr;
	private GameObject[] carsGO;
	//all cars pull in Array
	void initCars()
	{   
		// current car number get
		c_car = PlayerPrefs.GetInt ("current_car");
		carsGO = new GameObject[carsTr.childCount];
		int i = 0;  //child number
		// Children are taken in hierarchy order, which must match the order carChange stores as
		// the car index.
		foreach(Transform t in carsTr)
		{
			carsGO [i] = t.gameObject;
			i++;
		}
	}
	void Awake()
	{
		//by defaut in RCC control type is joystick and we have to change just mobile control for joystick
		RCC_Settings.Instance.controllerType = RCC_Settings.ControllerType.Mobile;
		initCars ();  // run query just one time 
		// An unset preference reads 0, the first car. A stored index must stay below the child
		// count of carsTr.
		carsGO [c_car].SetActive (true);   //open current car
	}
}
