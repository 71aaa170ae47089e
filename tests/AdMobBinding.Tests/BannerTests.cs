/*
 * Tests the bound banner view from the managed side. Each test builds a view on one activity,
 * attaches handlers, and drives it either through managed calls such as LoadAd or through the Java
 * object that JavaVM.JavaObject returns. It then asserts what the handlers received. The
 * assertions require the managed view to be both the sender and the ad argument of every event,
 * and an empty or missing ad unit id to fail as an invalid request. They also require the Java
 * listener objects to stay registered only while a related managed handler is attached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Runtime;
using Android.Util;
using Com.Google.Ads;
using Xunit;

namespace AdMobBinding.Tests
{
	public class BannerTests
	{
		/// <summary>
		/// xUnit creates a new class instance for each test, so each test gets its own activity.
		/// </summary>
		readonly Activity activity = new Activity ();

		[Fact]
		public void BannerFromCodeLoadsAndReportsBack ()
		{
			var adView = new AdView (activity, new AdSize (320, 50), "unit-1");
			var received = new List<(object sender, IAd ad)> ();
			// e.P0 is the ad that raised the event; it is recorded next to the sender so the
			// assertion can show both are the managed view.
			adView.ReceiveAd += (sender, e) => received.Add ((sender, e.P0));

			adView.LoadAd (new AdRequest ());

			// LoadAd raises ReceiveAd exactly once before it returns, with the view as both sender
			// and ad.
			Assert.Equal (new[] { ((object) adView, (IAd) adView) }, received);
			Assert.True (adView.IsReady);
			Assert.True (adView.IsRefreshing);
			// StopLoading clears only the refreshing flag; readiness lasts until Destroy below.
			adView.StopLoading ();
			Assert.False (adView.IsRefreshing);
			adView.Destroy ();
			Assert.False (adView.IsReady);
		}

		[Fact]
		public void BannerWithoutAdUnitIdFailsAsInvalidRequest ()
		{
			// The empty ad unit id is the only difference from the successful test above, and it
			// alone causes the failure.
			var adView = new AdView (activity, new AdSize (320, 50), "");
			FailedToReceiveAdEventArgs failure = null;
			adView.FailedToReceiveAd += (sender, e) => failure = e;

			adView.LoadAd (new AdRequest ());

			// failure stays null if the event never fires, so this line would throw rather than
			// report a failed assertion.
			Assert.Same (adView, failure.P0);
			Assert.Equal (AdRequest.ErrorCode.InvalidRequest, failure.P1);
			// The error code's string form is the upper-case constant name, not the managed
			// property name InvalidRequest.
			Assert.Equal ("INVALID_REQUEST", failure.P1.ToString ());
			Assert.False (adView.IsReady);
		}

		[Fact]
		public void BannerFromLayoutTakesAdUnitIdFromAttributes ()
		{
			var attributes = LayoutAttributes.Of (new Dictionary<string, string> { ["adUnitId"] = "unit-layout" });
			// Both layout constructors, with and without the extra int argument, must take the ad
			// unit id from the same attribute set.
			foreach (var adView in new[] { new AdView (activity, attributes), new AdView (activity, attributes, 0) }) {
				object sender = null;
				adView.ReceiveAd += (s, e) => sender = s;
				adView.LoadAd (new AdRequest ());
				Assert.Same (adView, sender);
			}

			// An attribute set without adUnitId behaves like an empty id and fails as an invalid
			// request.
			var unnamed = new AdView (activity, LayoutAttributes.Of (new Dictionary<string, string> ()));
			AdRequest.ErrorCode error = null;
			unnamed.FailedToReceiveAd += (s, e) => error = e.P1;
			unnamed.LoadAd (new AdRequest ());
			Assert.Equal (AdRequest.ErrorCode.InvalidRequest, error);
		}

		[Fact]
		public void BannerInteractionReachesEventsUntilTheLastHandlerIsRemoved ()
		{
			var adView = new AdView (activity, new AdSize (320, 50), "unit-1");
			// Calling tap, close and leaveApplication on this Java object simulates the person
			// using the ad; the calls reach the managed handlers through the Java ad listener.
			var java = JavaVM.JavaObject<com.google.ads.AdView> (adView);
			var events = new List<(string, object, IAd)> ();
			EventHandler<PresentScreenEventArgs> present = (s, e) => events.Add (("present", s, e.P0));
			EventHandler<DismissScreenEventArgs> dismiss = (s, e) => events.Add (("dismiss", s, e.P0));
			EventHandler<LeaveApplicationEventArgs> leave = (s, e) => events.Add (("leave", s, e.P0));
			adView.PresentScreen += present;
			adView.DismissScreen += dismiss;
			adView.LeaveApplication += leave;

			java.tap ();
			java.close ();
			java.leaveApplication ();
			// Each Java call raises exactly one event, in call order, and the view is both sender
			// and ad each time.
			Assert.Equal (new[] { ("present", (object) adView, (IAd) adView), ("dismiss", adView, adView), ("leave", adView, adView) }, events);

			adView.PresentScreen -= present;
			adView.DismissScreen -= dismiss;
			// The three events share one Java ad listener. Removing two of their handlers leaves
			// it registered, and removing the last handler clears it to null.
			Assert.NotNull (java.getAdListener ());
			adView.LeaveApplication -= leave;
			Assert.Null (java.getAdListener ());
			// With no listener registered, the tap reaches no handler, so the count stays at
			// three.
			java.tap ();
			Assert.Equal (3, events.Count);

			// Adding any handler again registers a listener again, so this tap is recorded as the
			// fourth event.
			adView.PresentScreen += present;
			java.tap ();
			Assert.Equal (("present", (object) adView, (IAd) adView), events [3]);
		}

		[Fact]
		public void SwipesReachEventsUntilBothHandlerListsAreEmpty ()
		{
			var adView = new AdView (activity, new AdSize (320, 50), "unit-1");
			var java = JavaVM.JavaObject<com.google.ads.AdView> (adView);
			var events = new List<(string, object, IAd)> ();
			EventHandler<AdActivatedEventArgs> activated = (s, e) => events.Add (("activated", s, e.P0));
			EventHandler<AdDeactivatedEventArgs> deactivated = (s, e) => events.Add (("deactivated", s, e.P0));
			adView.AdActivated += activated;
			adView.AdDeactivated += deactivated;

			// swipe(true) raises AdActivated and swipe(false) raises AdDeactivated.
			java.swipe (true);
			java.swipe (false);
			Assert.Equal (new[] { ("activated", (object) adView, (IAd) adView), ("deactivated", adView, adView) }, events);

			adView.AdActivated -= activated;
			// Both swipe events share one swipeable listener, which is cleared only after both
			// handler lists are empty.
			Assert.NotNull (java.getSwipeableEventListener ());
			adView.AdDeactivated -= deactivated;
			Assert.Null (java.getSwipeableEventListener ());
		}

		[Fact]
		public void AppEventCarriesNameAndInfo ()
		{
			var adView = new AdView (activity, new AdSize (320, 50), "unit-1");
			var events = new List<(object, IAd, string, string)> ();
			adView.AppEvent += (s, e) => events.Add ((s, e.P0, e.P1, e.P2));

			// The app event is raised from the Java side; P1 carries the event name and P2 its
			// info.
			JavaVM.JavaObject<com.google.ads.AdView> (adView).sendAppEvent ("level", "3");

			Assert.Equal (new[] { ((object) adView, (IAd) adView, "level", "3") }, events);
		}

		/// <summary>
		/// This subclass exists only to reach the protected SetSupportedAdSizes and the constructor
		/// that takes an array of sizes.
		/// </summary>
		class SizedAdView : AdView
		{
			public SizedAdView (Activity activity, AdSize[] sizes, string adUnitId) : base (activity, sizes, adUnitId)
			{
			}

			public void Support (params AdSize[] sizes)
			{
				SetSupportedAdSizes (sizes);
			}
		}

		[Fact]
		public void SubclassWithSeveralSizesIsTheSenderOfItsEvents ()
		{
			var sizes = new[] { new AdSize (320, 50), new AdSize (300, 250) };
			var first = sizes [0];
			var adView = new SizedAdView (activity, sizes, "unit-1");
			var java = JavaVM.JavaObject<com.google.ads.AdView> (adView);
			// Even for a managed subclass, the Java object is exactly com.google.ads.AdView.
			Assert.Equal (typeof (com.google.ads.AdView), java.GetType ());
			Assert.Equal (sizes.Select (JavaVM.JavaObject<com.google.ads.AdSize>), java.getSupportedAdSizes ());
			// Handing the array to the base constructor leaves the caller's elements in place.
			Assert.Same (first, sizes [0]);

			var received = new List<(object, IAd)> ();
			adView.ReceiveAd += (s, e) => received.Add ((s, e.P0));
			adView.LoadAd (new AdRequest ());
			Assert.Equal (new[] { ((object) adView, (IAd) adView) }, received);

			var banner = new AdSize (728, 90);
			adView.Support (banner);
			// A later SetSupportedAdSizes call replaces the whole list instead of adding to it.
			Assert.Equal (new[] { JavaVM.JavaObject<com.google.ads.AdSize> (banner) }, java.getSupportedAdSizes ());
			adView.Support (null);
			// Passing null leaves the Java list null, not empty.
			Assert.Null (java.getSupportedAdSizes ());
		}
	}
}
