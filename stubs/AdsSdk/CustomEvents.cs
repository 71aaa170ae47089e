// Stand-in for the Java ad SDK's custom events: the ad server's setting of which ad units a custom
// event serves, the interfaces an app's custom event implements, and the listener that relays what
// the custom event reports to the ad's own listener.
using System;
using System.Collections.Concurrent;
using android.app;
using android.view;
using com.google.ads.mediation;
using com.google.ads.mediation.customevent;

namespace com.google.ads
{
	public static class AdServer
	{
		internal record CustomEventSetting (string ClassName, string Label, string Parameter);

		static readonly ConcurrentDictionary<string, CustomEventSetting> customEvents = new ConcurrentDictionary<string, CustomEventSetting> ();

		/// <summary>
		/// Says that the ad unit is served by the custom event of that Java class name.
		/// </summary>
		public static void serveByCustomEvent (string adUnitId, string className, string label, string parameter)
		{
			customEvents [adUnitId] = new CustomEventSetting (className, label, parameter);
		}

		internal static CustomEventSetting customEventFor (string adUnitId)
		{
			return adUnitId != null && customEvents.TryGetValue (adUnitId, out var setting) ? setting : null;
		}
	}

	class CustomEventRelay : CustomEventBannerListener, CustomEventInterstitialListener
	{
		readonly Ad ad;
		readonly Func<AdListener> adListener;
		readonly Action received;

		public CustomEventRelay (Ad ad, Func<AdListener> adListener, Action received)
		{
			this.ad = ad;
			this.adListener = adListener;
			this.received = received;
		}

		public void onReceivedAd (View view)
		{
			onReceivedAd ();
		}

		public void onReceivedAd ()
		{
			received ();
			adListener ()?.onReceiveAd (ad);
		}

		public void onFailedToReceiveAd ()
		{
			adListener ()?.onFailedToReceiveAd (ad, AdRequest.ErrorCode.NO_FILL);
		}

		public void onPresentScreen ()
		{
			adListener ()?.onPresentScreen (ad);
		}

		public void onDismissScreen ()
		{
			adListener ()?.onDismissScreen (ad);
		}

		public void onLeaveApplication ()
		{
			adListener ()?.onLeaveApplication (ad);
		}

		// The ad's listener has no click report.
		public void onClick ()
		{
		}
	}
}

namespace com.google.ads.mediation.customevent
{
	public interface CustomEvent
	{
		void destroy ();
	}

	public interface CustomEventBanner : CustomEvent
	{
		void requestBannerAd (CustomEventBannerListener listener, Activity activity, string label, string serverParameter, AdSize adSize, MediationAdRequest mediationAdRequest, object customEventExtra);
	}

	public interface CustomEventInterstitial : CustomEvent
	{
		void requestInterstitialAd (CustomEventInterstitialListener listener, Activity activity, string label, string serverParameter, MediationAdRequest mediationAdRequest, object customEventExtra);
		void showInterstitial ();
	}

	public interface CustomEventListener
	{
		void onDismissScreen ();
		void onFailedToReceiveAd ();
		void onLeaveApplication ();
		void onPresentScreen ();
	}

	public interface CustomEventBannerListener : CustomEventListener
	{
		void onClick ();
		void onReceivedAd (View view);
	}

	public interface CustomEventInterstitialListener : CustomEventListener
	{
		void onReceivedAd ();
	}
}
