/*
 * Holding goal: hides the menu bar, shows the level description as a hint, fails with reason
 * Defence when the position is entered, and wins once the timer ends.
 */
using UnityEngine;


public class DefendType : AbstractType
{
	public DefendType() 
	{
	}

	public override void gameStart ()
	{
		MenuController<GameMenuController>.instance.menuBar.gameObject.SetActive(false);
		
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
