using UnityEngine;

/// <summary>
/// Only exposes Next1 for the Inspector. Start and Update do nothing.
/// </summary>
public class NextScript : MonoBehaviour 
{

	public GameObject Next1;

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{

	}
}
