/*
 * Binds the Java AdListener callback interface in both directions. Calls from Java into a managed
 * listener arrive at the static n_ methods, which the runtime reaches through the Get…Handler
 * connectors named in the interface's Register attributes. Those methods turn the raw handles into
 * managed peers and call the interface method. IAdListenerInvoker goes the other way, wrapping a
 * Java listener so that managed calls reach it through JNI, and IAdListenerImplementor turns the
 * five callbacks into EventHandler calls, with one event-args class for each callback.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads
{
	[Register ("com/google/ads/AdListener", "", "Com.Google.Ads.IAdListenerInvoker")]
	public interface IAdListener : IJavaObject
	{
		/// <summary>
		/// The third Register argument names the static Get…Handler method and its declaring type
		/// in the AdMobBinding assembly, and that method supplies the delegate used as the native
		/// implementation of onDismissScreen.
		/// </summary>
		[Register ("onDismissScreen", "(Lcom/google/ads/Ad;)V", "GetOnDismissScreen_Lcom_google_ads_Ad_Handler:Com.Google.Ads.IAdListenerInvoker, AdMobBinding")]
		void OnDismissScreen (IAd p0);

		/// <summary>
		/// The JNI signature takes an Ad and an ErrorCode, so both the n_ method and the invoker
		/// carry two arguments beyond the receiver.
		/// </summary>
		[Register ("onFailedToReceiveAd", "(Lcom/google/ads/Ad;Lcom/google/ads/AdRequest$ErrorCode;)V", "GetOnFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_Handler:Com.Google.Ads.IAdListenerInvoker, AdMobBinding")]
		void OnFailedToReceiveAd (IAd p0, AdRequest.ErrorCode p1);

		[Register ("onLeaveApplication", "(Lcom/google/ads/Ad;)V", "GetOnLeaveApplication_Lcom_google_ads_Ad_Handler:Com.Google.Ads.IAdListenerInvoker, AdMobBinding")]
		void OnLeaveApplication (IAd p0);

		[Register ("onPresentScreen", "(Lcom/google/ads/Ad;)V", "GetOnPresentScreen_Lcom_google_ads_Ad_Handler:Com.Google.Ads.IAdListenerInvoker, AdMobBinding")]
		void OnPresentScreen (IAd p0);

		[Register ("onReceiveAd", "(Lcom/google/ads/Ad;)V", "GetOnReceiveAd_Lcom_google_ads_Ad_Handler:Com.Google.Ads.IAdListenerInvoker, AdMobBinding")]
		void OnReceiveAd (IAd p0);
	}

	/// <summary>
	/// Named as the invoker type in IAdListener's Register attribute, it wraps a Java object that
	/// implements AdListener so that managed calls reach it, resolving each Java method ID once and
	/// calling it on Handle.
	/// </summary>
	internal class IAdListenerInvoker : Java.Lang.Object, IAdListener
	{
		/// <summary>
		/// Filled by JNIEnv.FindClass on the first read of class_ref and reused afterwards.
		/// </summary>
		static IntPtr java_class_handle;

		static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/google/ads/AdListener", ref java_class_handle); }
		}

		public IAdListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// The delegate is kept in a static field so that a single instance is created, reused and
		/// kept reachable for as long as native code may call it.
		/// </summary>
		static Delegate cb_onDismissScreen_Lcom_google_ads_Ad_;
		static IntPtr id_onDismissScreen_Lcom_google_ads_Ad_;

		static Delegate GetOnDismissScreen_Lcom_google_ads_Ad_Handler ()
		{
			// Created on the first request for the handler, and every later request gets the same
			// delegate.
			if (cb_onDismissScreen_Lcom_google_ads_Ad_ == null)
				cb_onDismissScreen_Lcom_google_ads_Ad_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDismissScreen_Lcom_google_ads_Ad_);
			return cb_onDismissScreen_Lcom_google_ads_Ad_;
		}

		static void n_OnDismissScreen_Lcom_google_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because these handles are references owned by the JNI call, so
			// the managed wrappers must neither take nor release them.
			IAdListener __this = Java.Lang.Object.GetObject<IAdListener> (native__this, JniHandleOwnership.DoNotTransfer);
			IAd p0 = Java.Lang.Object.GetObject<IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The call dispatches on the managed object behind native__this, which for an
			// IAdListenerImplementor raises its handler.
			__this.OnDismissScreen (p0);
		}

		public void OnDismissScreen (IAd p0)
		{
			if (id_onDismissScreen_Lcom_google_ads_Ad_ == IntPtr.Zero)
				id_onDismissScreen_Lcom_google_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onDismissScreen", "(Lcom/google/ads/Ad;)V");
			// new JValue(p0) passes the Java handle of p0 as the single object argument that
			// (Lcom/google/ads/Ad;)V requires.
			JNIEnv.CallVoidMethod (Handle, id_onDismissScreen_Lcom_google_ads_Ad_, new JValue (p0));
		}

		static Delegate cb_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_;
		static IntPtr id_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_;

		static Delegate GetOnFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_Handler ()
		{
			// The delegate takes four IntPtrs: the JNI environment, the receiver, the Ad and the
			// ErrorCode, matching the parameter list of the n_ method.
			if (cb_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_ == null)
				cb_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_);
			return cb_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_;
		}

		static void n_OnFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IAdListener __this = Java.Lang.Object.GetObject<IAdListener> (native__this, JniHandleOwnership.DoNotTransfer);
			IAd p0 = Java.Lang.Object.GetObject<IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The error code is wrapped as an AdRequest.ErrorCode peer, so handlers receive it
			// typed as P1 of FailedToReceiveAdEventArgs.
			AdRequest.ErrorCode p1 = Java.Lang.Object.GetObject<AdRequest.ErrorCode> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFailedToReceiveAd (p0, p1);
		}

		public void OnFailedToReceiveAd (IAd p0, AdRequest.ErrorCode p1)
		{
			if (id_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_ == IntPtr.Zero)
				id_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_ = JNIEnv.GetMethodID (class_ref, "onFailedToReceiveAd", "(Lcom/google/ads/Ad;Lcom/google/ads/AdRequest$ErrorCode;)V");
			// Both arguments go in the order of the Java signature, with the ad first and the
			// error code second.
			JNIEnv.CallVoidMethod (Handle, id_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_, new JValue (p0), new JValue (p1));
		}

		static Delegate cb_onLeaveApplication_Lcom_google_ads_Ad_;
		static IntPtr id_onLeaveApplication_Lcom_google_ads_Ad_;

		static Delegate GetOnLeaveApplication_Lcom_google_ads_Ad_Handler ()
		{
			if (cb_onLeaveApplication_Lcom_google_ads_Ad_ == null)
				cb_onLeaveApplication_Lcom_google_ads_Ad_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLeaveApplication_Lcom_google_ads_Ad_);
			return cb_onLeaveApplication_Lcom_google_ads_Ad_;
		}

		static void n_OnLeaveApplication_Lcom_google_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAdListener __this = Java.Lang.Object.GetObject<IAdListener> (native__this, JniHandleOwnership.DoNotTransfer);
			IAd p0 = Java.Lang.Object.GetObject<IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLeaveApplication (p0);
		}

		public void OnLeaveApplication (IAd p0)
		{
			if (id_onLeaveApplication_Lcom_google_ads_Ad_ == IntPtr.Zero)
				id_onLeaveApplication_Lcom_google_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onLeaveApplication", "(Lcom/google/ads/Ad;)V");
			JNIEnv.CallVoidMethod (Handle, id_onLeaveApplication_Lcom_google_ads_Ad_, new JValue (p0));
		}

		static Delegate cb_onPresentScreen_Lcom_google_ads_Ad_;
		static IntPtr id_onPresentScreen_Lcom_google_ads_Ad_;

		static Delegate GetOnPresentScreen_Lcom_google_ads_Ad_Handler ()
		{
			if (cb_onPresentScreen_Lcom_google_ads_Ad_ == null)
				cb_onPresentScreen_Lcom_google_ads_Ad_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPresentScreen_Lcom_google_ads_Ad_);
			return cb_onPresentScreen_Lcom_google_ads_Ad_;
		}

		static void n_OnPresentScreen_Lcom_google_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAdListener __this = Java.Lang.Object.GetObject<IAdListener> (native__this, JniHandleOwnership.DoNotTransfer);
			IAd p0 = Java.Lang.Object.GetObject<IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPresentScreen (p0);
		}

		public void OnPresentScreen (IAd p0)
		{
			if (id_onPresentScreen_Lcom_google_ads_Ad_ == IntPtr.Zero)
				id_onPresentScreen_Lcom_google_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onPresentScreen", "(Lcom/google/ads/Ad;)V");
			JNIEnv.CallVoidMethod (Handle, id_onPresentScreen_Lcom_google_ads_Ad_, new JValue (p0));
		}

		static Delegate cb_onReceiveAd_Lcom_google_ads_Ad_;
		static IntPtr id_onReceiveAd_Lcom_google_ads_Ad_;

		static Delegate GetOnReceiveAd_Lcom_google_ads_Ad_Handler ()
		{
			if (cb_onReceiveAd_Lcom_google_ads_Ad_ == null)
				cb_onReceiveAd_Lcom_google_ads_Ad_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveAd_Lcom_google_ads_Ad_);
			return cb_onReceiveAd_Lcom_google_ads_Ad_;
		}

		static void n_OnReceiveAd_Lcom_google_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAdListener __this = Java.Lang.Object.GetObject<IAdListener> (native__this, JniHandleOwnership.DoNotTransfer);
			IAd p0 = Java.Lang.Object.GetObject<IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveAd (p0);
		}

		public void OnReceiveAd (IAd p0)
		{
			if (id_onReceiveAd_Lcom_google_ads_Ad_ == IntPtr.Zero)
				id_onReceiveAd_Lcom_google_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onReceiveAd", "(Lcom/google/ads/Ad;)V");
			JNIEnv.CallVoidMethod (Handle, id_onReceiveAd_Lcom_google_ads_Ad_, new JValue (p0));
		}
	}

	/// <summary>
	/// Event arguments that carry the ad passed to onDismissScreen, with P0 set once and read-only.
	/// </summary>
	public class DismissScreenEventArgs : EventArgs
	{
		public DismissScreenEventArgs (IAd p0)
		{
			P0 = p0;
		}

		public IAd P0 { get; }
	}

	/// <summary>
	/// Carries both callback arguments, with P0 as the ad and P1 as the error code from
	/// onFailedToReceiveAd.
	/// </summary>
	public class FailedToReceiveAdEventArgs : EventArgs
	{
		public FailedToReceiveAdEventArgs (IAd p0, AdRequest.ErrorCode p1)
		{
			P0 = p0;
			P1 = p1;
		}

		public IAd P0 { get; }
		public AdRequest.ErrorCode P1 { get; }
	}

	public class LeaveApplicationEventArgs : EventArgs
	{
		public LeaveApplicationEventArgs (IAd p0)
		{
			P0 = p0;
		}

		public IAd P0 { get; }
	}

	public class PresentScreenEventArgs : EventArgs
	{
		public PresentScreenEventArgs (IAd p0)
		{
			P0 = p0;
		}

		public IAd P0 { get; }
	}

	public class ReceiveAdEventArgs : EventArgs
	{
		public ReceiveAdEventArgs (IAd p0)
		{
			P0 = p0;
		}

		public IAd P0 { get; }
	}

	/// <summary>
	/// The managed AdListener behind the AdView and InterstitialAd events: each Java call raises the
	/// matching handler with the ad that made it the implementor as sender.
	/// </summary>
	internal sealed class IAdListenerImplementor : Java.Lang.Object, IAdListener
	{
		/// <summary>
		/// Passed as the sender of every event raised and fixed at construction.
		/// </summary>
		readonly object sender;

		/// <summary>
		/// These are public fields rather than events, so owning code combines and removes
		/// delegates on them directly, and a null field means that callback has no subscriber.
		/// </summary>
		public EventHandler<DismissScreenEventArgs> OnDismissScreenHandler;
		public EventHandler<FailedToReceiveAdEventArgs> OnFailedToReceiveAdHandler;
		public EventHandler<LeaveApplicationEventArgs> OnLeaveApplicationHandler;
		public EventHandler<PresentScreenEventArgs> OnPresentScreenHandler;
		public EventHandler<ReceiveAdEventArgs> OnReceiveAdHandler;

		public IAdListenerImplementor (object sender)
		{
			this.sender = sender;
		}

		public void OnDismissScreen (IAd p0)
		{
			// The null-conditional call reads the field only once, so nothing runs when no handler
			// is attached, and a handler removed in the meantime does not cause a null
			// dereference.
			OnDismissScreenHandler?.Invoke (sender, new DismissScreenEventArgs (p0));
		}

		public void OnFailedToReceiveAd (IAd p0, AdRequest.ErrorCode p1)
		{
			// A new args object is built on each call, holding the ad and the error code exactly
			// as Java passed them.
			OnFailedToReceiveAdHandler?.Invoke (sender, new FailedToReceiveAdEventArgs (p0, p1));
		}

		public void OnLeaveApplication (IAd p0)
		{
			OnLeaveApplicationHandler?.Invoke (sender, new LeaveApplicationEventArgs (p0));
		}

		public void OnPresentScreen (IAd p0)
		{
			OnPresentScreenHandler?.Invoke (sender, new PresentScreenEventArgs (p0));
		}

		public void OnReceiveAd (IAd p0)
		{
			OnReceiveAdHandler?.Invoke (sender, new ReceiveAdEventArgs (p0));
		}

		/// <summary>
		/// Returns true only when all five handler fields are null, as happens after every
		/// subscriber of every callback has been removed; a single remaining handler on any
		/// callback makes it false.
		/// </summary>
		internal static bool __IsEmpty (IAdListenerImplementor value)
		{
			return value.OnDismissScreenHandler == null && value.OnFailedToReceiveAdHandler == null && value.OnLeaveApplicationHandler == null
				&& value.OnPresentScreenHandler == null && value.OnReceiveAdHandler == null;
		}
	}
}
