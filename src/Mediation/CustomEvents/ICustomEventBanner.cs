using System;
using Android.App;
using Android.Runtime;
using Com.Google.Ads;
using Com.Google.Ads.Mediation;
using Java.Lang;

namespace Com.Google.Ads.Mediation.CustomEvents {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventBanner']"

	[Register ("com/google/ads/mediation/customevent/CustomEventBanner", "", "Com.Google.Ads.Mediation.CustomEvents.ICustomEventBannerInvoker")]
	public partial interface ICustomEventBanner : ICustomEvent {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventBanner']/method[@name='requestBannerAd' and count(parameter)=7 and parameter[1][@type='com.google.ads.mediation.customevent.CustomEventBannerListener'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.google.ads.AdSize'] and parameter[6][@type='com.google.ads.mediation.MediationAdRequest'] and parameter[7][@type='java.lang.Object']]"
		[Register ("requestBannerAd", "(Lcom/google/ads/mediation/customevent/CustomEventBannerListener;Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Lcom/google/ads/AdSize;Lcom/google/ads/mediation/MediationAdRequest;Ljava/lang/Object;)V", "GetRequestBannerAd_Lcom_google_ads_mediation_customevent_CustomEventBannerListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_Handler:Com.Google.Ads.Mediation.CustomEvents.ICustomEventBannerInvoker, AdMobBinding")]
		void RequestBannerAd (ICustomEventBannerListener p0, Activity p1, string p2, string p3, AdSize p4, MediationAdRequest p5, Java.Lang.Object p6);

	}
}
