/*
 * Turns a one-finger swipe into an arrow throw while ArrowScript.ispaused is false. Start picks a
 * depth multiplier and z from the loaded scene name. A new touch spawns the selectedArrow prefab
 * under the finger and drags it while the finger moves. On release, the arrow is thrown if the
 * last move's vertical delta beats the release delta by more than 0.35; otherwise it is destroyed.
 */
using UnityEngine;

public class newtoucInput : MonoBehaviour
{

	public Vector2 startPos;
	public Vector2 endPos;

	private GameObject arrow;
	public static string selectedArrow;

	public Vector2 moveDelta;

	public Vector3 dragPos;
	public static Vector3 releasePos;

	public float throwScale;
	public float zPos;

	/// <summary>
	/// Set on spawn, this blocks a second spawn until the touch ends or is cancelled.
	/// </summary>
	public bool isArrowHeld =false;

	void Start ()
	{
		// Any other scene leaves both values at zero, so a throw would place the arrow at the
		// world origin.
		if (Application.loadedLevelName == "Bar")
		{
			throwScale = 2.5f;
			zPos = 2.49f;
		}
		if (Application.loadedLevelName == "Office")
		{
			throwScale = 2.5f;
			zPos = 2.45f;
		}
		if (Application.loadedLevelName == "Easy")
		{
			throwScale = 3f;
			zPos = 2.49f;
		}
		if (Application.loadedLevelName == "Medium")
		{
			throwScale = 5f;
			zPos = 2.45f;
		}
		if (Application.loadedLevelName == "Hard")
		{
			throwScale = 7f;
			zPos = 2.49f;
		}
		
		if(selectedArrow == null)
		{
			selectedArrow = "Arrow1";
		}
	}
	

	void Update () 
	{
		TouchInput ();
	}

	void TouchInput () 
	{	
		if (!ArrowScript.ispaused) 
		{
			if (Input.touchCount > 0)
			{
				Touch touch = Input.GetTouch(0);

		
				if (Input.GetTouch (0).phase == TouchPhase.Began && !isArrowHeld) 
				{
						isArrowHeld = true;
						
						// Cleared so that a tap with no Moved frame compares the release delta
						// against zero.
						moveDelta = new Vector2(0f,0f);
	
						startPos = touch.deltaPosition;

						Vector3 touchedPos = camera.ScreenToWorldPoint(
							new Vector3(Input.GetTouch(0).position.x,Input.GetTouch(0).position.y, 1f));

							
						arrow = Instantiate(Resources.Load(selectedArrow),touchedPos,Quaternion.Euler(0,0,0)) as GameObject;
				}
		
				if (Input.GetTouch (0).phase == TouchPhase.Moved && isArrowHeld) 
				{
					dragPos = Camera.main.ScreenToWorldPoint(new Vector3(Input.GetTouch(0).position.x,Input.GetTouch(0).position.y, 1f));
					arrow.transform.position = dragPos;

	
					moveDelta = touch.deltaPosition;

				}
				if (Input.GetTouch (0).phase == TouchPhase.Canceled && isArrowHeld) 
				{
					isArrowHeld = false;
					Destroy (arrow, 0.1f);
				}

				if (Input.GetTouch (0).phase == TouchPhase.Ended && isArrowHeld) 
				{
					releasePos = dragPos;

					endPos = touch.deltaPosition;
					print ("Difference" + endPos);

					// For example, a last move delta y of 12 and a release delta y of 2 gives 10,
					// which throws; an equal or larger release delta destroys the arrow.
					if(moveDelta.y-endPos.y > 0.35f)
					{
						isArrowHeld = false;

						// Lerp with t=1 returns the target outright: on Hard, a drag point of
						// (0.2, 0.4) lands at (1.4, 2.8, 2.49).
						arrow.transform.position = Vector3.Lerp(arrow.transform.position,new Vector3(dragPos.x*throwScale, dragPos.y*throwScale, zPos),1f);
						arrow.name = "arrow_1";

						SoundManager.soundManager.throwing.audio.Play ();						


					}
					else
					{
						isArrowHeld = false;
						
						Destroy(arrow,0.1f);
					}
				}
			}
		}
	}
}
