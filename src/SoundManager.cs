/*
 * Holds four sound GameObjects and publishes itself in a static field at Start; until then the
 * field is null.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {

	public static SoundManager soundManager;
	public GameObject button;
	public GameObject throwing;
	public GameObject whiteHit;
	public GameObject blackHit;
	// Use this for initialization
	void Start () {

		soundManager = this;

	}

	// Update is called once per frame
	void Update () {
	
	}
}
