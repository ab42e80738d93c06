/*
 * Adds one to the static time1 every second, starting from 60 and kept across scene loads;
 * ResetTimer restarts the count at zero.
 */
using UnityEngine;

public class TestTimer : MonoBehaviour 
{
	public static TestTimer instance;
	public static int time1 = 60;
	void Start () 
	{
		if (instance != null)
		{
			Destroy(gameObject);
			return;
		}
		instance = this;
		DontDestroyOnLoad(gameObject);
		InvokeRepeating ("Timer", 1f, 1f);
	
	}
	
	public void Timer()

	{
		time1++;
	}
	
	void Update () 
	{
	
		
	}

	public void ResetTimer()
	
	{
		CancelInvoke ("Timer");
		time1 = 0;
		InvokeRepeating ("Timer", 1f, 1f);
		
	}
}
