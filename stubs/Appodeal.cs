// stand-in for the Appodeal ad plug-in: no ad network; an ad type is loaded once it is initialized, and showing it uses it up
using System.Collections.Generic;

namespace AppodealAds.Unity.Api {
	public static class Appodeal {
		public const int INTERSTITIAL = 1;
		public const int REWARDED_VIDEO = 2;

		public static int shown;   // the type of the last ad shown, 0 for none
		static readonly HashSet<int> loaded = new HashSet<int> ();

		public static void initialize (string appKey, int adTypes) => loaded.Add (adTypes);

		public static bool isLoaded (int adTypes) => loaded.Contains (adTypes);

		public static void show (int adTypes) {
			if (loaded.Remove (adTypes)) {
				shown = adTypes;
			}
		}
	}
}
