// Stand-in for the Android ad SDK's Java class com.studio.shell.assist.SDKAssist, which can't be had here:
// it shows no ad, says where one would show, and has a rewarded video always ready.
using System;

namespace com.studio.shell.assist
{
	public static class SDKAssist
	{
		public static void showFailed() { Console.WriteLine("SDKAssist.showFailed: interstitial ad"); }
		public static void showWin() { Console.WriteLine("SDKAssist.showWin: interstitial ad"); }
		public static bool isIncentivizedAvailable(string tag) { return true; }
	}
}
