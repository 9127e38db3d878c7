/*
 * Training goal: shows a fixed hint at start and ignores shots.
 */
using UnityEngine;


public class TrainingType : AbstractType
{
	public TrainingType() 
	{
	}

	public override void gameStart ()
	{
		GameManager.showHint("Training");
	}
	
	public override void shotEvent (string info)
	{
		
	}
}
