/*
 * Checks app-defined custom events that are registered under Java class names.
 * AdServer.serveByCustomEvent ties an ad unit id to one of these classes, along with a label and a
 * parameter. Loading an ad for that unit creates the class and hands it the request details plus a
 * listener. Calls on that listener are relayed to the managed ad's events with the ad as sender.
 * Because the test never constructs the event itself, each class stores its newest instance in a
 * static Last field, which the tests read right after LoadAd. Loading again or destroying the ad
 * destroys the previous custom event.
 */
using System.Collections.Generic;
using Android.App;
using Android.Runtime;
using Android.Views;
using Com.Google.Ads;
using Com.Google.Ads.Mediation;
using Com.Google.Ads.Mediation.CustomEvents;
using Xunit;

namespace AdMobBinding.Tests
{
	[Register ("com/example/ads/BannerEvent")]
	public class BannerEvent : Java.Lang.Object, ICustomEventBanner
	{
		/// <summary>
		/// The constructor sets this so the test can reach the instance created for the request.
		/// Being static, it is shared by every test in the run and always holds the newest
		/// instance.
		/// </summary>
		public static BannerEvent Last;
		public ICustomEventBannerListener Listener;
		public (Activity, string, string, AdSize) Request;
		public bool Destroyed;

		public BannerEvent ()
		{
			Last = this;
		}

		/// <summary>
		/// Only the listener and the first request values are kept; the mediation request and the
		/// extra object are ignored.
		/// </summary>
		public void RequestBannerAd (ICustomEventBannerListener p0, Activity p1, string p2, string p3, AdSize p4, MediationAdRequest p5, Java.Lang.Object p6)
		{
			Listener = p0;
			Request = (p1, p2, p3, p4);
		}

		public void Destroy ()
		{
			Destroyed = true;
		}
	}

	[Register ("com/example/ads/InterstitialEvent")]
	public class InterstitialEvent : Java.Lang.Object, ICustomEventInterstitial
	{
		public static InterstitialEvent Last;
		public ICustomEventInterstitialListener Listener;
		/// <summary>
		/// Holds only the label and the parameter; the activity is not kept.
		/// </summary>
		public (string, string) Request;
		public bool Shown;
		public bool Destroyed;

		public InterstitialEvent ()
		{
			Last = this;
		}

		public void RequestInterstitialAd (ICustomEventInterstitialListener p0, Activity p1, string p2, string p3, MediationAdRequest p4, Java.Lang.Object p5)
		{
			Listener = p0;
			Request = (p2, p3);
		}

		public void ShowInterstitial ()
		{
			Shown = true;
		}

		public void Destroy ()
		{
			Destroyed = true;
		}
	}

	public class CustomEventTests
	{
		readonly Activity activity = new Activity ();

		[Fact]
		public void AppsCustomEventServesABanner ()
		{
			com.google.ads.AdServer.serveByCustomEvent ("custom-banner", "com.example.ads.BannerEvent", "label-1", "param-1");
			var size = new AdSize (320, 50);
			var adView = new AdView (activity, size, "custom-banner");
			var events = new List<(string, object, IAd)> ();
			adView.ReceiveAd += (s, e) => events.Add (("receive", s, e.P0));
			adView.FailedToReceiveAd += (s, e) => events.Add (("failed " + e.P1, s, e.P0));
			adView.PresentScreen += (s, e) => events.Add (("present", s, e.P0));
			adView.DismissScreen += (s, e) => events.Add (("dismiss", s, e.P0));
			adView.LeaveApplication += (s, e) => events.Add (("leave", s, e.P0));

			adView.LoadAd (new AdRequest ());
			var customEvent = BannerEvent.Last;
			Assert.Equal ((activity, "label-1", "param-1", size), customEvent.Request);
			// The request on its own raises no event; the ad reports back only when the custom
			// event calls its listener.
			Assert.Empty (events);

			// Handing a view to OnReceivedAd is what makes the AdView ready.
			customEvent.Listener.OnReceivedAd (new View (activity));
			Assert.True (adView.IsReady);
			customEvent.Listener.OnPresentScreen ();
			customEvent.Listener.OnDismissScreen ();
			customEvent.Listener.OnLeaveApplication ();
			// A failure reported without a code reaches the managed event as NO_FILL.
			customEvent.Listener.OnFailedToReceiveAd ();
			Assert.Equal (new[] { "receive", "present", "dismiss", "leave", "failed NO_FILL" }, events.ConvertAll (e => e.Item1));
			// Every event carries the AdView as sender and ad, never the custom event.
			Assert.All (events, e => Assert.Equal ((adView, adView), (e.Item2, e.Item3)));

			// A second load destroys the current custom event and creates a new one, which
			// replaces Last.
			adView.LoadAd (new AdRequest ());
			Assert.True (customEvent.Destroyed);
			Assert.NotSame (customEvent, BannerEvent.Last);
			// Destroying the view destroys the newest custom event as well.
			adView.Destroy ();
			Assert.True (BannerEvent.Last.Destroyed);
		}

		[Fact]
		public void AppsCustomEventServesAnInterstitial ()
		{
			com.google.ads.AdServer.serveByCustomEvent ("custom-inter", "com.example.ads.InterstitialEvent", "label-2", "param-2");
			var ad = new InterstitialAd (activity, "custom-inter");
			var senders = new List<object> ();
			ad.ReceiveAd += (s, e) => senders.Add (s);

			ad.LoadAd (new AdRequest ());
			var customEvent = InterstitialEvent.Last;
			Assert.Equal (("label-2", "param-2"), customEvent.Request);
			// The interstitial stays not ready until the custom event reports a received ad.
			Assert.False (ad.IsReady);

			customEvent.Listener.OnReceivedAd ();
			Assert.Equal (new object[] { ad }, senders);
			Assert.True (ad.IsReady);
			// Show is forwarded to the custom event's ShowInterstitial.
			ad.Show ();
			Assert.True (customEvent.Shown);
			// A new load destroys the custom event that served the previous ad.
			ad.LoadAd (new AdRequest ());
			Assert.True (customEvent.Destroyed);
		}
	}
}
