/*
 * Pause-menu buttons for a gameplay scene: each handler sets the global Time.timeScale and toggles
 * PausePanel, and some also reload the scene, return to build index 0, or advance the static
 * MainMenuDay.DayLevelSelected counter.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;

public class CanvasControl : MonoBehaviour 
{
	public GameObject PausePanel;
	public GameObject Level10;
	// Use this for initialization
	void Start ()
	{
		Time.timeScale = 1.0f;
	}
	// Update is called once per frame
	void Update () 
	{
		
	}
	public void Pause()
	{
		PausePanel.SetActive(true);
		Time.timeScale = 0f;
	}
	public void Restart()
	{
		Time.timeScale = 1.0f;
		PausePanel.SetActive(false);
		Application.LoadLevel(Application.loadedLevel);
		AdsManager.Instance.ShowInterstitial ();
	}
	public void Main_Menu()
	{
		Time.timeScale = 1.0f;
		Application.LoadLevel(0);
		AdsManager.Instance.ShowInterstitial ();
	}
	public void Resume()
	{
		Time.timeScale = 1.0f;
		PausePanel.SetActive(false);
	}
	public void Next()
	{
		Time.timeScale = 1.0f;
		MainMenuDay.DayLevelSelected ++;
		// The counter is raised before this check, so 15 becomes 16, no scene loads, and the
		// counter keeps 16.
		if(MainMenuDay.DayLevelSelected >= 1 && MainMenuDay.DayLevelSelected <= 15)
		{
			Application.LoadLevel(2);
		}
	}
}
