// The start: it does the engine's part. It builds the scene objects that the game looks up, then
// hands on, one command a line from standard input, the events that the player and the enemies raise.
using System;
using UnityEngine;

public class Program
{
	public static void Main(string[] args)
	{
		new GameObject("RootUI").AddComponent<vp_UFPSMobileDemo>();
		new GameObject("menu").AddComponent<GameMenuController>().menuBar = new GameObject("bar").AddComponent<TextMesh>();
		GameObject sound = new GameObject("sound");
		sound.AddComponent<AudioSource>();
		sound.AddComponent<SoundEffects>().headShotShout = new AudioClip { name = "headshot" };
		vp_FPPlayerEventHandler player = new GameObject("player").AddComponent<vp_FPPlayerEventHandler>();

		GameManager game = GameManager.instance;
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] words = line.Split(' ');
			switch (words[0])
			{
				case "start":
					game.setCurrentLevel(Enum.Parse<Level.LevelType>(words[1]), int.Parse(words[2]));
					GameManager.startGame(player);
					break;
				case "enemies":
					game.gameTypeHandler.incrementKillsNeededCount(int.Parse(words[1]));
					break;
				case "kill":
					game.addKill();
					break;
				case "shot":
					game.addShot(words[1]);
					break;
				case "position":
					game.enterPositionEvent();
					break;
				case "ammo":
					game.ammoFinished();
					break;
				case "timer":
					// Only a level with a time limit has a timer that runs out.
					if (game.isTimeTrackerNeeded())
					{
						game.timerFinished();
					}
					break;
				case "death":
					game.doDeathAction(GameManager.MissionFailReason.Death);
					break;
				case "player":
					Console.WriteLine("achieved level " + PlayerModel.instance.getAchievedLevel() + ", money " + PlayerModel.instance.money);
					break;
				default:
					Console.WriteLine("unknown command " + line);
					break;
			}
		}
	}
}
