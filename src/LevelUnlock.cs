/*
 * On enable, raises the saved "level" key to LevelSelected + 1, never lowering it.
 */
using UnityEngine;

public class LevelUnlock : MonoBehaviour {
	 
	void OnEnable () {
		if(PlayerPrefs.GetInt("level", 0) < MainMenuNight.LevelSelected + 1)
		{
			PlayerPrefs.SetInt("level", MainMenuNight.LevelSelected + 1);
		}
	}
	void OnDisable () {
	}
}
