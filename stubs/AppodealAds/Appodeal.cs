/*
 * Stand-in for the Appodeal ad SDK: no ad network can be reached here, so show only writes
 * that an ad of the given type was shown.
 */
using System;

namespace AppodealAds.Unity.Api
{
	public static class Appodeal
	{
		public static void show (int adTypes)
		{
			Console.WriteLine ("Appodeal: ad of type " + adTypes + " shown");
		}
	}
}
