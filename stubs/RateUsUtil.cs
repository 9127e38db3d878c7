// Stand-in for the store's rating dialog: nobody answers the dialog here, so the rating is never
// done, and showing the dialog is written to the console.
using System;

public class RateUsUtil
{
	public static bool isRatingDone()
	{
		return false;
	}

	public static void showDialog()
	{
		Console.WriteLine("rate us dialog");
	}
}
