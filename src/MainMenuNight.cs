/*
 * Night-mode counterpart of the day menu: button handlers switch between MainPanel, NightLevels,
 * modepanel and Quitpanel after playing the click sound from this GameObject's AudioSource. Each
 * level button records 1 to 15 in the static LevelSelected and loads the scene at build index 4,
 * which can read that static after the load. Escape opens the quit panel, where Yes exits and No
 * restores MainPanel.
 */
using UnityEngine;

public class MainMenuNight : MonoBehaviour
{
	public GameObject MainPanel;
	public GameObject NightLevels;
	public GameObject Quitpanel;
    public GameObject Loading;
	public GameObject modepanel;
	/// <summary>
	/// Separate from MainMenuDay.DayLevelSelected, so a night pick leaves the day value as it was.
	/// It stays 0 until the first night level is chosen.
	/// </summary>
	public static int LevelSelected;

	// Use this for initialization
	void Start ()
	{

	}
	
	// Update is called once per frame
	void Update ()
	{
		// The Android back button reports as Escape. Other panels stay active beneath the quit
		// panel, and an AdsManager call follows.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
            Quitpanel.SetActive(true);
            AdsManager.Instance.ShowAppLovinStartapp();
        }
	}
    /// <summary>
    /// Returns from the night level grid to the mode panel rather than to MainPanel.
    /// </summary>
    public void NightBack()
	{
		GetComponent<AudioSource>().Play();
		NightLevels.SetActive(false);
		modepanel.SetActive(true);
        AdsManager.Instance.ShowAppLovinStartapp();
	}
    public void Yes()
    {
        GetComponent<AudioSource>().Play();
        Application.Quit();
    }
    public void No()
    {
        GetComponent<AudioSource>().Play();
        // MainPanel comes back even if NightLevels was open when Escape was pressed, and
        // NightLevels itself is not touched.
        Quitpanel.SetActive (false);
		MainPanel.SetActive (true);
    }
	public void LevelOne()
	{
		GetComponent<AudioSource>().Play ();
        // Only level one resets the saved "count" key to 0.
        PlayerPrefs.SetInt("count", 0);

        MainPanel.SetActive (false);
		NightLevels.SetActive (false);
		// All fifteen night levels share build index 4, and only LevelSelected tells them apart.
		Application.LoadLevel (4);
		LevelSelected = 1;
	}
	public void LevelTwo()
	{
		GetComponent<AudioSource>().Play ();

        MainPanel.SetActive(false);
		NightLevels.SetActive (false);
		Application.LoadLevel (4);
	
		LevelSelected = 2;
	}
	public void LevelThree()
	{
		GetComponent<AudioSource>().Play ();
		MainPanel.SetActive(false);
		NightLevels.SetActive (false);
		Application.LoadLevel (4);
		LevelSelected = 3;
	}
	public void LevelFour()
	{
		GetComponent<AudioSource>().Play();
		MainPanel.SetActive(false);
		NightLevels.SetActive (false);
		Application.LoadLevel (4);
		LevelSelected = 4;
	}
	public void LevelFive()
	{
		GetComponent<AudioSource>().Play ();
		MainPanel.SetActive(false);
		NightLevels.SetActive (false);
		Application.LoadLevel (4);
		LevelSelected = 5;
	}
	
	public void LevelSix()
	{
		GetComponent<AudioSource>().Play();
		MainPanel.SetActive (false);
		NightLevels.SetActive (false);
		Application.LoadLevel (4);
		LevelSelected = 6;
	}
	
	public void LevelSeven()
	{
		GetComponent<AudioSource>().Play();
		MainPanel.SetActive(false);
		NightLevels.SetActive (false);
		Application.LoadLevel (4);
		LevelSelected = 7;
	}
	public void LevelEight()
	{
		GetComponent<AudioSource>().Play();
		MainPanel.SetActive(false);
		NightLevels.SetActive (false);
		Application.LoadLevel (4);
		LevelSelected = 8;
	}
	public void LevelNine()
	{
		GetComponent<AudioSource>().Play();
		MainPanel.SetActive(false);
		NightLevels.SetActive (false);
		Application.LoadLevel (4);
		LevelSelected = 9;
	}
	public void LevelTen()
	{
		GetComponent<AudioSource>().Play();
		MainPanel.SetActive(false);
		NightLevels.SetActive (false);
		Application.LoadLevel (4);
		LevelSelected = 10;
	}
	public void LevelEleven()
	{
		GetComponent<AudioSource>().Play();
		MainPanel.SetActive(false);
		NightLevels.SetActive (false);
		Application.LoadLevel (4);
		LevelSelected = 11;
	}
	public void LevelTwelve()
	{
		GetComponent<AudioSource>().Play ();
		MainPanel.SetActive(false);
		NightLevels.SetActive (false);
		Application.LoadLevel (4);
		LevelSelected = 12;
	}
	public void LevelThirteen()
	{
		GetComponent<AudioSource>().Play ();
		MainPanel.SetActive(false);
		NightLevels.SetActive (false);
		Application.LoadLevel (4);
		LevelSelected = 13;
	}
	public void LevelFourteen()
	{
		GetComponent<AudioSource>().Play();
		MainPanel.SetActive(false);
		NightLevels.SetActive (false);
		Application.LoadLevel (4);
		LevelSelected = 14;
	}
	public void LevelFifteen()
	{
		GetComponent<AudioSource>().Play ();
		MainPanel.SetActive(false);
		NightLevels.SetActive (false);
		Application.LoadLevel (4);
		LevelSelected = 15;
	}
}
