/*
 * Keeps a coin balance in GameData that Account_Manager loads from a text file on Awake and writes
 * back in SaveGameData. PanelShop and ShopManager add fixed rewards (500 and 1000 coins) through
 * the static Account_Manager.instance and save straight away, so Account_Manager must have woken
 * first. mainlv shows a completion panel and MainEventsLog records a revive.
 */
using System;
using System.IO;
using UnityEngine;

namespace GameScripts
{
	public class GameData
	{
		public int coin;
	}

	public class Account_Manager : MonoBehaviour
	{
		public static Account_Manager instance;
		public GameData gameData = new GameData();
		/// <summary>
		/// Evaluated when the component is constructed, so a later change to
		/// Application.persistentDataPath doesn't move an existing manager's file.
		/// </summary>
		string savePath = Path.Combine(Application.persistentDataPath, "gamedata.txt");

		void Awake()
		{
			instance = this;
			if (File.Exists(savePath)) {
				// Text that isn't a whole number makes int.Parse throw out of Awake, and then
				// instance is already set but the coins stay at zero.
				gameData.coin = int.Parse(File.ReadAllText(savePath));
			}
		}

		public void SaveGameData(Action onSaved)
		{
			File.WriteAllText(savePath, gameData.coin.ToString());
			Debug.Log("Account_Manager: saved " + gameData.coin + " coins");
			onSaved?.Invoke();
		}
	}

	public class mainlv : MonoBehaviour
	{
		public GameObject completePanel;

		public void ShowComplete() { completePanel.SetActive(true); }
	}

	public class MainEventsLog : MonoBehaviour
	{
		public bool reborn;

		// Xem xong video: the player watched the whole video and is revived.
		public void XemXongVideo() { reborn = true; }
	}

	public class PanelShop : MonoBehaviour
	{
		public static PanelShop instance;

		void Awake() { instance = this; }

		public void HandleShowAdsResult2()
		{
			Account_Manager.instance.gameData.coin += 500;
			Account_Manager.instance.SaveGameData(null);
		}
	}

	public class ShopManager : MonoBehaviour
	{
		public static ShopManager instance;

		void Awake() { instance = this; }

		public void GetPriceReward()
		{
			Account_Manager.instance.gameData.coin += 1000;
			Account_Manager.instance.SaveGameData(null);
		}
	}
}
