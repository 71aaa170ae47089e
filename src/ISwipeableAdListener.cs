/*
 * Binds the Java SwipeableAdListener interface, whose two callbacks each take only the ad. Java
 * calls reach the static n_ methods through the Get…Handler connectors in the Register attributes
 * and are forwarded to the managed listener. ISwipeableAdListenerInvoker forwards managed calls to
 * a Java listener, and ISwipeableAdListenerImplementor raises handlers with AdActivatedEventArgs
 * or AdDeactivatedEventArgs.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads
{
	[Register ("com/google/ads/SwipeableAdListener", "", "Com.Google.Ads.ISwipeableAdListenerInvoker")]
	public interface ISwipeableAdListener : IJavaObject
	{
		[Register ("onAdActivated", "(Lcom/google/ads/Ad;)V", "GetOnAdActivated_Lcom_google_ads_Ad_Handler:Com.Google.Ads.ISwipeableAdListenerInvoker, AdMobBinding")]
		void OnAdActivated (IAd p0);

		[Register ("onAdDeactivated", "(Lcom/google/ads/Ad;)V", "GetOnAdDeactivated_Lcom_google_ads_Ad_Handler:Com.Google.Ads.ISwipeableAdListenerInvoker, AdMobBinding")]
		void OnAdDeactivated (IAd p0);
	}

	internal class ISwipeableAdListenerInvoker : Java.Lang.Object, ISwipeableAdListener
	{
		/// <summary>
		/// The class reference is resolved once by class_ref and shared by both method-ID lookups.
		/// </summary>
		static IntPtr java_class_handle;

		static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/google/ads/SwipeableAdListener", ref java_class_handle); }
		}

		public ISwipeableAdListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// The cached callback delegate and Java method ID for onAdActivated both start empty and
		/// are filled on first use.
		/// </summary>
		static Delegate cb_onAdActivated_Lcom_google_ads_Ad_;
		static IntPtr id_onAdActivated_Lcom_google_ads_Ad_;

		static Delegate GetOnAdActivated_Lcom_google_ads_Ad_Handler ()
		{
			if (cb_onAdActivated_Lcom_google_ads_Ad_ == null)
				cb_onAdActivated_Lcom_google_ads_Ad_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdActivated_Lcom_google_ads_Ad_);
			return cb_onAdActivated_Lcom_google_ads_Ad_;
		}

		/// <summary>
		/// This is the entry point Java reaches for onAdActivated, wrapped by the delegate returned
		/// from the handler method above.
		/// </summary>
		static void n_OnAdActivated_Lcom_google_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The receiver and ad handles belong to the JNI call, so they are wrapped without any
			// transfer of ownership.
			ISwipeableAdListener __this = Java.Lang.Object.GetObject<ISwipeableAdListener> (native__this, JniHandleOwnership.DoNotTransfer);
			IAd p0 = Java.Lang.Object.GetObject<IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdActivated (p0);
		}

		public void OnAdActivated (IAd p0)
		{
			if (id_onAdActivated_Lcom_google_ads_Ad_ == IntPtr.Zero)
				id_onAdActivated_Lcom_google_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onAdActivated", "(Lcom/google/ads/Ad;)V");
			// The ad's Java handle is the only argument, as (Lcom/google/ads/Ad;)V requires.
			JNIEnv.CallVoidMethod (Handle, id_onAdActivated_Lcom_google_ads_Ad_, new JValue (p0));
		}

		static Delegate cb_onAdDeactivated_Lcom_google_ads_Ad_;
		static IntPtr id_onAdDeactivated_Lcom_google_ads_Ad_;

		static Delegate GetOnAdDeactivated_Lcom_google_ads_Ad_Handler ()
		{
			if (cb_onAdDeactivated_Lcom_google_ads_Ad_ == null)
				cb_onAdDeactivated_Lcom_google_ads_Ad_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdDeactivated_Lcom_google_ads_Ad_);
			return cb_onAdDeactivated_Lcom_google_ads_Ad_;
		}

		static void n_OnAdDeactivated_Lcom_google_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ISwipeableAdListener __this = Java.Lang.Object.GetObject<ISwipeableAdListener> (native__this, JniHandleOwnership.DoNotTransfer);
			IAd p0 = Java.Lang.Object.GetObject<IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdDeactivated (p0);
		}

		public void OnAdDeactivated (IAd p0)
		{
			if (id_onAdDeactivated_Lcom_google_ads_Ad_ == IntPtr.Zero)
				id_onAdDeactivated_Lcom_google_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onAdDeactivated", "(Lcom/google/ads/Ad;)V");
			// Has the same call shape as OnAdActivated but resolves and caches its own method ID
			// for onAdDeactivated.
			JNIEnv.CallVoidMethod (Handle, id_onAdDeactivated_Lcom_google_ads_Ad_, new JValue (p0));
		}
	}

	public class AdActivatedEventArgs : EventArgs
	{
		public AdActivatedEventArgs (IAd p0)
		{
			P0 = p0;
		}

		public IAd P0 { get; }
	}

	public class AdDeactivatedEventArgs : EventArgs
	{
		public AdDeactivatedEventArgs (IAd p0)
		{
			P0 = p0;
		}

		public IAd P0 { get; }
	}

	internal sealed class ISwipeableAdListenerImplementor : Java.Lang.Object, ISwipeableAdListener
	{
		/// <summary>
		/// The sender is handed to both handlers unchanged.
		/// </summary>
		readonly object sender;

		/// <summary>
		/// Owning code adds to and removes from these public handler fields, and either one may be
		/// null independently of the other.
		/// </summary>
		public EventHandler<AdActivatedEventArgs> OnAdActivatedHandler;
		public EventHandler<AdDeactivatedEventArgs> OnAdDeactivatedHandler;

		public ISwipeableAdListenerImplementor (object sender)
		{
			this.sender = sender;
		}

		public void OnAdActivated (IAd p0)
		{
			// Raises nothing when no handler is attached.
			OnAdActivatedHandler?.Invoke (sender, new AdActivatedEventArgs (p0));
		}

		public void OnAdDeactivated (IAd p0)
		{
			OnAdDeactivatedHandler?.Invoke (sender, new AdDeactivatedEventArgs (p0));
		}

		/// <summary>
		/// Returns true only when neither handler is attached; one attached handler, for either
		/// callback, makes it false.
		/// </summary>
		internal static bool __IsEmpty (ISwipeableAdListenerImplementor value)
		{
			return value.OnAdActivatedHandler == null && value.OnAdDeactivatedHandler == null;
		}
	}
}
