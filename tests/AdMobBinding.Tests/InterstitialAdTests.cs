/*
 * Tests the interstitial ad through both of its constructors, which must behave the same. Show
 * does nothing until an ad has loaded. Loading makes the ad ready, and showing presents it and
 * uses it up. Calls on the Java object then report dismiss and leave, with the ad as both sender
 * and ad. A separate test checks app events, and another checks that an empty ad unit id fails as
 * an invalid request.
 */
using System.Collections.Generic;
using Android.App;
using Android.Runtime;
using Com.Google.Ads;
using Xunit;

namespace AdMobBinding.Tests
{
	public class InterstitialAdTests
	{
		readonly Activity activity = new Activity ();

		[Fact]
		public void InterstitialIsShownOnceAndReportsWhatThePersonDoes ()
		{
			// The same checks run against both constructors, the second of which takes an extra
			// true argument.
			foreach (var ad in new[] { new InterstitialAd (activity, "inter-unit"), new InterstitialAd (activity, "inter-unit", true) }) {
				var java = JavaVM.JavaObject<com.google.ads.InterstitialAd> (ad);
				var events = new List<(string, object, IAd)> ();
				ad.ReceiveAd += (s, e) => events.Add (("receive", s, e.P0));
				ad.PresentScreen += (s, e) => events.Add (("present", s, e.P0));
				ad.DismissScreen += (s, e) => events.Add (("dismiss", s, e.P0));
				ad.LeaveApplication += (s, e) => events.Add (("leave", s, e.P0));

				// Show before any load raises no event.
				ad.Show ();
				Assert.Empty (events);
				ad.LoadAd (new AdRequest ());
				Assert.True (ad.IsReady);
				ad.Show ();
				// Showing uses up the loaded ad, so it is no longer ready.
				Assert.False (ad.IsReady);
				java.close ();
				java.leaveApplication ();
				// StopLoading at this point raises no event, so exactly four events are expected.
				ad.StopLoading ();

				var expected = new[] { "receive", "present", "dismiss", "leave" };
				Assert.Equal (expected, events.ConvertAll (e => e.Item1));
				Assert.All (events, e => Assert.Equal ((ad, ad), (e.Item2, e.Item3)));
			}
		}

		[Fact]
		public void InterstitialAppEventCarriesNameAndInfo ()
		{
			var ad = new InterstitialAd (activity, "inter-unit");
			var events = new List<(object, IAd, string, string)> ();
			ad.AppEvent += (s, e) => events.Add ((s, e.P0, e.P1, e.P2));

			JavaVM.JavaObject<com.google.ads.InterstitialAd> (ad).sendAppEvent ("level", "3");

			Assert.Equal (new[] { ((object) ad, (IAd) ad, "level", "3") }, events);
		}

		[Fact]
		public void InterstitialWithoutAdUnitIdFailsAsInvalidRequest ()
		{
			var ad = new InterstitialAd (activity, "");
			AdRequest.ErrorCode error = null;
			ad.FailedToReceiveAd += (s, e) => error = e.P1;

			ad.LoadAd (new AdRequest ());

			Assert.Equal (AdRequest.ErrorCode.InvalidRequest, error);
			// A failed load leaves the ad not ready.
			Assert.False (ad.IsReady);
		}
	}
}
