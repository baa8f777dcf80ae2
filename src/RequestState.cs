/*
 * Shared enums and constants for ad mediation: store platform, banner networks and sizes, native
 * ad type, show mechanism, request state, requested ad type and analytics choice. Also here are a
 * callback interface for real-time-bidding responses and the hash key strings.
 */
using System;
using UnityEngine;

public enum Platform {
	Google = 41,
	Apple = 42,
	Amazon = 43
}

public enum AdNetworkTypeBanner{
	APPLOVINBANNER = 42,
	ADMOBBANNER = 28
}

public enum AdmobBannerSize
{
	Banner = 1,
	MediumRectangle = 2,
	IABBanner = 3,
	Leaderboard = 4,
	SmartBanner = 5
}

public enum NativeAds {
	ADMOBNATIVEAD = 27,
}

public enum IronSourceBannerSize
{
	BANNER = 1,
	LARGE_BANNER = 2,
	RECTANGLE_BANNER = 3,
	/// <summary>
	/// Still usable, but the compiler warns on each reference.
	/// </summary>
	[System.Obsolete]
	TABLET_BANNER = 4,
	SMART_BANNER = 5
}

public enum IronSourceBannerPosition
{
	TOP = 1,
	BOTTOM = 2
}

public enum ConsoliAdsShowAdMechanism{
	RoundRobin = 1,
	Priority = 2
}

/// <summary>
/// Values start at 1, so default(RequestState), which is 0, matches no named state.
/// </summary>
public enum RequestState 
{
	Idle            = 1,
	Requested       = 2,
	Completed       = 3,
	Failed          = 4
}

public enum RequestedAdType
{
	InterstitialAd      = 1,
	RewardedVideoAd     = 2
}


public enum Analytics{
				
		NoAnalytics = 0,
		Google = 16,
		Flurry = 17,

}

/// <summary>
/// Implementers get one of two callbacks per request, each with the ad type, scene ID and
/// initializing flag; only success carries a CAScene.
/// </summary>
public interface RTBNetworkResponseInterface
{
	void OnRequestSucceedWithScene(RequestedAdType requestedAdType, int sceneID, CAScene scene, bool initializing);
	void OnRequestFailed(RequestedAdType requestedAdType, int sceneID, bool initializing);
}

public static class RTBConstants
{
	public const string Interstitial_Hash_Key = "interstitialAd";
	public const string Rewarded_Hash_Key = "RewardedAd";
	public const string Interstitial_Failover_Hash_Key = "interstitialFailover";
	public const string Rewarded_Failover_Hash_Key = "rewardedFailover";
	public const string RTBKey = "isRtb";
}
