/*
 * These xUnit tests run Program.Main and Module against the stubs and assert on the console text
 * captured by a StringWriter.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class AdPlugInTests
{
	StringWriter output = new StringWriter();

	public AdPlugInTests()
	{
		// xUnit builds a new instance for each test, so each test gets its own writer.
		Console.SetOut(output);
	}

	[Fact]
	public void StartPaysEachRewardByItsExactTagAndKeepsTheCoins()
	{
		// A fresh folder makes the first Main start at zero coins.
		Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
		Program.Main(new[] { "ninjia", "liveVideo", "streetdunk", "stickman", "knife", "Knife" });
		Assert.Contains("complete panel shown: True, player revived: True, coins: 4500", output.ToString());
		// With no words nothing is paid, so the 4500 can only come from the file saved by the
		// first run, read by the new Account_Manager; the new MainEventsLog starts with reborn
		// false.
		Program.Main(new string[0]);
		Assert.Contains("revived: False, coins: 4500", output.ToString());
	}

	[Fact]
	public void RewardIsLoadedThroughTheSdkOnlyOnAndroid()
	{
		// Application.platform is static and shared across tests, so it is set back to Android
		// afterwards.
		Application.platform = RuntimePlatform.LinuxEditor;
		Assert.False(Module.isRewardLoaded("knife"));
		Application.platform = RuntimePlatform.Android;
		Assert.True(Module.isRewardLoaded("knife"));
	}

	[Fact]
	public void InterstitialsReachTheSdk()
	{
		Module.isAdShowWin();
		Module.isAdShowFailed();
		Assert.Contains("SDKAssist.showWin", output.ToString());
		Assert.Contains("SDKAssist.showFailed", output.ToString());
	}

	[Fact]
	public void CoinPricesCountPacksFromOneAndTextsFromZero()
	{
		// Prices run from index 0 to 7, and both ends give 0.
		Assert.Equal(new[] { 0, 10000, 20000, 40000, 60000, 100000, 200000, 0 }, Enumerable.Range(0, 8).Select(Module.getCoinPriceInt));
		Assert.Equal(new[] { "10000Coins", "20000Coins", "40000Coins", "60000Coins", "100000Coins", "200000Coins", "" }, Enumerable.Range(0, 7).Select(Module.getCoinPriceStr));
	}

	[Fact]
	public void ThrowNullThrows()
	{
		Assert.Throws<NullReferenceException>(Module.ThrowNull);
	}
}
