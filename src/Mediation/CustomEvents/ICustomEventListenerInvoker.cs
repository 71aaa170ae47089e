/*
 * Wraps a Java custom-event listener for four no-argument callbacks: dismiss screen, failed to
 * receive ad, leave application and present screen. Each callback follows the same two-way
 * pattern. A managed call looks up a cached method ID and invokes the void Java method on Handle.
 * A Java call enters a static n_ method, which wraps the receiver and forwards to the managed
 * method. All lookups share class_ref, and the interstitial listener invoker extends this class.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Mediation.CustomEvents
{
	internal class ICustomEventListenerInvoker : Java.Lang.Object, ICustomEventListener
	{
		static IntPtr java_class_handle;

		static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/google/ads/mediation/customevent/CustomEventListener", ref java_class_handle); }
		}

		public ICustomEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Delegate and method ID caches for onDismissScreen; null and zero mean they have not been
		/// built or looked up yet.
		/// </summary>
		static Delegate cb_onDismissScreen;
		static IntPtr id_onDismissScreen;

		static Delegate GetOnDismissScreenHandler ()
		{
			if (cb_onDismissScreen == null)
				cb_onDismissScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDismissScreen);
			return cb_onDismissScreen;
		}

		/// <summary>
		/// The receiver is wrapped with DoNotTransfer, so the Java caller keeps its reference.
		/// </summary>
		static void n_OnDismissScreen (IntPtr jnienv, IntPtr native__this)
		{
			ICustomEventListener __this = Java.Lang.Object.GetObject<ICustomEventListener> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDismissScreen ();
		}

		public void OnDismissScreen ()
		{
			// The "()V" signature must match the Java declaration, because GetMethodID looks a
			// method up by both name and signature.
			if (id_onDismissScreen == IntPtr.Zero)
				id_onDismissScreen = JNIEnv.GetMethodID (class_ref, "onDismissScreen", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onDismissScreen);
		}

		/// <summary>
		/// Caches for onFailedToReceiveAd. This variant carries no error code, unlike the mediation
		/// listeners.
		/// </summary>
		static Delegate cb_onFailedToReceiveAd;
		static IntPtr id_onFailedToReceiveAd;

		static Delegate GetOnFailedToReceiveAdHandler ()
		{
			if (cb_onFailedToReceiveAd == null)
				cb_onFailedToReceiveAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFailedToReceiveAd);
			return cb_onFailedToReceiveAd;
		}

		static void n_OnFailedToReceiveAd (IntPtr jnienv, IntPtr native__this)
		{
			ICustomEventListener __this = Java.Lang.Object.GetObject<ICustomEventListener> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFailedToReceiveAd ();
		}

		/// <summary>
		/// Looks up the method ID only on the first call, then invokes the Java method on the
		/// wrapped handle.
		/// </summary>
		public void OnFailedToReceiveAd ()
		{
			if (id_onFailedToReceiveAd == IntPtr.Zero)
				id_onFailedToReceiveAd = JNIEnv.GetMethodID (class_ref, "onFailedToReceiveAd", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onFailedToReceiveAd);
		}

		/// <summary>
		/// Caches for onLeaveApplication, filled lazily like the others.
		/// </summary>
		static Delegate cb_onLeaveApplication;
		static IntPtr id_onLeaveApplication;

		static Delegate GetOnLeaveApplicationHandler ()
		{
			if (cb_onLeaveApplication == null)
				cb_onLeaveApplication = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLeaveApplication);
			return cb_onLeaveApplication;
		}

		/// <summary>
		/// Java-to-managed entry point that forwards to the managed OnLeaveApplication.
		/// </summary>
		static void n_OnLeaveApplication (IntPtr jnienv, IntPtr native__this)
		{
			ICustomEventListener __this = Java.Lang.Object.GetObject<ICustomEventListener> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLeaveApplication ();
		}

		public void OnLeaveApplication ()
		{
			if (id_onLeaveApplication == IntPtr.Zero)
				id_onLeaveApplication = JNIEnv.GetMethodID (class_ref, "onLeaveApplication", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onLeaveApplication);
		}

		/// <summary>
		/// Caches for onPresentScreen, filled lazily like the others.
		/// </summary>
		static Delegate cb_onPresentScreen;
		static IntPtr id_onPresentScreen;

		static Delegate GetOnPresentScreenHandler ()
		{
			if (cb_onPresentScreen == null)
				cb_onPresentScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPresentScreen);
			return cb_onPresentScreen;
		}

		static void n_OnPresentScreen (IntPtr jnienv, IntPtr native__this)
		{
			ICustomEventListener __this = Java.Lang.Object.GetObject<ICustomEventListener> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPresentScreen ();
		}

		/// <summary>
		/// Same lookup-then-call sequence as the other three callbacks, keyed to its own cached ID.
		/// </summary>
		public void OnPresentScreen ()
		{
			if (id_onPresentScreen == IntPtr.Zero)
				id_onPresentScreen = JNIEnv.GetMethodID (class_ref, "onPresentScreen", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onPresentScreen);
		}
	}
}
