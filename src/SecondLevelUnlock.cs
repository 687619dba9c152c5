/*
 * On enable, raises the saved "var" key to DayLevelSelected + 1, never lowering it; a missing key
 * reads as 0.
 */
using UnityEngine;

public class SecondLevelUnlock : MonoBehaviour {

	void OnEnable () {
		if (PlayerPrefs.GetInt ("var") < MainMenuDay.DayLevelSelected + 1) 
		{
			PlayerPrefs.SetInt("var", MainMenuDay.DayLevelSelected + 1);
		}
	}
	void OnDisable () {
	}

}
