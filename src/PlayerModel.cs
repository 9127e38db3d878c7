using System;
using System.Collections.Generic;

public class PlayerModel {

	static PlayerModel _instance;
	int achievedLevel;
	public int money;
	// When the ticket of each business level id was used; the level's lockDays count from there.
	public Dictionary<int, DateTime> businessTicketUsed = new Dictionary<int, DateTime>();

	public static PlayerModel instance {
		get {
			if (_instance == null) {
				_instance = new PlayerModel();
			}
			return _instance;
		}
	}

	public int getAchievedLevel() {
		return achievedLevel;
	}

	public void setAchievedLevel(int level) {
		achievedLevel = level;
	}

	public void addMoney(int amount) {
		money += amount;
	}

	public void setBusinessTicketUsed(Level level) {
		businessTicketUsed[level.id] = DateTime.Now;
	}
}
