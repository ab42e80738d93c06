/*
 * Spins its object 2 degrees about local Z each frame.
 */
using UnityEngine;

public class rotation : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		transform.Rotate (0f, 0f, 2f);

	}
}
