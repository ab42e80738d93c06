/*
 * Defines an empty component whose Start and Update do nothing.
 */
using UnityEngine;

public class CamRotation: MonoBehaviour
{
	
	void Start(){
	}
	
	void Update(){
	}
	
}
