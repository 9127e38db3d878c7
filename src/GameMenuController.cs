using UnityEngine;

public class GameMenuController : MenuController<GameMenuController>
{
	// The kill counter bar, shown by the find mode only.
	public TextMesh menuBar;
}
