using UnityEngine;

public class SurviveType : AbstractType
{
	public SurviveType() 
	{
	}

	public override void gameStart ()
	{
		GameManager.showHint(GameManager.instance.getCurrentLevel().description);
	}

	public override void timerFinished()
	{
		// Lasting until the timer ends is the goal.
		GameManager.instance.doWinAction();
	}
}
