// Stand-in for the Android ad SDK's Java class com.studio.shell.assist.SDKAssist, which can't be had here:
// it shows no ad, says where one would show, and has a rewarded video always ready.
using System;

namespace com.studio.shell.assist
{
	public static class SDKAssist
	{
		public static void showFailed() { Console.WriteLine("SDKAssist.showFailed: an interstitial ad would show now"); }
		public static void showWin() { Console.WriteLine("SDKAssist.showWin: an interstitial ad would show now"); }
		public static bool isIncentivizedAvailable(string tag) { return true; }
	}
}
