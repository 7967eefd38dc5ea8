/*
 * Builds a scene of named objects and components, calls Module.InitAndroidCustomAPI, then hands
 * each command-line word to Module. "win" and "fail" go to isAdShowWin and isAdShowFailed, and any
 * other word is shown only if isRewardLoaded accepts it. Finally it logs the panel, revive and
 * coin state.
 */
using UnityEngine;
using GameScripts;

// The Unity host's part: the scene's objects, then one SDK call for each command-line word.
public class Program
{
	public static void Main(string[] args)
	{
		new GameObject("USD");
		GameObject completePanel = new GameObject("CompletePanel");
		completePanel.SetActive(false);
		new GameObject("CanvasMain").AddComponent<mainlv>().completePanel = completePanel;
		MainEventsLog eventsLog = new GameObject("MainEventLog").AddComponent<MainEventsLog>();
		GameObject game = new GameObject("Game");
		Account_Manager account = game.AddComponent<Account_Manager>();
		game.AddComponent<PanelShop>();
		game.AddComponent<ShopManager>();
		Module.InitAndroidCustomAPI();
		foreach (string word in args) {
			if (word == "win") {
				Module.isAdShowWin();
			} else if (word == "fail") {
				Module.isAdShowFailed();
			} else if (Module.isRewardLoaded(word)) {
				Module.isAdShow(word);
			}
		}
		Debug.Log("complete panel shown: " + completePanel.activeSelf + ", player revived: " + eventsLog.reborn + ", coins: " + account.gameData.coin);
	}
}
