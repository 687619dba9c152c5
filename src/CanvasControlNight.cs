/*
 * Pause, resume, restart and next-level buttons for the night gameplay scene, pairing each
 * Time.timeScale change with AdsManager calls; Next advances the static
 * MainMenuNight.LevelSelected counter.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;

public class CanvasControlNight : MonoBehaviour 
{
	public GameObject PausePanel;
	public GameObject Level10;
	// Use this for initialization
	void Start ()
	{
		Time.timeScale = 1.0f;

		AdsManager.Instance.ShowSmartBannerAtBottom();
		AdsManager.Instance.DestroyNativeLargeBottomRight();
		AdsManager.Instance.DestroyNativeSmallTopLeft();

	}
	// Update is called once per frame
	void Update () 
	{
		
	}
	public void Pause()
	{
		PausePanel.SetActive(true);
		// A timescale of zero halts physics and time-scaled updates until Resume, Restart or
		// Main_Menu sets it back to 1.
		Time.timeScale = 0f;

		AdsManager.Instance.ShowUnityHeyzappApplovinAdmobStartapp ();
		AdsManager.Instance.HideBanner ();
		AdsManager.Instance.ShownativeaddLargeBottomRight ();
		AdsManager.Instance.ShownativeaddsmallTopLeft ();
	}
	public void Restart()
	{
		Time.timeScale = 1.0f;
		PausePanel.SetActive(false);
		// Application.loadedLevel is the current build index, so this reloads the same scene with
		// the timescale already back at 1.
		Application.LoadLevel(Application.loadedLevel);
		AdsManager.Instance.ShowSmartBannerAtBottom();
		AdsManager.Instance.DestroyNativeLargeBottomRight();
		AdsManager.Instance.DestroyNativeSmallTopLeft();
	}
	public void Main_Menu()
	{
		AdsManager.Instance.HideBanner();
		AdsManager.Instance.DestroyNativeLargeBottomRight();
		AdsManager.Instance.DestroyNativeSmallTopLeft();
		Time.timeScale = 1.0f;

		Application.LoadLevel(0);
	}
	public void Resume()
	{
		Time.timeScale = 1.0f;
		PausePanel.SetActive(false);
		AdsManager.Instance.ShowSmartBannerAtBottom();
		AdsManager.Instance.DestroyNativeLargeBottomRight();
		AdsManager.Instance.DestroyNativeSmallTopLeft();
	}
	public void Next()
	{
		Time.timeScale = 1.0f;
		MainMenuNight.LevelSelected ++;
		// The counter is raised before the check, so values 1 to 15 load build index 5; for
		// example, 15 becomes 16 and nothing loads.
		if(MainMenuNight.LevelSelected >= 1 && MainMenuNight.LevelSelected <= 15)
		{
			Application.LoadLevel(5);
		}
		AdsManager.Instance.ShowInterstitial ();
		AdsManager.Instance.HideBanner();
		AdsManager.Instance.DestroyNativeLargeBottomRight();
		AdsManager.Instance.DestroyNativeSmallTopLeft();
	}
}
