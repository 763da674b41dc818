/*
 * Puts several advertising SDKs behind one lazily created shared instance, with init or cache
 * calls and matching show calls for each network. The IEnumerator methods check once per frame
 * until an ad is ready and then show it. Because the class is not a MonoBehaviour, a component
 * must run them with StartCoroutine. Unity Ads and AdColony take their ids from fields, and every
 * Leadbolt call uses the inapp module.
 */
using System.Collections;
using AppTrackerUnitySDK;
using ChartboostSDK;
using UnityEngine;
using UnityEngine.Advertisements;

public class adstest
{
	private static adstest _instance;

	public string AdmobBannerId = string.Empty;

	public string AdmobIntertestialID = string.Empty;

	public string UntiyAdId = "YOUR_UNITY_ADS_GAME_ID";

	public static string AppID = "YOUR_ADCOLONY_APP_ID";

	public static string Appversion = string.Empty;

	public static string ZoneID = "YOUR_ADCOLONY_ZONE_ID";

	public static string leatboltApiKey = "YOUR_LEADBOLT_API_KEY";

	public static adstest Instance
	{
		get
		{
			if (adstest._instance == null)
			{
				adstest._instance = new adstest();
				return adstest._instance;
			}
			return adstest._instance;
		}
	}

	public void InitializeUnityAds(bool testmode = false)
	{
		Advertisement.Initialize(this.UntiyAdId, testmode);
	}

	public void Load_Admob_Banner()
	{
		AdmobAd.Instance().LoadBannerAd(AdmobAd.BannerAdType.SmartBannerPortrait, AdmobAd.AdLayout.Top);
	}

	public void Show_Admob_Bnanner()
	{
		AdmobAd.Instance().ShowBannerAd();
	}

	public void InitChatboost()
	{
		// Caches the default-location interstitial that ShowChatboost later displays.
		CBExternal.cacheInterstitial(CBLocation.Default);
	}

	public void ShowChatboost()
	{
		CBExternal.showInterstitial(CBLocation.Default);
	}

	public void Load_Admob_InterstitialAd()
	{
		AdmobAd.Instance().LoadInterstitialAd(false);
	}

	public void Show_Admob_InterstitialAd()
	{
		AdmobAd.Instance().ShowInterstitialAd();
	}

	public IEnumerator displayunityads()
	{
		// Yields one frame per check until the default placement reports ready.
		while (!Advertisement.IsReady(null))
		{
			yield return null;
		}
		Advertisement.Show(null, null);
		yield return null;
	}

	public void InitializeAdsColony()
	{
		// Configures AdColony with the single zone that DisplayColonyAds waits on.
		AdColony.Configure(adstest.Appversion, adstest.AppID, new string[]
		{
			adstest.ZoneID
		});
	}

	public IEnumerator DisplayColonyAds()
	{
		while (!AdColony.IsVideoAvailable(adstest.ZoneID))
		{
			yield return null;
		}
		AdColony.ShowVideoAd(adstest.ZoneID);
	}

	public IEnumerator ShowLeadboltIntertestial()
	{
		while (!AppTrackerAndroid.isAdReady("inapp"))
		{
			yield return null;
		}
		AppTrackerAndroid.loadModule("inapp");
	}

	public void InitLeatbolt()
	{
		AppTrackerAndroid.startSession(adstest.leatboltApiKey);
	}

	public void CacheLeatbolt()
	{
		AppTrackerAndroid.loadModuleToCache("inapp");
	}

	public void Init_StartApp()
	{
		StartApp.StartAppWrapper.init();
		StartApp.StartAppWrapper.loadAd();
	}

	public void Show_startApp()
	{
		// Requests the next ad right after showing one, so an ad is loaded for the following call.
		StartApp.StartAppWrapper.showAd();
		StartApp.StartAppWrapper.loadAd();
	}
}
