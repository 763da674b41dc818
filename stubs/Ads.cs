// Stand-ins for the ad plugins of src/adstest.cs: they keep what was set up, loaded or cached, and
// print a line for an ad shown.
using System;
using System.Collections.Generic;
using System.Linq;

internal static class AdLog
{
	// A shown ad is used up: false is what stays loaded.
	internal static bool Show(bool ready, string ad)
	{
		if (ready)
		{
			Console.WriteLine(ad + " shown");
		}
		return false;
	}
}

namespace UnityEngine.Advertisements
{
	public class ShowOptions
	{
	}

	public static class Advertisement
	{
		private static bool initialized;
		public static void Initialize(string gameId, bool testMode) => initialized = true;
		/// <summary>
		/// Ready for any placement once initialized, unlike Unity Ads, which waits for that
		/// placement's ad to load.
		/// </summary>
		public static bool IsReady(string placementId) => initialized;
		/// <summary>
		/// Ignores the placement and options, unlike Unity Ads, which shows the given placement and
		/// reports through the options' result callback.
		/// </summary>
		public static void Show(string placementId, ShowOptions options) => AdLog.Show(initialized, "Unity Ads ad");
	}
}

public class AdmobAd
{
	public enum BannerAdType
	{
		SmartBannerPortrait
	}

	public enum AdLayout
	{
		Top
	}

	private static AdmobAd instance = new AdmobAd();
	private string banner;
	private bool interstitial;

	public static AdmobAd Instance() => instance;
	public void LoadBannerAd(BannerAdType type, AdLayout layout) => this.banner = type + " banner at " + layout;
	public void ShowBannerAd() => AdLog.Show(this.banner != null, "AdMob " + this.banner);
	public void LoadInterstitialAd(bool hidden) => this.interstitial = true;
	public void ShowInterstitialAd() => this.interstitial = AdLog.Show(this.interstitial, "AdMob interstitial");
}

namespace ChartboostSDK
{
	public enum CBLocation
	{
		Default
	}

	public static class CBExternal
	{
		private static bool cached;
		public static void cacheInterstitial(CBLocation location) => cached = true;
		public static void showInterstitial(CBLocation location) => cached = AdLog.Show(cached, "Chartboost interstitial at " + location);
	}
}

public static class AdColony
{
	private static string[] zones = new string[0];
	public static void Configure(string version, string appId, string[] zoneIds) => zones = zoneIds;
	public static bool IsVideoAvailable(string zoneId) => zones.Contains(zoneId);
	public static void ShowVideoAd(string zoneId) => AdLog.Show(IsVideoAvailable(zoneId), "AdColony video of zone " + zoneId);
}

namespace AppTrackerUnitySDK
{
	public static class AppTrackerAndroid
	{
		private static string session;
		private static HashSet<string> cached = new();
		public static void startSession(string apiKey) => session = apiKey;
		public static void loadModuleToCache(string placement) => cached.Add(placement);
		public static bool isAdReady(string placement) => session != null && cached.Contains(placement);
		public static void loadModule(string placement) => AdLog.Show(isAdReady(placement) && cached.Remove(placement), "Leadbolt " + placement);
	}
}

namespace StartApp
{
	public static class StartAppWrapper
	{
		private static bool initialized, loaded;
		public static void init() => initialized = true;
		public static void loadAd() => loaded = initialized;
		public static void showAd() => loaded = AdLog.Show(loaded, "StartApp ad");
	}
}
