using UnityEngine;

// Kills are counted as in the attack mode, but the target grows as each wave's enemies appear.
public class WavesType : AttackType
{
	public WavesType() 
	{
	}

	public override void gameStart ()
	{
		GameManager.showHint(GameManager.instance.getCurrentLevel().description);
		currentWave = 1;
	}

	public override void checkWin ()
	{
		if(currentKillsCount < killsNeededCount)
		{
			return;
		}
		if(currentWave >= GameManager.instance.getCurrentLevel().wavesCount)
		{
			GameManager.instance.doWinAction();
		}
		else
		{
			currentWave += 1;
			GameManager.showHint("Wave " + currentWave);
		}
	}
}
