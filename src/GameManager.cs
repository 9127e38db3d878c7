/*
 * Keeps one lazily created game state for the current level and runs a match on it. startGame
 * picks a goal-specific handler and starts it, and in-game events such as kills, shots, timer
 * expiry and reaching a position are passed on to that handler. Win and death actions set
 * isGameFinished, log the result and open the matching menu on the "RootUI" object. A level must
 * be set before startGame, which reads the field directly rather than through getCurrentLevel's
 * fallback.
 */
using UnityEngine;
using System.Collections.Generic;

public class GameManager {

	static GameManager _instance;
	Level currentLevel;
	public bool isGameFinished;
	/// <summary>
	/// Static so the static showHint can reach it; it stays null until startGame stores it.
	/// </summary>
	static vp_FPPlayerEventHandler playerEventHandler = null;


	public AbstractType gameTypeHandler;
	public Dictionary<int, EnemyScript> registeredEnemies = new Dictionary<int, EnemyScript>();
	/// <summary>
	/// Level index that getCurrentLevel loads when no level has been set.
	/// </summary>
	public int defaultLevel;
	public int selectedSniperId;
	public bool hasArmor;

	public static GameManager instance {
		get {
			if (_instance == null) {
				_instance = new GameManager();
			}
			return _instance;
		}
	}

    public void setupCounter() {
        isGameFinished = false;
    }

	/// <summary>
	/// Business levels use up a ticket before play starts. Defend and Run share DefendType, and any
	/// goal not listed falls through to TrainingType. The tracked event is named by level type plus
	/// id, so mission level 3 logs "mission_started_3".
	/// </summary>
	public static void startGame(vp_FPPlayerEventHandler playerEH) {
        playerEventHandler = playerEH;

		if (instance.currentLevel.type == Level.LevelType.Business) {
			PlayerModel.instance.setBusinessTicketUsed(instance.currentLevel);
		}

		if (instance.currentLevel.goalType == Level.GoalType.Find) {
			instance.gameTypeHandler = new FindType();
			instance.gameTypeHandler.gameStart();
		} else if (instance.currentLevel.goalType == Level.GoalType.Survive) {
			instance.gameTypeHandler = new SurviveType();
			instance.gameTypeHandler.gameStart();
		} else if (instance.currentLevel.goalType == Level.GoalType.Waves) {
			instance.gameTypeHandler = new WavesType();
			instance.gameTypeHandler.gameStart();
		} else if (instance.currentLevel.goalType == Level.GoalType.Defend
                || instance.currentLevel.goalType == Level.GoalType.Run
        ){
			instance.gameTypeHandler = new DefendType();
			instance.gameTypeHandler.gameStart();
		} else if (instance.currentLevel.goalType == Level.GoalType.Attack) {
			instance.gameTypeHandler = new AttackType();
			instance.gameTypeHandler.gameStart();
		} else {
			instance.gameTypeHandler = new TrainingType();
			instance.gameTypeHandler.gameStart();
		}

        if (instance.currentLevel.type == Level.LevelType.Business) {
            NativeController.trackEvent("business_started_" + instance.getCurrentLevel().id);
        } else if (instance.currentLevel.type == Level.LevelType.Mission) {
            NativeController.trackEvent("mission_started_" + instance.getCurrentLevel().id);
        } else {
            NativeController.trackEvent("training_started_" + instance.getCurrentLevel().id);
        }

        TimerUtil.release();
	}

	public void addKill() {
		gameTypeHandler.addKill();
	}

	/// <summary>
	/// Only the exact string "head" plays the shout; every info string still goes to the handler.
	/// </summary>
	public void addShot(string info) {
		if (info == "head") {
			SoundEffects.playSound(SoundEffects.instance.headShotShout);
		}
		gameTypeHandler.shotEvent(info);
	}

	public void timerFinished() {
		gameTypeHandler.timerFinished();
	}
	
	public void enterPositionEvent() {
		gameTypeHandler.enterPositionEvent();
	}
	
	public void ammoFinished() {
		showHint("no ammo");
	}

	/// <summary>
	/// Progress moves on only when this level is the furthest one reached and is not Business. With
	/// achieved level 4, winning level 4 sets it to 5 and adds any positive moneyBonus; replaying
	/// level 2 changes neither. The rating dialog is skipped for level id 0.
	/// </summary>
	public void doWinAction() {
		isGameFinished = true;
        if (PlayerModel.instance.getAchievedLevel() <= currentLevel.id 
                && currentLevel.type != Level.LevelType.Business) {
			PlayerModel.instance.setAchievedLevel(currentLevel.id + 1);
            if (currentLevel.moneyBonus > 0) {
                PlayerModel.instance.addMoney(currentLevel.moneyBonus);
            }
		} else {
			// do nothing, level alredy achieved
		}

        NativeController.trackEvent("level win " + currentLevel.name);

        GameObject.Find("RootUI").GetComponent<vp_UFPSMobileDemo>().openWinMenu();
        if (!RateUsUtil.isRatingDone() && currentLevel.id > 0) {
            RateUsUtil.showDialog();
        }
	}

	public enum MissionFailReason {
		Death,
		Time,
		Defence,
		Run
	};
	public void doDeathAction(MissionFailReason reason) {
		isGameFinished = true;

        NativeController.trackEvent("level loose " + currentLevel.name);

        GameObject.Find("RootUI").GetComponent<vp_UFPSMobileDemo>().openDeathMenu();
	}

	/// <summary>
	/// Needs startGame to have run first so playerEventHandler is set.
	/// </summary>
	public static void showHint(string hint) {
		playerEventHandler.HUDText.Send(hint);
	}

	/// <summary>
	/// A gameDuration of 0 means the level has no time limit.
	/// </summary>
	public bool isTimeTrackerNeeded() {
		if (instance.getCurrentLevel().gameDuration == 0) {
			return false;
		}
		return true;
	}
	
    public void setSelectedSniperId(int id) {
		selectedSniperId = id;
	}
	
	public int getSelectedSniperId() {
		return selectedSniperId;
	}

	public void setCurrentLevel(Level.LevelType type, int id) {
		// Business ids index BusinessLevels; every other type indexes Levels.
		if (type == Level.LevelType.Business) {
			this.currentLevel = BusinessLevels.instance.getByIndex(id);
		} else {
			this.currentLevel = Levels.instance.getByIndex(id);
		}
	}

    public void setCurrentLevel(Level level) {
        currentLevel = level;
    }

	public Level getCurrentLevel() {
		if (currentLevel == null) {
			currentLevel = Levels.instance.getByIndex(defaultLevel);
		}
		return currentLevel;
	}

}
