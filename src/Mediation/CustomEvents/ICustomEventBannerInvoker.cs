/*
 * Wraps a Java object that implements CustomEventBanner so that managed code can call
 * requestBannerAd on it, and receives Java calls to requestBannerAd for a managed implementation
 * through n_RequestBannerAd. It derives from ICustomEventInvoker but keeps its own class reference
 * for CustomEventBanner, which it uses only to resolve the requestBannerAd method ID. The seven
 * arguments are the listener, the Activity, two strings, the AdSize, the MediationAdRequest and an
 * arbitrary Java object, in that order on both paths.
 */
using System;
using Android.App;
using Android.Runtime;

namespace Com.Google.Ads.Mediation.CustomEvents
{
	internal class ICustomEventBannerInvoker : ICustomEventInvoker, ICustomEventBanner
	{
		/// <summary>
		/// The class reference for CustomEventBanner is filled on the first read of class_ref and
		/// reused afterwards.
		/// </summary>
		static IntPtr java_class_handle;

		static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/google/ads/mediation/customevent/CustomEventBanner", ref java_class_handle); }
		}

		public ICustomEventBannerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate cb_requestBannerAd_Lcom_google_ads_mediation_customevent_CustomEventBannerListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_;
		static IntPtr id_requestBannerAd_Lcom_google_ads_mediation_customevent_CustomEventBannerListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_;

		static Delegate GetRequestBannerAd_Lcom_google_ads_mediation_customevent_CustomEventBannerListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_Handler ()
		{
			// The delegate takes nine IntPtrs: the JNI environment, the receiver, and then one
			// handle for each of the seven Java arguments.
			if (cb_requestBannerAd_Lcom_google_ads_mediation_customevent_CustomEventBannerListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_ == null)
				cb_requestBannerAd_Lcom_google_ads_mediation_customevent_CustomEventBannerListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestBannerAd_Lcom_google_ads_mediation_customevent_CustomEventBannerListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_);
			return cb_requestBannerAd_Lcom_google_ads_mediation_customevent_CustomEventBannerListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_;
		}

		/// <summary>
		/// Runs when Java calls requestBannerAd on an object backed by a managed implementation.
		/// </summary>
		static void n_RequestBannerAd_Lcom_google_ads_mediation_customevent_CustomEventBannerListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6)
		{
			// Every handle belongs to the JNI call, so each one is wrapped with DoNotTransfer and
			// none is freed here.
			ICustomEventBanner __this = Java.Lang.Object.GetObject<ICustomEventBanner> (native__this, JniHandleOwnership.DoNotTransfer);
			ICustomEventBannerListener p0 = Java.Lang.Object.GetObject<ICustomEventBannerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			Activity p1 = Java.Lang.Object.GetObject<Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The two Java strings are copied to managed strings, and the other five arguments
			// become managed peers of their declared types.
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			AdSize p4 = Java.Lang.Object.GetObject<AdSize> (native_p4, JniHandleOwnership.DoNotTransfer);
			MediationAdRequest p5 = Java.Lang.Object.GetObject<MediationAdRequest> (native_p5, JniHandleOwnership.DoNotTransfer);
			// The last argument has the plain Object type in Java, so it is wrapped only as
			// Java.Lang.Object.
			Java.Lang.Object p6 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p6, JniHandleOwnership.DoNotTransfer);
			__this.RequestBannerAd (p0, p1, p2, p3, p4, p5, p6);
		}

		public void RequestBannerAd (ICustomEventBannerListener p0, Activity p1, string p2, string p3, AdSize p4, MediationAdRequest p5, Java.Lang.Object p6)
		{
			// The method ID is resolved once and cached, and the signature string must match the
			// Java method exactly or the lookup fails.
			if (id_requestBannerAd_Lcom_google_ads_mediation_customevent_CustomEventBannerListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_ == IntPtr.Zero)
				id_requestBannerAd_Lcom_google_ads_mediation_customevent_CustomEventBannerListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "requestBannerAd", "(Lcom/google/ads/mediation/customevent/CustomEventBannerListener;Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Lcom/google/ads/AdSize;Lcom/google/ads/mediation/MediationAdRequest;Ljava/lang/Object;)V");
			// Only the two strings need new Java references, because the other arguments already
			// carry Java handles that JValue passes as they are.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			JNIEnv.CallVoidMethod (Handle, id_requestBannerAd_Lcom_google_ads_mediation_customevent_CustomEventBannerListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_, new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (native_p3), new JValue (p4), new JValue (p5), new JValue (p6));
			// Deleting the string references after the call keeps local references from building
			// up, and the string objects stay alive if Java kept them.
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
		}
	}
}
