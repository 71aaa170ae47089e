// Stand-in for the Java ad SDK's mediation: the request, the adapter interfaces and listeners, and
// the adapter that serves its own banner and interstitial to a mediation listener.
using Android.Runtime;
using android.app;
using android.view;

namespace com.google.ads.mediation
{
	/// <summary>
	/// Holds only the request here. The SDK's class also exposes targeting, such as keywords,
	/// gender and testing, which this stub leaves out.
	/// </summary>
	public class MediationAdRequest
	{
		internal readonly AdRequest adRequest;

		public MediationAdRequest (AdRequest adRequest)
		{
			this.adRequest = adRequest;
		}
	}

	/// <summary>
	/// Empty in this stub. The SDK's banner adapter interface declares the request, view and
	/// destroy methods, which here only AdMobAdapter has.
	/// </summary>
	public interface MediationBannerAdapter
	{
	}

	/// <summary>
	/// Likewise empty. The SDK's interface declares requestInterstitialAd and showInterstitial.
	/// </summary>
	public interface MediationInterstitialAdapter
	{
	}

	public interface MediationBannerListener
	{
		void onDismissScreen (MediationBannerAdapter adapter);
		void onFailedToReceiveAd (MediationBannerAdapter adapter, AdRequest.ErrorCode error);
		void onLeaveApplication (MediationBannerAdapter adapter);
		void onPresentScreen (MediationBannerAdapter adapter);
		void onReceivedAd (MediationBannerAdapter adapter);
	}

	public interface MediationInterstitialListener
	{
		void onDismissScreen (MediationInterstitialAdapter adapter);
		void onFailedToReceiveAd (MediationInterstitialAdapter adapter, AdRequest.ErrorCode error);
		void onLeaveApplication (MediationInterstitialAdapter adapter);
		void onPresentScreen (MediationInterstitialAdapter adapter);
		void onReceivedAd (MediationInterstitialAdapter adapter);
	}
}

namespace com.google.ads.mediation.admob
{
	public class AdMobAdapterServerParameters
	{
		public string adUnitId;
	}

	public class AdMobAdapterExtras
	{
	}

	public class AdMobAdapter : MediationBannerAdapter, MediationInterstitialAdapter
	{
		AdView adView;
		InterstitialAd interstitialAd;

		public java.lang.Class getAdditionalParametersType ()
		{
			return java.lang.Class.forName (typeof (AdMobAdapterExtras).FullName);
		}

		public java.lang.Class getServerParametersType ()
		{
			return java.lang.Class.forName (typeof (AdMobAdapterServerParameters).FullName);
		}

		public View getBannerView ()
		{
			return adView;
		}

		public InterstitialAd getInterstitialAd ()
		{
			return interstitialAd;
		}

		protected AdView a (Activity activity, AdSize adSize, string adUnitId)
		{
			return new AdView (activity, adSize, adUnitId);
		}

		protected InterstitialAd a (Activity activity, string adUnitId)
		{
			return new InterstitialAd (activity, adUnitId);
		}

		public void requestBannerAd (MediationBannerListener listener, Activity activity, AdMobAdapterServerParameters serverParameters, AdSize adSize, MediationAdRequest mediationAdRequest, AdMobAdapterExtras extras)
		{
			adView = (AdView) JavaVM.CallVirtual (this, "a", activity, adSize, serverParameters.adUnitId);
			JavaVM.CallVirtual (adView, "setAdListener", new BannerRelay (listener, this));
			JavaVM.CallVirtual (adView, "loadAd", mediationAdRequest.adRequest);
		}

		public void requestInterstitialAd (MediationInterstitialListener listener, Activity activity, AdMobAdapterServerParameters serverParameters, MediationAdRequest mediationAdRequest, AdMobAdapterExtras extras)
		{
			interstitialAd = (InterstitialAd) JavaVM.CallVirtual (this, "a", activity, serverParameters.adUnitId);
			JavaVM.CallVirtual (interstitialAd, "setAdListener", new InterstitialRelay (listener, this));
			JavaVM.CallVirtual (interstitialAd, "loadAd", mediationAdRequest.adRequest);
		}

		public void showInterstitial ()
		{
			JavaVM.CallVirtual (interstitialAd, "show");
		}

		public void destroy ()
		{
			if (adView != null)
				JavaVM.CallVirtual (adView, "destroy");
		}

		class BannerRelay : AdListener
		{
			readonly MediationBannerListener listener;
			readonly AdMobAdapter adapter;

			public BannerRelay (MediationBannerListener listener, AdMobAdapter adapter)
			{
				this.listener = listener;
				this.adapter = adapter;
			}

			public void onDismissScreen (Ad ad) => listener.onDismissScreen (adapter);
			public void onFailedToReceiveAd (Ad ad, AdRequest.ErrorCode error) => listener.onFailedToReceiveAd (adapter, error);
			public void onLeaveApplication (Ad ad) => listener.onLeaveApplication (adapter);
			public void onPresentScreen (Ad ad) => listener.onPresentScreen (adapter);
			public void onReceiveAd (Ad ad) => listener.onReceivedAd (adapter);
		}

		class InterstitialRelay : AdListener
		{
			readonly MediationInterstitialListener listener;
			readonly AdMobAdapter adapter;

			public InterstitialRelay (MediationInterstitialListener listener, AdMobAdapter adapter)
			{
				this.listener = listener;
				this.adapter = adapter;
			}

			public void onDismissScreen (Ad ad) => listener.onDismissScreen (adapter);
			public void onFailedToReceiveAd (Ad ad, AdRequest.ErrorCode error) => listener.onFailedToReceiveAd (adapter, error);
			public void onLeaveApplication (Ad ad) => listener.onLeaveApplication (adapter);
			public void onPresentScreen (Ad ad) => listener.onPresentScreen (adapter);
			public void onReceiveAd (Ad ad) => listener.onReceivedAd (adapter);
		}
	}
}
