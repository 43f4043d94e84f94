// Stand-in for the App Store's billing: it always answers unpaid.
using System;

public static class AppStore {
	public static bool Buy(string productId)
	{
		Console.WriteLine("App Store: " + productId + " not paid");
		return false;
	}

	public static bool Restore(string productId)
	{
		Console.WriteLine("App Store: " + productId + " not owned");
		return false;
	}
}
