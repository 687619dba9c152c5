/*
 * Drives the day-mode menu scene: Inspector-wired buttons toggle MainPanel, LevelSelection and
 * Quitpanel, and each first plays the click sound from this GameObject's AudioSource. A level
 * button stores its number in the static DayLevelSelected and loads the scene at build index 2.
 * Statics outlive scene loads, so that scene can read the choice. Escape opens the quit panel,
 * whose Yes and No buttons quit the app or return to MainPanel.
 */
using UnityEngine;

public class MainMenuDay : MonoBehaviour
{
	public GameObject MainPanel;
	public GameObject LevelSelection;
	public GameObject Quitpanel;
    public GameObject Loading;
	/// <summary>
	/// Holds 1 to 15 after a level button, and 0 before the first pick because static ints start at
	/// zero.
	/// </summary>
	public static int DayLevelSelected;
    public static bool iscontrol1 ;
    public static bool iscontrol2 ;

    // Use this for initialization
    void Start()
    {
        // Statics keep their values across scene loads, so Start restores iscontrol1 to false and
        // iscontrol2 to true each time this menu starts.
        iscontrol1 = false ;
        iscontrol2 = true  ;
    }

    // Update is called once per frame
    void Update()
    {
        // The Android back button arrives as KeyCode.Escape. The quit panel opens over the current
        // panel without hiding it, and then an AdsManager call follows.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Quitpanel.SetActive(true);
            AdsManager.Instance.ShowAppLovinStartapp();
        }
    }

	public void Play ()
	{
		// GetComponent returns null when this GameObject has no AudioSource, and every handler
		// here would then throw before switching panels.
		GetComponent<AudioSource>().Play ();
		MainPanel.SetActive (false);
		LevelSelection.SetActive (true);
        

    }

    public void Back()
    {
        GetComponent<AudioSource>().Play();
        LevelSelection.SetActive(false);
		MainPanel.SetActive (true);
        AdsManager.Instance.ShowAppLovinStartapp();

    }
   

    public void More()
    {
        GetComponent<AudioSource>().Play();
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example%20Studio&hl=en");

	}
    public void Yes()
    {
        GetComponent<AudioSource>().Play();
        Application.Quit();
    }
    public void No()
    {
        GetComponent<AudioSource>().Play();
        // Shows MainPanel whatever was open when Escape was pressed; LevelSelection keeps its
        // current state.
        Quitpanel.SetActive (false);
		MainPanel.SetActive (true);
    }
	public void LevelOne()
	{
		GetComponent<AudioSource>().Play();
        // Only level one writes 0 to the saved "count" key; the other level buttons keep whatever
        // PlayerPrefs already holds.
        PlayerPrefs.SetInt("count", 0);
		MainPanel.SetActive(false);
		LevelSelection.SetActive (false);
		// All fifteen level buttons load the same build index 2, and only DayLevelSelected tells
		// them apart.
		Application.LoadLevel (2);
		
		DayLevelSelected = 1;
	}
	public void LevelTwo()
	{
		GetComponent<AudioSource>().Play();
		MainPanel.SetActive(false);
		LevelSelection.SetActive (false);
		Application.LoadLevel (2);
		
		DayLevelSelected = 2;
	}
	public void LevelThree()
	{
		GetComponent<AudioSource>().Play();
		MainPanel.SetActive(false);
		LevelSelection.SetActive (false);
		Application.LoadLevel (2);
		DayLevelSelected = 3;
	}
	public void LevelFour()
	{
		GetComponent<AudioSource>().Play();
		MainPanel.SetActive(false);
		LevelSelection.SetActive (false);
		Application.LoadLevel (2);
		DayLevelSelected = 4;
	}
	public void LevelFive()
	{
		GetComponent<AudioSource>().Play();
		MainPanel.SetActive(false);
		LevelSelection.SetActive (false);
		Application.LoadLevel (2);

		DayLevelSelected = 5;
	}

	public void LevelSix()
	{
		GetComponent<AudioSource>().Play();
		MainPanel.SetActive (false);
		LevelSelection.SetActive (false);
		Application.LoadLevel (2);
		DayLevelSelected = 6;
	}

	public void LevelSeven()
	{
		GetComponent<AudioSource>().Play();
		MainPanel.SetActive(false);
		LevelSelection.SetActive (false);
		Application.LoadLevel (2);
		DayLevelSelected = 7;
	}
	public void LevelEight()
	{
		GetComponent<AudioSource>().Play();
		MainPanel.SetActive(false);
		LevelSelection.SetActive (false);
		Application.LoadLevel (2);
		DayLevelSelected = 8;
	}
	public void LevelNine()
	{
		GetComponent<AudioSource>().Play();
		MainPanel.SetActive(false);
		LevelSelection.SetActive (false);
		Application.LoadLevel (2);
		DayLevelSelected = 9;
	}
	public void LevelTen()
	{
		GetComponent<AudioSource>().Play();
		MainPanel.SetActive(false);
		LevelSelection.SetActive (false);
		Application.LoadLevel (2);

		DayLevelSelected = 10;
	}
	public void LevelEleven()
	{
		GetComponent<AudioSource>().Play();
		MainPanel.SetActive(false);
		LevelSelection.SetActive (false);
		Application.LoadLevel (2);
		DayLevelSelected = 11;
	}
	public void LevelTwelve()
	{
		GetComponent<AudioSource>().Play();
		MainPanel.SetActive(false);
		LevelSelection.SetActive (false);
		Application.LoadLevel (2);
		DayLevelSelected = 12;
	}
	public void LevelThirteen()
	{
		GetComponent<AudioSource>().Play();
		MainPanel.SetActive(false);
		LevelSelection.SetActive (false);
		Application.LoadLevel (2);
		DayLevelSelected = 13;
	}
	public void LevelFourteen()
	{
		GetComponent<AudioSource>().Play();
		MainPanel.SetActive(false);
		LevelSelection.SetActive (false);
		Application.LoadLevel (2);
		DayLevelSelected = 14;
	}
	public void LevelFifteen()
	{
		GetComponent<AudioSource>().Play ();
		MainPanel.SetActive(false);
		LevelSelection.SetActive (false);
		Application.LoadLevel (2);
		DayLevelSelected = 15;
	}
}
