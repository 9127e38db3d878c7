/*
 * Counts kills toward a target taken from the current level and asks GameManager to win once it is
 * reached; the timer running out fails the mission.
 */
using UnityEngine;

public class AttackType : AbstractType
{
	public int currentKillsCount = 0;

	public AttackType() 
	{
	}

	public override void gameStart ()
	{
		GameManager.showHint(GameManager.instance.getCurrentLevel().description);
		// Assigning here drops any count added to the target before the start.
		killsNeededCount = GameManager.instance.getCurrentLevel().killsCount;
	}

	public override void checkWin ()
	{
		if(currentKillsCount >= killsNeededCount)
		{
			GameManager.instance.doWinAction();
		}
	}

	public override void addKill ()
	{
		currentKillsCount += 1;
		checkWin();
	}

	public override void timerFinished()
	{
		GameManager.showHint("Time Passed...");
		GameManager.instance.doDeathAction(GameManager.MissionFailReason.Time);
	}
}
