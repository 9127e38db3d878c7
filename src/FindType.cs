/*
 * Kill-count goal: shows a kills/needed counter in the menu bar, wins once kills reach the needed
 * count, and fails with reason Time when the timer runs out.
 */
using UnityEngine;

public class FindType : AbstractType
{
	public int currentKillsCount = 0;
	
	private TextMesh menuBar;
	
	public FindType() 
	{
	}

	public override void gameStart ()
	{
		GameManager.showHint("Find and Kill all enemies");
		
		currentWave = 1;
		// gameStart must run before the count updates, since they write the counter text through
		// this reference.
		menuBar = MenuController<GameMenuController>.instance.menuBar;
		menuBar.gameObject.SetActive(true);
	}
	
	public override void checkWin ()
	{
		// Uses >= so that, for example, 5 kills against 4 needed still wins.
		if(currentKillsCount >= killsNeededCount)
		{
			GameManager.instance.doWinAction();
		}
	}
	
	public override void incrementKillsNeededCount (int count)
	{
		killsNeededCount += count;
		// The counter reads kills over needed, for example 3/10.
		menuBar.text = currentKillsCount + "/" + killsNeededCount;
	}
	
	public override void addKill ()
	{
		currentKillsCount += 1;
		menuBar.text = currentKillsCount + "/" + killsNeededCount;
		
		checkWin();
	}
	
	public override void timerFinished()
	{
		GameManager.showHint("Time Passed...");
		GameManager.instance.doDeathAction(GameManager.MissionFailReason.Time);
	}
}
