using UnityEngine;

public class SecondLevelUnoclImages : MonoBehaviour {
	int levelno;
	public GameObject[] lockimages;
	// Use this for initialization
	void Start () 
	{
		// Reads 0 when nothing has been saved, and then every lock stays visible.
		levelno = PlayerPrefs.GetInt ("var");
		seclevelUnlock ();

	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void seclevelUnlock()
	{
		// lockimages[0] is level 2's lock. A saved value of 1 or less hides nothing.
		for(int i = 2; i <= levelno ; i++)
		{
			lockimages[i-2].SetActive(false);
		}
	}
}
