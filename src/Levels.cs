/*
 * Keeps the regular levels, training and six missions, in one list built on first access and read
 * by index; subclasses pass their own levels through the protected constructor.
 */
using System.Collections.Generic;

public class Levels {

	static Levels _instance;
	List<Level> levels;

	public static Levels instance {
		get {
			if (_instance == null) {
				// Each mission sets only the fields its goal uses: killsCount for attack,
				// wavesCount and no gameDuration for waves, and none of them for training.
				_instance = new Levels(
					new Level(0, "Training", Level.LevelType.Training, Level.GoalType.Training, "training") { description = "Training" },
					new Level(1, "Attack", Level.LevelType.Mission, Level.GoalType.Attack, "attack") { description = "Kill 3 enemies", killsCount = 3, gameDuration = 120, moneyBonus = 100 },
					new Level(2, "Survive", Level.LevelType.Mission, Level.GoalType.Survive, "survive") { description = "Stay alive until the time is over", gameDuration = 90, moneyBonus = 150 },
					new Level(3, "Defend", Level.LevelType.Mission, Level.GoalType.Defend, "defend") { description = "Keep the enemies off the position", gameDuration = 90, moneyBonus = 200 },
					new Level(4, "Run", Level.LevelType.Mission, Level.GoalType.Run, "run") { description = "Cover the run until the time is over", gameDuration = 60, moneyBonus = 200 },
					new Level(5, "Find", Level.LevelType.Mission, Level.GoalType.Find, "find") { description = "Find and kill all enemies", gameDuration = 180, moneyBonus = 250 },
					new Level(6, "Waves", Level.LevelType.Mission, Level.GoalType.Waves, "waves") { description = "Clear 3 waves of enemies", wavesCount = 3, moneyBonus = 300 });
			}
			return _instance;
		}
	}

	// Each level's id is its index in its own list.
	protected Levels(params Level[] levels) {
		// Copies the array into a new list, so later changes to the array passed in do not reach
		// it.
		this.levels = new List<Level>(levels);
	}

	public Level getByIndex(int index) {
		return levels[index];
	}
}
