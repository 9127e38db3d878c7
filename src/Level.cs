/*
 * Plain data record for one level: identity, category, goal, scene, spawn pose, goal targets and
 * rewards, all public and set directly.
 */
using UnityEngine;

public class Level {
	
	public enum LevelType {
		Mission,
		Business,
		Training
	}
	
	public enum GoalType {
		Training,
		Attack,
		Survive,
		Defend,
		Run,
		Find,
		Waves
	}
	
	public int id;
	public string name;
	public LevelType type;
	public GoalType goalType;
	public string scene;
	public Vector3 startPosition;
	public Vector3 startRotation;
	public string description;
	public int price;
	public GameObject gameObject;
	
	public int killsCount;
	public int headshotsCount;
	public int wavesCount;
	public float gameDuration;
	public int moneyBonus;
	public bool disableSitDown;
	public string possibleEarnings;
	public string earningType;
	public int earningAmmount;
	public float lockDays;
	
	
	/// <summary>
	/// Only the first five fields are taken here, so fields such as price or killsCount stay at
	/// zero, null or false until assigned.
	/// </summary>
	public Level (int id, string name, LevelType type, GoalType goalType, string scene)
	{
		this.id = id;
		this.name = name;
		this.type = type;
		this.goalType = goalType;
		this.scene = scene;
	}
}
