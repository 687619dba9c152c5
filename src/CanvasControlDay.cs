/*
 * Pause, resume, restart and next-level buttons for the day gameplay scene; each sets the global
 * Time.timeScale, toggles PausePanel or loads a scene, and pairs that with calls on the shared
 * AdsManager instance.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;

public class CanvasControlDay : MonoBehaviour 
{
	public GameObject PausePanel;
	public GameObject Level10;
	// Use this for initialization
	void Start ()
	{
		// Time.timeScale is global and survives scene loads, so a pause left at 0 by an earlier
		// scene is cleared here.
		Time.timeScale = 1.0f;

		AdsManager.Instance.ShowBannerAtBottom();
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
		// Needs an AudioSource on this same GameObject; without one GetComponent returns null.
		GetComponent<AudioSource>().Play();
		Time.timeScale = 1.0f;
		MainMenuDay.DayLevelSelected ++;
		// Only values 2 to 15 load build index 3. For example, 15 becomes 16 and nothing loads,
		// yet the ad calls below still run and the counter stays at 16.
		if(MainMenuDay.DayLevelSelected >= 2 && MainMenuDay.DayLevelSelected <= 15)
		{
			Application.LoadLevel(3);
		}
		AdsManager.Instance.ShowInterstitial ();
		AdsManager.Instance.HideBanner();
		AdsManager.Instance.DestroyNativeLargeBottomRight();
		AdsManager.Instance.DestroyNativeSmallTopLeft();
	}
}
