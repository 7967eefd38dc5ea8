/*
 * Static helpers connect game code to a native Android class through JNI, for rewarded ads, win
 * and fail ads, and coin price lookups. A reward goes from isAdShow to the AndroidCustomAPI
 * singleton, which picks a game component by the ad type string. InitAndroidCustomAPI must run
 * before isAdShow, because the singleton is only set when the component's Awake runs.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using GameScripts;

internal class Module
{
    //---广告相关
    public static void isAdShow(string adtype)
    {
        AndroidCustomAPI.instance.OnRewardCall (adtype);
    }
    /// <summary>
    /// Logs, then calls the native static "showFailed" method; the using block disposes the Java
    /// class handle afterwards.
    /// </summary>
    public static void isAdShowFailed(){
		Debug.Log("kyxFailed");
		using (AndroidJavaClass jc = new AndroidJavaClass("com.studio.shell.assist.SDKAssist"))
		{
			jc.CallStatic("showFailed");
		}
	}
	public static void isAdShowWin(){
		Debug.Log("kyxVictory2");
		using (AndroidJavaClass jc = new AndroidJavaClass("com.studio.shell.assist.SDKAssist"))
		{
			jc.CallStatic("showWin");
		}
	}

    //初始化类
    public static void InitAndroidCustomAPI() {
		// Find returns null if no object named "USD" is active, and the AddComponent call would
		// then throw. AddComponent runs Awake at once, which sets instance and renames this
		// object.
		GameObject obj = GameObject.Find ("USD");
		obj.AddComponent<AndroidCustomAPI> ();
		GameObject.DontDestroyOnLoad (obj);
		Debug.Log ("xxz，AndroidCustomAPI");
    }

    //商店相关
    //get coins number
    public static int getCoinPriceInt(int index)
    {
        int price = 0;
        switch (index)
        {
            case 1:
                price = 10000;
                break;
            case 2:
                price = 20000;
                break;
            case 3:
                price = 40000;
                break;
            case 4:
                price = 60000;
                break;
            case 5:
                price = 100000;
                break;
            case 6:
                price = 200000;
                break;
            default:
                break;
        }
        return price;
    }
    public static string getCoinPriceStr(int index)
    {
        string price = "";
        switch (index)
        {
            case 0:
                price = 10000 + "Coins";
                break;
            case 1:
                price = 20000 + "Coins";
                break;
            case 2:
                price = 40000 + "Coins";
                break;
            case 3:
                price = 60000 + "Coins";
                break;
            case 4:
                price = 100000 + "Coins";
                break;
            case 5:
                price = 200000 + "Coins";
                break;
            default:
                break;
        }
        return price;
    }

    public static bool isRewardLoaded(string tag){
        Debug.Log("xxz, isAvailable");
        // Returns false on any other platform without calling into Java.
        if(Application.platform != RuntimePlatform.Android){
            return false;
        }
        AndroidJNIHelper.debug = false;
        using (AndroidJavaClass jc = new AndroidJavaClass("com.studio.shell.assist.SDKAssist"))
		{
			return jc.CallStatic<bool>("isIncentivizedAvailable", tag);
		}
        
    }

    public static void ThrowNull()
    {
        // Always throws, so a call to it never returns.
        throw new System.NullReferenceException();
    }
}

public class AndroidCustomAPI : MonoBehaviour {
    
    public static AndroidCustomAPI instance;

    void Awake()
    {
        instance = this;
        // The object takes the class name, "AndroidCustomAPI", so it can be found under that name.
        gameObject.name = GetType().ToString();
        DontDestroyOnLoad(this);
    }

    public void OnRewardCall(string adtype){
        // The checks are independent, and an unknown type does nothing; a null adtype throws on
        // Equals.
        Debug.Log ("xxz, AndroidCustomAPI.OnRewardCallback(), adtype is " + adtype);
        if (adtype.Equals ("ninjia")) {
			GameObject.Find ("CanvasMain").GetComponent<mainlv> ().ShowComplete ();
        }
        if (adtype.Equals("liveVideo")) {
			GameObject.Find ("MainEventLog").GetComponent<MainEventsLog> ().XemXongVideo ();
        }
		if (adtype.Equals ("streetdunk")) {
			// Adds 3000 coins and saves at once, so the reward is kept even if the game closes.
			Account_Manager.instance.gameData.coin += 3000;
			Account_Manager.instance.SaveGameData (null);
        }
        if (adtype.Equals ("stickman")) {
			PanelShop.instance.HandleShowAdsResult2 ();
        }
        if (adtype.Equals ("knife")) {
            ShopManager.instance.GetPriceReward ();
        }
    }

    public void OnTestCall(string str){
        
    }
}
