/*
 * Drives the AdMob mediation adapter the way a mediation layer would. A request passes server
 * parameters that carry the ad unit id, plus an extras object. The test then checks which
 * callbacks a recording listener received and that each one names the adapter. OwnAdsAdapter
 * overrides the two protected methods named A, and the last test shows that the adapter calls
 * those overrides to make its banner and interstitial.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Runtime;
using Com.Google.Ads;
using Com.Google.Ads.Doubleclick;
using Com.Google.Ads.Mediation;
using Com.Google.Ads.Mediation.Admob;
using Xunit;

namespace AdMobBinding.Tests
{
	public class MediationTests
	{
		readonly Activity activity = new Activity ();

		class BannerListener : Java.Lang.Object, IMediationBannerListener
		{
			/// <summary>
			/// Non-failure calls store a null error code, so every entry has the same shape and
			/// whole lists can be compared.
			/// </summary>
			public readonly List<(string, IMediationBannerAdapter, AdRequest.ErrorCode)> Calls = new List<(string, IMediationBannerAdapter, AdRequest.ErrorCode)> ();

			public void OnDismissScreen (IMediationBannerAdapter p0) => Calls.Add (("dismiss", p0, null));
			public void OnFailedToReceiveAd (IMediationBannerAdapter p0, AdRequest.ErrorCode p1) => Calls.Add (("failed", p0, p1));
			public void OnLeaveApplication (IMediationBannerAdapter p0) => Calls.Add (("leave", p0, null));
			public void OnPresentScreen (IMediationBannerAdapter p0) => Calls.Add (("present", p0, null));
			public void OnReceivedAd (IMediationBannerAdapter p0) => Calls.Add (("received", p0, null));
		}

		class InterstitialListener : Java.Lang.Object, IMediationInterstitialListener
		{
			public readonly List<(string, IMediationInterstitialAdapter)> Calls = new List<(string, IMediationInterstitialAdapter)> ();

			public void OnDismissScreen (IMediationInterstitialAdapter p0) => Calls.Add (("dismiss", p0));
			/// <summary>
			/// The interstitial listener drops the error code and records only that a failure
			/// happened.
			/// </summary>
			public void OnFailedToReceiveAd (IMediationInterstitialAdapter p0, AdRequest.ErrorCode p1) => Calls.Add (("failed", p0));
			public void OnLeaveApplication (IMediationInterstitialAdapter p0) => Calls.Add (("leave", p0));
			public void OnPresentScreen (IMediationInterstitialAdapter p0) => Calls.Add (("present", p0));
			public void OnReceivedAd (IMediationInterstitialAdapter p0) => Calls.Add (("received", p0));
		}

		class OwnAdsAdapter : AdMobAdapter
		{
			public readonly List<string> AdUnitIds = new List<string> ();
			public AdView Banner;

			/// <summary>
			/// Records the ad unit id and returns a DfpAdView, keeping it so the test can check
			/// that the adapter's BannerView is this exact object.
			/// </summary>
			protected override AdView A (Activity p0, AdSize p1, string p2)
			{
				AdUnitIds.Add (p2);
				return Banner = new DfpAdView (p0, p1, p2);
			}

			protected override InterstitialAd A (Activity p0, string p1)
			{
				AdUnitIds.Add (p1);
				// Records the id and then leaves the interstitial to the base class.
				return base.A (p0, p1);
			}
		}

		/// <summary>
		/// Each call wraps a new empty AdRequest, so no state is shared between requests.
		/// </summary>
		static MediationAdRequest Request ()
		{
			return new MediationAdRequest (new AdRequest ());
		}

		[Fact]
		public void AdapterServesABannerToTheMediationListener ()
		{
			var adapter = new AdMobAdapter ();
			var listener = new BannerListener ();

			adapter.RequestBannerAd (listener, activity, new AdMobAdapterServerParameters { AdUnitId = "med-unit" }, new AdSize (320, 50), Request (), new AdMobAdapterExtras ());

			// A valid ad unit id gives exactly one received call, whose argument is the adapter
			// itself.
			Assert.Equal (new[] { ("received", (IMediationBannerAdapter) adapter, (AdRequest.ErrorCode) null) }, listener.Calls);
			// IsType requires exactly AdView, not a subclass.
			var banner = Assert.IsType<AdView> (adapter.BannerView);
			Assert.True (banner.IsReady);
			adapter.Destroy ();
			// Destroying the adapter also destroys the banner it made.
			Assert.False (banner.IsReady);
		}

		[Fact]
		public void BannerRequestThroughTheAdapterInterfaceCastsItsParameters ()
		{
			var adapter = new AdMobAdapter ();
			IMediationBannerAdapter bannerAdapter = adapter;
			var listener = new BannerListener ();

			bannerAdapter.RequestBannerAd (listener, activity, new AdMobAdapterServerParameters { AdUnitId = "med-unit" }, new AdSize (320, 50), Request (), new AdMobAdapterExtras ());
			Assert.Equal (new[] { ("received", (IMediationBannerAdapter) adapter, (AdRequest.ErrorCode) null) }, listener.Calls);

			// Through the interface the server parameters have a general type. Passing extras in
			// their place fails with InvalidCastException when the adapter casts them.
			Assert.Throws<InvalidCastException> (() => bannerAdapter.RequestBannerAd (listener, activity, new AdMobAdapterExtras (), new AdSize (320, 50), Request (), new AdMobAdapterExtras ()));
		}

		[Fact]
		public void BannerWithoutAdUnitIdFailsAsInvalidRequest ()
		{
			var adapter = new AdMobAdapter ();
			var listener = new BannerListener ();

			// Server parameters without an AdUnitId make the request invalid.
			adapter.RequestBannerAd (listener, activity, new AdMobAdapterServerParameters (), new AdSize (320, 50), Request (), new AdMobAdapterExtras ());

			Assert.Equal (new[] { ("failed", (IMediationBannerAdapter) adapter, AdRequest.ErrorCode.InvalidRequest) }, listener.Calls);
		}

		[Fact]
		public void ParameterTypesNameTheirJavaClasses ()
		{
			var adapter = new AdMobAdapter ();

			// Both types report their Java class names in dotted form.
			Assert.Equal ("com.google.ads.mediation.admob.AdMobAdapterServerParameters", adapter.ServerParametersType.Name);
			Assert.Equal ("com.google.ads.mediation.admob.AdMobAdapterExtras", adapter.AdditionalParametersType.Name);
		}

		[Fact]
		public void AdapterServesAnInterstitialToTheMediationListener ()
		{
			var adapter = new AdMobAdapter ();
			var listener = new InterstitialListener ();

			adapter.RequestInterstitialAd (listener, activity, new AdMobAdapterServerParameters { AdUnitId = "med-unit" }, Request (), new AdMobAdapterExtras ());
			adapter.ShowInterstitial ();
			// getInterstitialAd returns the Java interstitial; closing it raises the dismiss
			// callback.
			JavaVM.JavaObject<com.google.ads.mediation.admob.AdMobAdapter> (adapter).getInterstitialAd ().close ();

			Assert.Equal (new[] { ("received", (IMediationInterstitialAdapter) adapter), ("present", adapter), ("dismiss", adapter) }, listener.Calls);
		}

		[Fact]
		public void JavaCallsReachTheSubclassOverridesThatMakeTheAds ()
		{
			var adapter = new OwnAdsAdapter ();
			var bannerListener = new BannerListener ();
			var interstitialListener = new InterstitialListener ();

			adapter.RequestBannerAd (bannerListener, activity, new AdMobAdapterServerParameters { AdUnitId = "own-banner" }, new AdSize (320, 50), Request (), new AdMobAdapterExtras ());
			adapter.RequestInterstitialAd (interstitialListener, activity, new AdMobAdapterServerParameters { AdUnitId = "own-interstitial" }, Request (), new AdMobAdapterExtras ());
			adapter.ShowInterstitial ();

			// Each override runs once, in request order, with the ad unit id taken from the server
			// parameters.
			Assert.Equal (new[] { "own-banner", "own-interstitial" }, adapter.AdUnitIds);
			Assert.Same (adapter.Banner, adapter.BannerView);
			Assert.Equal (new[] { ("received", (IMediationBannerAdapter) adapter, (AdRequest.ErrorCode) null) }, bannerListener.Calls);
			// Show yields a present call, and no dismiss call follows because nothing closes the
			// interstitial.
			Assert.Equal (new[] { ("received", (IMediationInterstitialAdapter) adapter), ("present", adapter) }, interstitialListener.Calls);
		}
	}
}
