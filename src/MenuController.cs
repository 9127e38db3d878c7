/*
 * Awake publishes each subclass's latest component through its own static instance field.
 */
using UnityEngine;

public class MenuController<T> : MonoBehaviour where T : MenuController<T>
{
	public static T instance;

	protected void Awake()
	{
		instance = (T)this;
	}
}
