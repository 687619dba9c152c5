/*
 * Ends a day level on trigger contact: a collider tagged "Comm" freezes time and shows Com, and
 * one tagged "Fail" freezes time and shows Fail, each followed by AdsManager calls; any other tag
 * is ignored.
 */
using UnityEngine;

public class CompfailDay : MonoBehaviour {

	public GameObject Com;
	public GameObject Fail;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Unity calls this only for trigger colliders with a Rigidbody on one side of the contact.
	/// </summary>
	void OnTriggerEnter(Collider Comp)
	{
		if (Comp.gameObject.tag == "Comm") 
		{
			Time.timeScale = 0;
			Com.SetActive (true);
			AdsManager.Instance.ShowUnityAdmobApplovinStartapp();
			AdsManager.Instance.HideBanner();
			AdsManager.Instance.ShownativeaddLargeBottomRight();
			AdsManager.Instance.ShownativeaddsmallTopLeft(); 

		}
		else if (Comp.gameObject.tag == "Fail") 
		{
			Time.timeScale = 0;
			Fail.SetActive (true);
			AdsManager.Instance.ShowHeyzapAdmobUnityApplovinStartapp();
			AdsManager.Instance.HideBanner();
			AdsManager.Instance.ShownativeaddLargeBottomRight();
			AdsManager.Instance.ShownativeaddsmallTopLeft(); 
		}

	}
}
