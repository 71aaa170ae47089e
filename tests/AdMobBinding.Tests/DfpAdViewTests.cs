/*
 * Tests the DFP banner view. Both its constructors, one taking a single size and one taking an
 * array of sizes, must load an ad and raise ReceiveAd. Manual impressions must be counted only
 * while enabled, and Resize and supported sizes must be stored. App events must reach both the
 * managed AppEvent and a listener the app supplies. Results are read back through the getters of
 * the Java object, not through managed properties.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Runtime;
using Com.Google.Ads;
using Com.Google.Ads.Doubleclick;
using Xunit;

namespace AdMobBinding.Tests
{
	public class DfpAdViewTests
	{
		readonly Activity activity = new Activity ();

		[Fact]
		public void DfpBannersLoadFromEitherConstructor ()
		{
			var views = new[] { new DfpAdView (activity, new AdSize (320, 50), "dfp-unit"), new DfpAdView (activity, new[] { new AdSize (320, 50) }, "dfp-unit") };
			foreach (var dfp in views) {
				var senders = new List<object> ();
				dfp.ReceiveAd += (s, e) => senders.Add (s);
				dfp.LoadAd (new AdRequest ());
				Assert.Equal (new object[] { dfp }, senders);
			}
		}

		[Fact]
		public void ImpressionsAreCountedOnlyWhileManualImpressionsAreEnabled ()
		{
			var dfp = new DfpAdView (activity, new AdSize (320, 50), "dfp-unit");
			var java = JavaVM.JavaObject<com.google.ads.doubleclick.DfpAdView> (dfp);

			dfp.RecordImpression ();
			// An impression recorded before manual impressions are enabled is ignored.
			Assert.Equal (0, java.getImpressionCount ());
			dfp.EnableManualImpressions (true);
			dfp.RecordImpression ();
			dfp.RecordImpression ();
			Assert.Equal (2, java.getImpressionCount ());
			dfp.EnableManualImpressions (false);
			dfp.RecordImpression ();
			// Disabling stops counting but keeps the count already reached, so it stays at 2.
			Assert.Equal (2, java.getImpressionCount ());
		}

		[Fact]
		public void ResizeAndSupportedSizesAreKept ()
		{
			var dfp = new DfpAdView (activity, new AdSize (320, 50), "dfp-unit");
			var java = JavaVM.JavaObject<com.google.ads.doubleclick.DfpAdView> (dfp);

			dfp.Resize (new AdSize (300, 250));
			// Resize replaces the stored size; width and height are compared as a pair.
			Assert.Equal ((300, 250), (java.getAdSize ().getWidth (), java.getAdSize ().getHeight ()));

			var sizes = new[] { new AdSize (320, 50), new AdSize (300, 250) };
			dfp.SetSupportedAdSizes (sizes);
			// Each managed size maps to its own Java AdSize, and the stored list keeps the array's
			// order.
			Assert.Equal (sizes.Select (JavaVM.JavaObject<com.google.ads.AdSize>), java.getSupportedAdSizes ());
		}

		/// <summary>
		/// An app-side listener implementing the Java interface directly, to show it can take the
		/// place of the managed AppEvent.
		/// </summary>
		class AppEventRecorder : Java.Lang.Object, IAppEventListener
		{
			public readonly List<(IAd, string, string)> Events = new List<(IAd, string, string)> ();

			public void OnAppEvent (IAd p0, string p1, string p2)
			{
				Events.Add ((p0, p1, p2));
			}
		}

		[Fact]
		public void AppEventsReachTheEventAndTheAppsOwnListener ()
		{
			var dfp = new DfpAdView (activity, new AdSize (320, 50), "dfp-unit");
			var java = JavaVM.JavaObject<com.google.ads.doubleclick.DfpAdView> (dfp);
			var events = new List<(object, IAd, string, string)> ();
			dfp.AppEvent += (s, e) => events.Add ((s, e.P0, e.P1, e.P2));

			java.sendAppEvent ("level", "3");
			Assert.Equal (new[] { ((object) dfp, (IAd) dfp, "level", "3") }, events);

			var own = new AppEventRecorder ();
			dfp.SetAppEventListener (own);
			java.sendAppEvent ("bonus", "50");
			// The app's listener receives the DFP view as the ad, together with the event name and
			// info.
			Assert.Equal (new[] { ((IAd) dfp, "bonus", "50") }, own.Events);
		}
	}
}
