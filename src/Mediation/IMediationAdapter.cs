/*
 * Declares managed views of the Java mediation adapter interfaces. The base interface is empty,
 * and the banner and interstitial interfaces each add one request method.
 */
using Android.App;
using Android.Runtime;

namespace Com.Google.Ads.Mediation
{
	[Register ("com/google/ads/mediation/MediationAdapter")]
	public interface IMediationAdapter : IJavaObject
	{
	}

	[Register ("com/google/ads/mediation/MediationBannerAdapter")]
	public interface IMediationBannerAdapter : IMediationAdapter
	{
		/// <summary>
		/// The banner request carries an AdSize that the interstitial request does not, so the
		/// interstitial request has one parameter fewer.
		/// </summary>
		void RequestBannerAd (IMediationBannerListener p0, Activity p1, Java.Lang.Object p2, AdSize p3, MediationAdRequest p4, Java.Lang.Object p5);
	}

	[Register ("com/google/ads/mediation/MediationInterstitialAdapter")]
	public interface IMediationInterstitialAdapter : IMediationAdapter
	{
		void RequestInterstitialAd (IMediationInterstitialListener p0, Activity p1, Java.Lang.Object p2, MediationAdRequest p3, Java.Lang.Object p4);
	}
}
