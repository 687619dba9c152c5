/*
 * Shows the car chosen by SelectCar.carNumber: Start hides all three, then Update reapplies the
 * choice every frame, so 1, 2 or 3 enables that car alone and any other value changes nothing.
 */
using UnityEngine;

public class DataHandler : MonoBehaviour {

	public GameObject car1;
	public GameObject car2;
	public GameObject car3;

	void Start () {
		car1.SetActive (false);
		car2.SetActive (false);
		car3.SetActive (false);
	
	}
	
	// Update is called once per frame
	void Update () {
		if (SelectCar.carNumber == 1) 
		{
			car1.SetActive(true);
			car2.SetActive (false);
			car3.SetActive (false);
		}
	else if (SelectCar.carNumber == 2) 
		{
			car2.SetActive(true);
			car1.SetActive (false);
			car3.SetActive (false);
		}
		else if (SelectCar.carNumber == 3) 
		{
			car1.SetActive (false);
			car2.SetActive (false);
			car3.SetActive (true);

		}

	}
}
