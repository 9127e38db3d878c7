using UnityEngine;

public abstract class AbstractType
{
	public int currentWave;
	public int killsNeededCount;

	public abstract void gameStart ();

	// A mode overrides only the events that count towards its goal; the others change nothing.
	public virtual void checkWin ()
	{
	}

	public virtual void incrementKillsNeededCount (int count)
	{
		killsNeededCount += count;
	}

	public virtual void addKill ()
	{
	}

	public virtual void timerFinished ()
	{
	}

	public virtual void enterPositionEvent ()
	{
	}

	public virtual void shotEvent (string info)
	{
	}
}
