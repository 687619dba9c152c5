using UnityEngine;

public class PositionCheckpoint : MonoBehaviour
{
	public GameObject checkpoint;
	public GameObject car;


	// Use this for initialization
	void Start ()
	{
		// Runs once in Start. Later moves of the checkpoint are not followed.
		car.transform.position = checkpoint.transform.position;
		car.transform.rotation = checkpoint.transform.rotation;
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}
