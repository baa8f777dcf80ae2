// Stand-in for the ConsoliAds ad SDK: there is no ad network. Each call writes one line saying what
// was asked, and no ad is shown.
using System;

public class ConsoliAds
{
	public static readonly ConsoliAds Instance = new ConsoliAds();

	public void initialize(bool userConsent) => Console.WriteLine("ad: initialize " + userConsent);
	public void ShowBanner(int sceneIndex) => Console.WriteLine("ad: ShowBanner " + sceneIndex);
	public void HideBanner() => Console.WriteLine("ad: HideBanner");
	public void ShowInterstitial(int sceneIndex) => Console.WriteLine("ad: ShowInterstitial " + sceneIndex);
	public void LoadRewarded(int sceneIndex) => Console.WriteLine("ad: LoadRewarded " + sceneIndex);
}

/// <summary>Stand-in for the SDK's ad scene, which RequestState.cs names.</summary>
public class CAScene { }
