// Does the host's part for one banner: makes an Activity and an AdView for the ad unit id given on
// the command line, loads an ad and prints the event that comes back.
using System;
using Android.App;
using Com.Google.Ads;

var activity = new Activity ();
var adView = new AdView (activity, new AdSize (320, 50), args.Length > 0 ? args [0] : "");
adView.ReceiveAd += (sender, e) => Console.WriteLine ("ReceiveAd");
adView.FailedToReceiveAd += (sender, e) => Console.WriteLine ($"FailedToReceiveAd: {e.P1}");
adView.LoadAd (new AdRequest ());
