/*
 * Routes the front menu through its panels: Play opens car selection, next moves on to the mode
 * panel, and DayMode or NightMode opens a level grid. Each back handler reverses exactly one of
 * these steps. Ad calls are paired with the moves: the large native ad is removed when MainPanel
 * is left and shown again on return.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuScript : MonoBehaviour
{

	public GameObject MainPanel;
	public GameObject settingpanel;
	public GameObject ModesPanel;
	public GameObject DayLevel;
	public GameObject NightLevel;
    public GameObject CarSelection;


	// Use this for initialization
	void Start ()
	{

	}

	// Update is called once per frame
	void Update ()
	{
       
    }
	public void Play()
	{
		GetComponent<AudioSource> ().Play ();
        MainPanel.SetActive(false);

        CarSelection.SetActive(true);

        // Destroyed here and recreated in Back and Settingback, the two ways back to MainPanel.
        AdsManager.Instance.DestroyNativeLargeBottomRight();

    }
	
	
	public void More()
	{
		GetComponent<AudioSource> ().Play ();
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example%20Studio&hl=en");
	}
	public void Setting()
	{
		GetComponent<AudioSource> ().Play ();
		MainPanel.SetActive (false);
		settingpanel.SetActive (true);
        AdsManager.Instance.DestroyNativeLargeBottomRight();

    }
	
	/// <summary>
	/// Only leaves car selection; the settings panel has its own Settingback.
	/// </summary>
	public void Back()
	{
		GetComponent<AudioSource>().Play();
        CarSelection.SetActive(false);


        MainPanel.SetActive (true);
        AdsManager.Instance.ShownativeaddLargeBottomRight();

    }
	public void RateUs()
	{
		GetComponent<AudioSource> ().Play ();
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.impossible.tracks.driving.car");

	}

    /// <summary>
    /// Unlike the other buttons, the mode and level-back handlers play no click sound.
    /// </summary>
    public void DayMode()
	{
		DayLevel.SetActive (true);
		ModesPanel.SetActive (false);
        AdsManager.Instance.HideBanner();
	}
	public void NightMode()
	{
		NightLevel.SetActive (true);
		ModesPanel.SetActive (false);
        AdsManager.Instance.HideBanner();
	}

    /// <summary>
    /// Does the same panel switch as SelectCar.next.
    /// </summary>
    public void next()
    {
        CarSelection.SetActive(false);
        ModesPanel.SetActive(true);
    }

    public void LevelDayBack()
	{
		
		DayLevel.SetActive (false);
		ModesPanel.SetActive (true);
        AdsManager.Instance.ShowAppLovinStartapp();
    }
	public void LevelNightBack()
	{
		
		NightLevel.SetActive (false);
		ModesPanel.SetActive (true);
        AdsManager.Instance.ShowAppLovinStartapp();
    }

    public void modesback()
	{
         
        CarSelection.SetActive(true);
         ModesPanel.SetActive(false);
	}
	public void Settingback()
	{
		MainPanel.SetActive (true);
		settingpanel.SetActive (false);
        AdsManager.Instance.ShownativeaddLargeBottomRight();

    }
}
