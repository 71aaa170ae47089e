/*
 * Base invoker for any Java custom event. It exposes only destroy, calling it on the wrapped Java
 * object and routing Java calls of it into managed code. The interstitial invoker extends it.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Mediation.CustomEvents
{
	internal class ICustomEventInvoker : Java.Lang.Object, ICustomEvent
	{
		static IntPtr java_class_handle;

		static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/google/ads/mediation/customevent/CustomEvent", ref java_class_handle); }
		}

		public ICustomEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Filled lazily: the delegate by GetDestroyHandler, the method ID on the first Destroy
		/// call.
		/// </summary>
		static Delegate cb_destroy;
		static IntPtr id_destroy;

		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Wraps the receiver without taking ownership and forwards to its managed Destroy.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			ICustomEvent __this = Java.Lang.Object.GetObject<ICustomEvent> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}

		/// <summary>
		/// Calls the Java destroy method on the wrapped object.
		/// </summary>
		public void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			JNIEnv.CallVoidMethod (Handle, id_destroy);
		}
	}
}
