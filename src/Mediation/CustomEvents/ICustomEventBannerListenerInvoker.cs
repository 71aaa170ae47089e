/*
 * Wraps a Java CustomEventBannerListener so that managed code can report a click or a received
 * banner view to it. It also routes Java calls of onClick and onReceivedAd on a managed listener
 * through n_OnClick and n_OnReceivedAd. Method IDs and callback delegates are cached in static
 * fields on first use.
 */
using System;
using Android.Views;
using Android.Runtime;

namespace Com.Google.Ads.Mediation.CustomEvents
{
	internal class ICustomEventBannerListenerInvoker : ICustomEventListenerInvoker, ICustomEventBannerListener
	{
		static IntPtr java_class_handle;

		static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/google/ads/mediation/customevent/CustomEventBannerListener", ref java_class_handle); }
		}

		public ICustomEventBannerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate cb_onClick;
		static IntPtr id_onClick;

		static Delegate GetOnClickHandler ()
		{
			// onClick has no arguments, so its delegate takes only the JNI environment and the
			// receiver.
			if (cb_onClick == null)
				cb_onClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnClick);
			return cb_onClick;
		}

		static void n_OnClick (IntPtr jnienv, IntPtr native__this)
		{
			ICustomEventBannerListener __this = Java.Lang.Object.GetObject<ICustomEventBannerListener> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnClick ();
		}

		public void OnClick ()
		{
			if (id_onClick == IntPtr.Zero)
				id_onClick = JNIEnv.GetMethodID (class_ref, "onClick", "()V");
			// No JValue arguments follow, matching the ()V signature.
			JNIEnv.CallVoidMethod (Handle, id_onClick);
		}

		static Delegate cb_onReceivedAd_Landroid_view_View_;
		static IntPtr id_onReceivedAd_Landroid_view_View_;

		static Delegate GetOnReceivedAd_Landroid_view_View_Handler ()
		{
			if (cb_onReceivedAd_Landroid_view_View_ == null)
				cb_onReceivedAd_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceivedAd_Landroid_view_View_);
			return cb_onReceivedAd_Landroid_view_View_;
		}

		static void n_OnReceivedAd_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICustomEventBannerListener __this = Java.Lang.Object.GetObject<ICustomEventBannerListener> (native__this, JniHandleOwnership.DoNotTransfer);
			// The view handle is wrapped as an Android View peer without taking ownership of it.
			View p0 = Java.Lang.Object.GetObject<View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceivedAd (p0);
		}

		public void OnReceivedAd (View p0)
		{
			if (id_onReceivedAd_Landroid_view_View_ == IntPtr.Zero)
				id_onReceivedAd_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onReceivedAd", "(Landroid/view/View;)V");
			// The view's Java handle is passed as the single argument of (Landroid/view/View;)V.
			JNIEnv.CallVoidMethod (Handle, id_onReceivedAd_Landroid_view_View_, new JValue (p0));
		}
	}
}
