using UnityEngine;

public class TimerUtil
{
	// Game time runs at normal speed again.
	public static void release()
	{
		Time.timeScale = 1;
	}
}
