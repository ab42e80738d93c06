/*
 * Counts each arrow tagged arrow1 to arrow5 that enters this trigger, adding one to ArrowScript's
 * numOfArrow and score1.
 */
using UnityEngine;

public class numofArrows2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter (Collider col) 
	{
		if(col.gameObject.tag == "arrow1" || col.gameObject.tag == "arrow2"
		   ||col.gameObject.tag == "arrow3" || col.gameObject.tag == "arrow4"
		   || col.gameObject.tag == "arrow5")
		{
			// Logs the count before it is incremented.
			print (ArrowScript.numOfArrow);
			ArrowScript.numOfArrow ++;
			ArrowScript.score1++;
		}
	}
}
