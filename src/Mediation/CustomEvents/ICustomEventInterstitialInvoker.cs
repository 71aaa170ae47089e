/*
 * Lets managed code drive a Java object that implements the custom-event interstitial interface,
 * and lets Java calls on that interface reach a managed implementation. Calls from managed code
 * look up a JNI method ID once, convert the arguments to JNI values and invoke the Java method on
 * Handle. Calls from Java enter through the static n_ methods, which wrap the raw handles as
 * managed objects and forward to the interface method. All of this shares class_ref, which finds
 * the Java class once and caches it for every method ID lookup.
 */
using System;
using Android.App;
using Android.Runtime;

namespace Com.Google.Ads.Mediation.CustomEvents
{
	internal class ICustomEventInterstitialInvoker : ICustomEventInvoker, ICustomEventInterstitial
	{
		/// <summary>
		/// Starts as zero and is filled by JNIEnv.FindClass on the first read of class_ref; it is
		/// static, so every instance shares one class reference.
		/// </summary>
		static IntPtr java_class_handle;

		static IntPtr class_ref {
			// The ref argument lets FindClass store the class handle the first time, so later
			// reads reuse it instead of searching again.
			get { return JNIEnv.FindClass ("com/google/ads/mediation/customevent/CustomEventInterstitial", ref java_class_handle); }
		}

		/// <summary>
		/// The transfer value tells the base object whether it takes over the given JNI reference
		/// or must make its own.
		/// </summary>
		public ICustomEventInterstitialInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Holds the Java-to-managed delegate for requestInterstitialAd; null until the handler
		/// getter first runs.
		/// </summary>
		static Delegate cb_requestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_;
		/// <summary>
		/// Holds the JNI method ID for requestInterstitialAd; zero until RequestInterstitialAd
		/// first runs.
		/// </summary>
		static IntPtr id_requestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_;

		/// <summary>
		/// Builds the delegate once and returns the same instance after that. The eight IntPtr
		/// parameters are the JNI environment, the Java receiver and the six Java arguments, in
		/// that order.
		/// </summary>
		static Delegate GetRequestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_Handler ()
		{
			if (cb_requestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_ == null)
				cb_requestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_);
			return cb_requestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_;
		}

		/// <summary>
		/// Each raw handle is wrapped with DoNotTransfer, so the Java caller keeps its local
		/// references and no managed wrapper deletes them. The two strings are copied into managed
		/// strings by GetString.
		/// </summary>
		static void n_RequestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			ICustomEventInterstitial __this = Java.Lang.Object.GetObject<ICustomEventInterstitial> (native__this, JniHandleOwnership.DoNotTransfer);
			ICustomEventInterstitialListener p0 = Java.Lang.Object.GetObject<ICustomEventInterstitialListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			Activity p1 = Java.Lang.Object.GetObject<Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			MediationAdRequest p4 = Java.Lang.Object.GetObject<MediationAdRequest> (native_p4, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p5 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p5, JniHandleOwnership.DoNotTransfer);
			// Dispatches to whatever managed object is bound to the Java receiver, so an override
			// there, not this invoker, does the work.
			__this.RequestInterstitialAd (p0, p1, p2, p3, p4, p5);
		}

		public void RequestInterstitialAd (ICustomEventInterstitialListener p0, Activity p1, string p2, string p3, MediationAdRequest p4, Java.Lang.Object p5)
		{
			// The signature string must match the Java method's parameter list exactly, or the
			// lookup fails.
			if (id_requestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_ == IntPtr.Zero)
				id_requestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "requestInterstitialAd", "(Lcom/google/ads/mediation/customevent/CustomEventInterstitialListener;Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Lcom/google/ads/mediation/MediationAdRequest;Ljava/lang/Object;)V");
			// Managed strings have no Java handle, so a local Java string is made for each one;
			// the other arguments become JValues from their own handles.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			JNIEnv.CallVoidMethod (Handle, id_requestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_, new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (native_p3), new JValue (p4), new JValue (p5));
			// The two string references are released only after the call returns, because Java
			// reads them during the call; otherwise each call would leave local references behind.
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
		}

		/// <summary>
		/// Delegate cache and method ID cache for the no-argument showInterstitial method, filled
		/// lazily like the pair above.
		/// </summary>
		static Delegate cb_showInterstitial;
		static IntPtr id_showInterstitial;

		static Delegate GetShowInterstitialHandler ()
		{
			if (cb_showInterstitial == null)
				cb_showInterstitial = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowInterstitial);
			return cb_showInterstitial;
		}

		/// <summary>
		/// Wraps the receiver without taking ownership of it and forwards to the managed
		/// ShowInterstitial.
		/// </summary>
		static void n_ShowInterstitial (IntPtr jnienv, IntPtr native__this)
		{
			ICustomEventInterstitial __this = Java.Lang.Object.GetObject<ICustomEventInterstitial> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowInterstitial ();
		}

		public void ShowInterstitial ()
		{
			// The "()V" signature means no parameters and a void return.
			if (id_showInterstitial == IntPtr.Zero)
				id_showInterstitial = JNIEnv.GetMethodID (class_ref, "showInterstitial", "()V");
			JNIEnv.CallVoidMethod (Handle, id_showInterstitial);
		}
	}
}
