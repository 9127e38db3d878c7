/*
 * Feeds each test's commands to Program.Main as standard input and compares the whole console
 * output, line by line, with the lines expected for a mode, progress or sound.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so that the tests, which share the game's singletons and the console, run one at a time.
public class GameTests
{
	static string[] run(string input)
	{
		// Restoring the real writer in finally keeps a throwing run from leaving the console
		// redirected.
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		try
		{
			// Main returns once ReadLine yields null at the end of the script.
			Program.Main(new string[0]);
		}
		finally
		{
			Console.SetOut(console);
		}
		return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void findShowsTheBarWinsAtTheTargetAndFailsOnTimeOut()
	{
		// Two registered enemies: the bar goes from 0/2 to 2/2 and the second kill wins; after the
		// restart the timer fails the mission.
		Assert.Equal(new[] {
			"HUD: Find and Kill all enemies", "event: mission_started_5", "bar: 0/2", "bar: 1/2", "bar: 2/2",
			"event: level win Find", "win menu", "rate us dialog",
			"HUD: Find and Kill all enemies", "event: mission_started_5", "HUD: Time Passed...", "event: level loose Find", "death menu",
		}, run("start Mission 5\nenemies 2\nkill\nkill\nstart Mission 5\ntimer\n"));
	}

	[Fact]
	public void attackWinsAtTheLevelKillTargetAndFailsOnTimeOut()
	{
		Assert.Equal(new[] {
			"HUD: Kill 3 enemies", "event: mission_started_1", "event: level win Attack", "win menu", "rate us dialog",
			"HUD: Kill 3 enemies", "event: mission_started_1", "HUD: Time Passed...", "event: level loose Attack", "death menu",
		}, run("start Mission 1\nkill\nkill\nkill\nstart Mission 1\ntimer\n"));
	}

	[Fact]
	public void surviveWinsWhenTheTimerEnds()
	{
		Assert.Equal(new[] {
			"HUD: Stay alive until the time is over", "event: mission_started_2", "event: level win Survive", "win menu", "rate us dialog",
		}, run("start Mission 2\nkill\ntimer\n"));
	}

	[Fact]
	public void wavesShowsEachClearedWaveAndWinsOnTheLastWithNoTimeLimit()
	{
		// The timer line prints nothing; the enemies lines raise the kill target to 2, 3 and 4,
		// and reaching it clears wave 1, then wave 2, then wins on wave 3.
		Assert.Equal(new[] {
			"HUD: Clear 3 waves of enemies", "event: mission_started_6", "HUD: Wave 2", "HUD: Wave 3",
			"event: level win Waves", "win menu", "rate us dialog",
		}, run("start Mission 6\ntimer\nenemies 2\nkill\nkill\nenemies 1\nkill\nenemies 1\nkill\n"));
	}

	[Fact]
	public void defendAndRunHideTheBarFailAtThePositionAndWinWhenTheTimerEnds()
	{
		Assert.Equal(new[] {
			"HUD: Keep the enemies off the position", "event: mission_started_3", "event: level loose Defend", "death menu",
			"HUD: Find and Kill all enemies", "event: mission_started_5",
			"HUD: Cover the run until the time is over", "event: mission_started_4", "event: level win Run", "win menu", "rate us dialog",
		}, run("start Mission 3\nposition\nstart Mission 5\nstart Mission 4\ntimer\n"));
		// After defend, find and run, the bar stays hidden.
		Assert.False(GameObject.Find("bar").activeSelf);
	}

	[Fact]
	public void trainingHasNoOutcomeAndUnknownCommandsAreSaid()
	{
		// Training answers no event with a win or loss; only the unknown word prints.
		Assert.Equal(new[] {
			"HUD: Training", "event: training_started_0", "unknown command fly",
		}, run("start Training 0\nkill\nshot body\nposition\ntimer\nfly\n"));
	}

	[Fact]
	public void onlyTheFurthestRegularLevelWonRaisesProgressAndPaysOnce()
	{
		// Money is read first, as the shared singletons may keep money added by tests that ran
		// earlier.
		PlayerModel.instance.setAchievedLevel(1);
		int money = PlayerModel.instance.money;
		// Only the first win of mission 1 moves progress to 2 and pays its 100; the repeat and the
		// business win change neither, and the business win shows no rating dialog.
		string won = "achieved level 2, money " + (money + 100);
		Assert.Equal(new[] {
			"HUD: Kill 3 enemies", "event: mission_started_1", "event: level win Attack", "win menu", "rate us dialog", won,
			"HUD: Kill 3 enemies", "event: mission_started_1", "event: level win Attack", "win menu", "rate us dialog", won,
			"HUD: Kill the target", "event: business_started_0", "event: level win Contract", "win menu", won,
		}, run("start Mission 1\nkill\nkill\nkill\nplayer\nstart Mission 1\nkill\nkill\nkill\nplayer\nstart Business 0\nkill\nplayer\n"));
		Assert.True(PlayerModel.instance.businessTicketUsed.ContainsKey(0));
	}

	[Fact]
	public void shotsAmmoAndDeath()
	{
		// A head shot plays the shout and a body shot nothing; running out of ammo only shows a
		// hint, and death fails the mission.
		Assert.Equal(new[] {
			"HUD: Kill 3 enemies", "event: mission_started_1", "sound: headshot", "HUD: no ammo", "event: level loose Attack", "death menu",
		}, run("start Mission 1\nshot head\nshot body\nammo\ndeath\n"));
	}
}
