/*
 * Binds the Java AppEventListener interface, whose single callback passes an ad and two strings.
 * Java calls enter through n_OnAppEvent, which converts the strings to managed ones before
 * dispatching. IAppEventListenerInvoker sends managed calls back to a Java listener, and
 * IAppEventListenerImplementor raises one EventHandler with AppEventEventArgs.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads
{
	[Register ("com/google/ads/AppEventListener", "", "Com.Google.Ads.IAppEventListenerInvoker")]
	public interface IAppEventListener : IJavaObject
	{
		[Register ("onAppEvent", "(Lcom/google/ads/Ad;Ljava/lang/String;Ljava/lang/String;)V", "GetOnAppEvent_Lcom_google_ads_Ad_Ljava_lang_String_Ljava_lang_String_Handler:Com.Google.Ads.IAppEventListenerInvoker, AdMobBinding")]
		void OnAppEvent (IAd p0, string p1, string p2);
	}

	internal class IAppEventListenerInvoker : Java.Lang.Object, IAppEventListener
	{
		static IntPtr java_class_handle;

		static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/google/ads/AppEventListener", ref java_class_handle); }
		}

		public IAppEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate cb_onAppEvent_Lcom_google_ads_Ad_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_onAppEvent_Lcom_google_ads_Ad_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetOnAppEvent_Lcom_google_ads_Ad_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// The delegate takes five IntPtrs: the environment, the receiver, the ad and the two
			// Java strings.
			if (cb_onAppEvent_Lcom_google_ads_Ad_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onAppEvent_Lcom_google_ads_Ad_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAppEvent_Lcom_google_ads_Ad_Ljava_lang_String_Ljava_lang_String_);
			return cb_onAppEvent_Lcom_google_ads_Ad_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_OnAppEvent_Lcom_google_ads_Ad_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			IAppEventListener __this = Java.Lang.Object.GetObject<IAppEventListener> (native__this, JniHandleOwnership.DoNotTransfer);
			IAd p0 = Java.Lang.Object.GetObject<IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java strings are copied into managed strings without taking ownership of the
			// caller's references.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnAppEvent (p0, p1, p2);
		}

		public void OnAppEvent (IAd p0, string p1, string p2)
		{
			if (id_onAppEvent_Lcom_google_ads_Ad_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onAppEvent_Lcom_google_ads_Ad_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAppEvent", "(Lcom/google/ads/Ad;Ljava/lang/String;Ljava/lang/String;)V");
			// Each managed string becomes a new local Java string reference, and both are deleted
			// right after the call so that repeated calls do not pile up local references in the
			// current JNI frame.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The ad handle and the two string references are passed in the order of the Java
			// signature, which is Ad, String, String.
			JNIEnv.CallVoidMethod (Handle, id_onAppEvent_Lcom_google_ads_Ad_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2));
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}
	}

	public class AppEventEventArgs : EventArgs
	{
		public AppEventEventArgs (IAd p0, string p1, string p2)
		{
			P0 = p0;
			P1 = p1;
			P2 = p2;
		}

		public IAd P0 { get; }
		public string P1 { get; }
		public string P2 { get; }
	}

	internal sealed class IAppEventListenerImplementor : Java.Lang.Object, IAppEventListener
	{
		readonly object sender;

		/// <summary>
		/// There is a single handler field because the interface has one callback, and __IsEmpty
		/// tests only this field.
		/// </summary>
		public EventHandler<AppEventEventArgs> Handler;

		public IAppEventListenerImplementor (object sender)
		{
			this.sender = sender;
		}

		public void OnAppEvent (IAd p0, string p1, string p2)
		{
			// Nothing runs while Handler is null; otherwise the sender and all three values are
			// passed on unchanged.
			Handler?.Invoke (sender, new AppEventEventArgs (p0, p1, p2));
		}

		internal static bool __IsEmpty (IAppEventListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
