// Stand-in for the game's ad mediation over several ad networks, an ad service that is not
// rebuilt: it shows nothing and prints each request by its name.
using System;
using System.Runtime.CompilerServices;

public class AdsManager
{
	public static readonly AdsManager Instance = new AdsManager();

	static void Request([CallerMemberName] string name = "")
	{
		Console.WriteLine("Ads: " + name);
	}

	public void HideBanner() => Request();
	public void ShowBannerAtBottom() => Request();
	public void ShowSmartBannerAtBottom() => Request();
	public void ShowInterstitial() => Request();
	public void ShowAppLovinStartapp() => Request();
	public void ShowUnityAdmobStartapp() => Request();
	public void ShowHeyzappAmobStartapp() => Request();
	public void ShowUnityAdmobApplovinStartapp() => Request();
	public void ShowHeyzapAdmobUnityApplovinStartapp() => Request();
	public void ShowUnityHeyzappApplovinAdmobStartapp() => Request();
	public void ShownativeaddLargeBottomRight() => Request();
	public void ShownativeaddsmallTopLeft() => Request();
	public void DestroyNativeLargeBottomRight() => Request();
	public void DestroyNativeSmallTopLeft() => Request();
}
