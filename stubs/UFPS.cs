// Stand-in for the UFPS first-person asset: only the members that the game's scripts call. The
// HUD and the menus it would show are written to the console.
using System;
using UnityEngine;

public class vp_FPPlayerEventHandler : MonoBehaviour
{
	public class Message
	{
		public void Send(string text)
		{
			Console.WriteLine("HUD: " + text);
		}
	}

	public Message HUDText = new Message();
}

public class vp_UFPSMobileDemo : MonoBehaviour
{
	public void openWinMenu()
	{
		Console.WriteLine("win menu");
	}

	public void openDeathMenu()
	{
		Console.WriteLine("death menu");
	}
}
