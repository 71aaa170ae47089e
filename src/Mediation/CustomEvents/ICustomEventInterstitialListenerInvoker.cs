/*
 * Wraps a Java custom-event interstitial listener so managed code can call its onReceivedAd, and
 * routes Java calls of that method to a managed implementation. The other listener callbacks come
 * from the base invoker. The class reference and the method ID are each looked up once, and the
 * delegate is built once.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Mediation.CustomEvents
{
	internal class ICustomEventInterstitialListenerInvoker : ICustomEventListenerInvoker, ICustomEventInterstitialListener
	{
		static IntPtr java_class_handle;

		static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/google/ads/mediation/customevent/CustomEventInterstitialListener", ref java_class_handle); }
		}

		public ICustomEventInterstitialListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Both start empty: the getter fills the delegate, and OnReceivedAd fills the method ID on
		/// its first call.
		/// </summary>
		static Delegate cb_onReceivedAd;
		static IntPtr id_onReceivedAd;

		static Delegate GetOnReceivedAdHandler ()
		{
			if (cb_onReceivedAd == null)
				cb_onReceivedAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReceivedAd);
			return cb_onReceivedAd;
		}

		/// <summary>
		/// Java enters here. The receiver handle is wrapped without taking ownership, then the call
		/// goes to its managed OnReceivedAd.
		/// </summary>
		static void n_OnReceivedAd (IntPtr jnienv, IntPtr native__this)
		{
			ICustomEventInterstitialListener __this = Java.Lang.Object.GetObject<ICustomEventInterstitialListener> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReceivedAd ();
		}

		public void OnReceivedAd ()
		{
			// The method ID is looked up on this listener interface's own class_ref, not on the
			// base class, and is reused on every later call.
			if (id_onReceivedAd == IntPtr.Zero)
				id_onReceivedAd = JNIEnv.GetMethodID (class_ref, "onReceivedAd", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onReceivedAd);
		}
	}
}
