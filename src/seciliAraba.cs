/*
 * Start activates one of three cars and hides the other two, choosing by the static secim.
 */
using UnityEngine;

public class seciliAraba : MonoBehaviour {
	/// <summary>
	/// Static, so the value survives scene loads; values outside 1 to 3 change no car.
	/// </summary>
	public static int secim;

		public GameObject car1;
		public GameObject car2;
		public GameObject car3;



		void Start () {
		if (secim == 1) {

			car1.SetActive (true);
			car2.SetActive (false);
			car3.SetActive (false);




		} else if (secim == 2) {

			car1.SetActive (false);
			car2.SetActive (true);
			car3.SetActive (false);


		}else if(secim == 3) {

			car1.SetActive (false);
			car2.SetActive (false);
			car3.SetActive (true);


		}


	}



	void Update () {
	
	}
}
