/*
 * Shows the level description, fails with reason Defence when the position is entered, and wins
 * when the timer ends; unlike DefendType it leaves the menu bar alone.
 */
using UnityEngine;


public class RunType : AbstractType
{
	public RunType() 
	{
	}

	public override void gameStart ()
	{
		GameManager.showHint(GameManager.instance.getCurrentLevel().description);
	}
	
	public override void enterPositionEvent()
	{		
		GameManager.instance.doDeathAction(GameManager.MissionFailReason.Defence);
	}
	
	public override void timerFinished()
	{
		GameManager.instance.doWinAction();
	}
	
	public override void shotEvent (string info)
	{
		
	}
}
