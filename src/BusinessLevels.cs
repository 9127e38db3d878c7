/// <summary>
/// Holds the business levels, ids 0 and 1, in their own list apart from the regular levels; its
/// instance hides Levels.instance, so the static type a caller names picks the list.
/// </summary>
public class BusinessLevels : Levels {

	static BusinessLevels _instance;

	public static new BusinessLevels instance {
		get {
			if (_instance == null) {
				_instance = new BusinessLevels();
			}
			return _instance;
		}
	}

	BusinessLevels() : base(
		new Level(0, "Contract", Level.LevelType.Business, Level.GoalType.Attack, "contract") { description = "Kill the target", killsCount = 1, gameDuration = 60, moneyBonus = 500 },
		new Level(1, "Search", Level.LevelType.Business, Level.GoalType.Find, "search") { description = "Find the targets", gameDuration = 120, moneyBonus = 500 }) {
	}
}
