/*
 * Binds the Java mediation banner listener, which has five callbacks and each receives the banner
 * adapter that raised it. The interface's Register attributes tie each Java method name and JNI
 * signature to a handler getter on the invoker class, named as "getter:type, assembly". Through
 * that getter, Java calls reach the static n_ methods. The n_ methods wrap the raw handles without
 * taking ownership and call the managed interface. The invoker also works the other way: each
 * managed method looks up and caches a method ID, converts its arguments to JValues and calls the
 * Java method on Handle.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Mediation
{
	/// <summary>
	/// The third argument names the invoker type used to wrap a Java object that has no managed
	/// implementation of its own.
	/// </summary>
	[Register ("com/google/ads/mediation/MediationBannerListener", "", "Com.Google.Ads.Mediation.IMediationBannerListenerInvoker")]
	public interface IMediationBannerListener : IJavaObject
	{
		/// <summary>
		/// The handler name after the colon must match a static method on the invoker exactly, or
		/// the Java callback cannot be connected.
		/// </summary>
		[Register ("onDismissScreen", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V", "GetOnDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_Handler:Com.Google.Ads.Mediation.IMediationBannerListenerInvoker, AdMobBinding")]
		void OnDismissScreen (IMediationBannerAdapter p0);

		/// <summary>
		/// The "$" in the signature marks ErrorCode as a nested Java class of AdRequest.
		/// </summary>
		[Register ("onFailedToReceiveAd", "(Lcom/google/ads/mediation/MediationBannerAdapter;Lcom/google/ads/AdRequest$ErrorCode;)V", "GetOnFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_Handler:Com.Google.Ads.Mediation.IMediationBannerListenerInvoker, AdMobBinding")]
		void OnFailedToReceiveAd (IMediationBannerAdapter p0, AdRequest.ErrorCode p1);

		[Register ("onLeaveApplication", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V", "GetOnLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_Handler:Com.Google.Ads.Mediation.IMediationBannerListenerInvoker, AdMobBinding")]
		void OnLeaveApplication (IMediationBannerAdapter p0);

		[Register ("onPresentScreen", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V", "GetOnPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_Handler:Com.Google.Ads.Mediation.IMediationBannerListenerInvoker, AdMobBinding")]
		void OnPresentScreen (IMediationBannerAdapter p0);

		[Register ("onReceivedAd", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V", "GetOnReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_Handler:Com.Google.Ads.Mediation.IMediationBannerListenerInvoker, AdMobBinding")]
		void OnReceivedAd (IMediationBannerAdapter p0);
	}

	/// <summary>
	/// The invoker binds only the listener's own Java class and declares all five callbacks itself.
	/// </summary>
	internal class IMediationBannerListenerInvoker : Java.Lang.Object, IMediationBannerListener
	{
		/// <summary>
		/// Cache filled by FindClass through class_ref; every method ID lookup in this class reads
		/// it.
		/// </summary>
		static IntPtr java_class_handle;

		static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/google/ads/mediation/MediationBannerListener", ref java_class_handle); }
		}

		public IMediationBannerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Delegate and method ID caches for onDismissScreen with an adapter argument; null and
		/// zero mean not built or looked up yet.
		/// </summary>
		static Delegate cb_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_;
		static IntPtr id_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_;

		/// <summary>
		/// The three IntPtr parameters are the JNI environment, the receiver and the adapter
		/// handle.
		/// </summary>
		static Delegate GetOnDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_Handler ()
		{
			if (cb_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ == null)
				cb_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_);
			return cb_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_;
		}

		/// <summary>
		/// The receiver and the adapter are both wrapped with DoNotTransfer, so Java keeps
		/// ownership of both references.
		/// </summary>
		static void n_OnDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IMediationBannerListener __this = Java.Lang.Object.GetObject<IMediationBannerListener> (native__this, JniHandleOwnership.DoNotTransfer);
			IMediationBannerAdapter p0 = Java.Lang.Object.GetObject<IMediationBannerAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDismissScreen (p0);
		}

		/// <summary>
		/// The ID is found by name plus signature, so the adapter parameter type in the string must
		/// match the Java method.
		/// </summary>
		public void OnDismissScreen (IMediationBannerAdapter p0)
		{
			if (id_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
				id_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onDismissScreen", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V");
			// The adapter becomes a JValue built from its Java handle.
			JNIEnv.CallVoidMethod (Handle, id_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_, new JValue (p0));
		}

		/// <summary>
		/// Caches for the two-argument onFailedToReceiveAd.
		/// </summary>
		static Delegate cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_;
		static IntPtr id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_;

		/// <summary>
		/// Four IntPtr parameters are needed here: the environment, the receiver, the adapter and
		/// the error code object.
		/// </summary>
		static Delegate GetOnFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_Handler ()
		{
			if (cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_ == null)
				cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_);
			return cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_;
		}

		/// <summary>
		/// The error code arrives as a Java object handle, not a number, so it is wrapped like any
		/// other object.
		/// </summary>
		static void n_OnFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IMediationBannerListener __this = Java.Lang.Object.GetObject<IMediationBannerListener> (native__this, JniHandleOwnership.DoNotTransfer);
			IMediationBannerAdapter p0 = Java.Lang.Object.GetObject<IMediationBannerAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Maps the Java ErrorCode object to its managed wrapper type; no numeric conversion
			// happens here.
			AdRequest.ErrorCode p1 = Java.Lang.Object.GetObject<AdRequest.ErrorCode> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFailedToReceiveAd (p0, p1);
		}

		/// <summary>
		/// Passes both the adapter and the error code to Java, in the order the signature declares.
		/// </summary>
		public void OnFailedToReceiveAd (IMediationBannerAdapter p0, AdRequest.ErrorCode p1)
		{
			if (id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_ == IntPtr.Zero)
				id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_ = JNIEnv.GetMethodID (class_ref, "onFailedToReceiveAd", "(Lcom/google/ads/mediation/MediationBannerAdapter;Lcom/google/ads/AdRequest$ErrorCode;)V");
			// The JValue order must follow the signature, adapter first and then error code.
			JNIEnv.CallVoidMethod (Handle, id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Caches for onLeaveApplication, filled lazily like the other callbacks.
		/// </summary>
		static Delegate cb_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_;
		static IntPtr id_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_;

		static Delegate GetOnLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_Handler ()
		{
			if (cb_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_ == null)
				cb_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_);
			return cb_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_;
		}

		/// <summary>
		/// Wraps both handles without taking ownership, then forwards to the managed
		/// OnLeaveApplication.
		/// </summary>
		static void n_OnLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IMediationBannerListener __this = Java.Lang.Object.GetObject<IMediationBannerListener> (native__this, JniHandleOwnership.DoNotTransfer);
			IMediationBannerAdapter p0 = Java.Lang.Object.GetObject<IMediationBannerAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLeaveApplication (p0);
		}

		/// <summary>
		/// Looks up the ID on the first call only, then passes the adapter to Java.
		/// </summary>
		public void OnLeaveApplication (IMediationBannerAdapter p0)
		{
			if (id_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
				id_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onLeaveApplication", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V");
			JNIEnv.CallVoidMethod (Handle, id_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_, new JValue (p0));
		}

		/// <summary>
		/// Caches for onPresentScreen, filled lazily like the other callbacks.
		/// </summary>
		static Delegate cb_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_;
		static IntPtr id_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_;

		static Delegate GetOnPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_Handler ()
		{
			if (cb_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ == null)
				cb_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_);
			return cb_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_;
		}

		/// <summary>
		/// Java-to-managed entry point for onPresentScreen.
		/// </summary>
		static void n_OnPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IMediationBannerListener __this = Java.Lang.Object.GetObject<IMediationBannerListener> (native__this, JniHandleOwnership.DoNotTransfer);
			IMediationBannerAdapter p0 = Java.Lang.Object.GetObject<IMediationBannerAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPresentScreen (p0);
		}

		/// <summary>
		/// Same lookup-then-call sequence, using its own cached ID.
		/// </summary>
		public void OnPresentScreen (IMediationBannerAdapter p0)
		{
			if (id_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
				id_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onPresentScreen", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V");
			JNIEnv.CallVoidMethod (Handle, id_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_, new JValue (p0));
		}

		/// <summary>
		/// Caches for onReceivedAd, filled lazily like the other callbacks.
		/// </summary>
		static Delegate cb_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_;
		static IntPtr id_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_;

		static Delegate GetOnReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_Handler ()
		{
			if (cb_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_ == null)
				cb_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_);
			return cb_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_;
		}

		/// <summary>
		/// Java-to-managed entry point for onReceivedAd; the adapter handle is wrapped before
		/// forwarding.
		/// </summary>
		static void n_OnReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IMediationBannerListener __this = Java.Lang.Object.GetObject<IMediationBannerListener> (native__this, JniHandleOwnership.DoNotTransfer);
			IMediationBannerAdapter p0 = Java.Lang.Object.GetObject<IMediationBannerAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceivedAd (p0);
		}

		/// <summary>
		/// Tells the Java listener that the given banner adapter received an ad.
		/// </summary>
		public void OnReceivedAd (IMediationBannerAdapter p0)
		{
			if (id_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
				id_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onReceivedAd", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V");
			JNIEnv.CallVoidMethod (Handle, id_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_, new JValue (p0));
		}
	}
}
