/*
 * Ends a night level on trigger contact: a collider tagged "Complete" freezes time and shows Com,
 * and one tagged "Fail" freezes time and shows Fail, each followed by AdsManager calls; other tags
 * do nothing.
 */
using UnityEngine;

public class CompfailNight : MonoBehaviour {

	public GameObject Com;
	public GameObject Fail;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// This fires only when a trigger collider is entered and one of the two objects has a
	/// Rigidbody.
	/// </summary>
	void OnTriggerEnter(Collider Comp)
	{
		if (Comp.gameObject.tag == "Complete") 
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
