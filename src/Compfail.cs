/*
 * On entering a trigger tagged "Complete" or "Fail", pauses the game, shows the matching panel and
 * requests an ad; other tags are ignored.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class Compfail : MonoBehaviour {
	/// <summary>
	/// Com is activated on a Complete trigger, Fail on a Fail trigger.
	/// </summary>
	public GameObject Com,Fail;
	// Use this for initialization

	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnTriggerEnter(Collider Comp)
	{
		if(Comp.gameObject.tag=="Complete")
		{
			Time.timeScale = 0f;
			Com.SetActive(true);
			AdsManager.Instance.ShowUnityAdmobStartapp ();
		}
		else if (Comp.gameObject.tag=="Fail")
		{
			Time.timeScale = 0f;
			Fail.SetActive(true);
			AdsManager.Instance.ShowHeyzappAmobStartapp ();
		}
	}
}
