// Stand-in for the native analytics bridge: the tracked event is written to the console.
using System;

public class NativeController
{
	public static void trackEvent(string name)
	{
		Console.WriteLine("event: " + name);
	}
}
