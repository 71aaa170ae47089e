using System;
using Android.App;
using Android.Runtime;
using Com.Google.Ads;
using Com.Google.Ads.Mediation;
using Java.Lang;

namespace Com.Google.Ads.Mediation.CustomEvents {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventInterstitial']"

	[Register ("com/google/ads/mediation/customevent/CustomEventInterstitial", "", "Com.Google.Ads.Mediation.CustomEvents.ICustomEventInterstitialInvoker")]
	public partial interface ICustomEventInterstitial : ICustomEvent {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventInterstitial']/method[@name='requestInterstitialAd' and count(parameter)=6 and parameter[1][@type='com.google.ads.mediation.customevent.CustomEventInterstitialListener'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.google.ads.mediation.MediationAdRequest'] and parameter[6][@type='java.lang.Object']]"
		[Register ("requestInterstitialAd", "(Lcom/google/ads/mediation/customevent/CustomEventInterstitialListener;Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Lcom/google/ads/mediation/MediationAdRequest;Ljava/lang/Object;)V", "GetRequestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_Handler:Com.Google.Ads.Mediation.CustomEvents.ICustomEventInterstitialInvoker, AdMobBinding")]
		void RequestInterstitialAd (ICustomEventInterstitialListener p0, Activity p1, string p2, string p3, MediationAdRequest p4, Java.Lang.Object p5);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventInterstitial']/method[@name='showInterstitial' and count(parameter)=0]"
		[Register ("showInterstitial", "()V", "GetShowInterstitialHandler:Com.Google.Ads.Mediation.CustomEvents.ICustomEventInterstitialInvoker, AdMobBinding")]
		void ShowInterstitial ();

	}
}
