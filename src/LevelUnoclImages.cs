using UnityEngine;

public class LevelUnoclImages : MonoBehaviour 
{
	int levelno ;
	public GameObject[] lockimages;
	// Use this for initialization
	void Start () 
	{
		// Reads 0 when nothing has been saved, and then every lock stays visible.
		levelno = PlayerPrefs.GetInt ("level");
		levelUnlock ();

	}
	
	// Update is called once per frame
	void Update () {
	
	}


	void levelUnlock()
	{
		// Level 1 has no lock, so lockimages[0] belongs to level 2. The array needs at least
		// levelno - 1 entries.
		for(int i = 2; i <= levelno ; i++)
		{
			lockimages[i-2].SetActive(false);
		}
	}
}
