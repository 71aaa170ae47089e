/*
 * Wraps a Java interstitial ad object so managed code can construct it, load and show it, stop
 * loading, check readiness and attach listeners, with each call crossing JNI through a cached
 * class reference and lazily cached method IDs. Outgoing calls go through the public virtual
 * members, which choose virtual or nonvirtual Java dispatch by comparing the runtime type with
 * ThresholdType. Calls coming in from Java arrive at the static n_ methods, which look up the
 * managed peer and re-enter those same virtual members so managed overrides run. The C# events
 * share listener implementors held in weak references and attach them to the Java object through
 * SetAdListener and SetAppEventListener.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using System;
using Com.Google.Ads;

namespace Com.Google.Ads {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads']/class[@name='InterstitialAd']"
	[global::Android.Runtime.Register ("com/google/ads/InterstitialAd", DoNotGenerateAcw=true)]
	public class InterstitialAd : global::Java.Lang.Object, global::Com.Google.Ads.IAd {

		/// <summary>
		/// Cached JNI reference to the Java class; it starts as zero and FindClass fills it through
		/// the ref parameter on first access, so later reads of class_ref reuse it instead of
		/// looking the class up again.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Every method ID lookup and every nonvirtual call below goes through this property, so
		/// the class reference is resolved before any member call.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/InterstitialAd", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the level of the hierarchy this wrapper binds; the
		/// member calls below compare GetType() with ThresholdType to decide how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return InterstitialAd.class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return typeof (InterstitialAd);
			}
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer says whether the wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected InterstitialAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Method ID of the three-argument Java constructor, looked up on the first direct
		/// construction and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_Ljava_lang_String_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads']/class[@name='InterstitialAd']/constructor[@name='InterstitialAd' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(Landroid/app/Activity;Ljava/lang/String;Z)V", "")]		public unsafe InterstitialAd (global::Android.App.Activity p0, string p1, bool p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer already exists, as when Java created the
			// object and the runtime is building its managed side, so no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string becomes a Java string local reference before either construction
			// path, and both paths free it once the Java constructor has returned, so repeated
			// construction does not pile up local references.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// For a managed subclass, CreateInstance builds the Java type that corresponds to
			// GetType() rather than the base Java class, so Java-side calls on it can be routed
			// back to the subclass overrides.
			if (GetType () != typeof (InterstitialAd)) {
				// TransferLocalRef makes the returned local reference the wrapper's handle, with
				// the wrapper taking ownership of it.
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Landroid/app/Activity;Ljava/lang/String;Z)V",
							new JValue (p0),
							new JValue (native_p1),
							new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p1);
				return;
			}

			// Only the exact InterstitialAd type reaches this point; it calls the base Java
			// constructor directly through the cached method ID.
			if (id_ctor_Landroid_app_Activity_Ljava_lang_String_Z == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Ljava/lang/String;Z)V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_Z,
						new JValue (p0),
						new JValue (native_p1),
						new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Method ID of the two-argument Java constructor; this constructor follows the same steps
		/// as the three-argument one, without the boolean.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads']/class[@name='InterstitialAd']/constructor[@name='InterstitialAd' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]		public unsafe InterstitialAd (global::Android.App.Activity p0, string p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewString (p1);
			if (GetType () != typeof (InterstitialAd)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Landroid/app/Activity;Ljava/lang/String;)V",
							new JValue (p0),
							new JValue (native_p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p1);
				return;
			}

			if (id_ctor_Landroid_app_Activity_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Ljava/lang/String;)V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_,
						new JValue (p0),
						new JValue (native_p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate bound to Java's isReady when a managed subclass overrides it;
		/// GetIsReadyHandler, named in the Register attribute on IsReady, creates it once and
		/// caches it so each request gets the same instance.
		/// </summary>
		private static Delegate cb_isReady;
#pragma warning disable 0169
		static Delegate GetIsReadyHandler ()
		{
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReady);
			return cb_isReady;
		}

		/// <summary>
		/// Entry point from Java: it finds the managed peer for the Java this with DoNotTransfer,
		/// because that reference belongs to the JNI caller, and returns the virtual IsReady so a
		/// subclass override supplies the answer.
		/// </summary>
		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady;
		}
#pragma warning restore 0169

		private static IntPtr id_isReady;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='InterstitialAd']/method[@name='isReady' and count(parameter)=0]"
		public virtual unsafe bool IsReady {
			[Register ("isReady", "()Z", "GetIsReadyHandler")]
			get {
				// Zero means the method ID has not been looked up yet; after the first call the
				// cached ID is reused.
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
				// The exact type calls isReady virtually. For a subclass such as MyAd, GetType()
				// is MyAd and differs from ThresholdType, so the call is made nonvirtually against
				// class_ref; a virtual call would reach the subclass's Java override, which calls
				// back into managed IsReady and, from a base call, would recurse without end.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isReady);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isReady);
			}
		}

		private static Delegate cb_loadAd_Lcom_google_ads_AdRequest_;
#pragma warning disable 0169
		static Delegate GetLoadAd_Lcom_google_ads_AdRequest_Handler ()
		{
			if (cb_loadAd_Lcom_google_ads_AdRequest_ == null)
				cb_loadAd_Lcom_google_ads_AdRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadAd_Lcom_google_ads_AdRequest_);
			return cb_loadAd_Lcom_google_ads_AdRequest_;
		}

		/// <summary>
		/// Like n_IsReady, but it also resolves the request argument to its managed wrapper before
		/// calling LoadAd; both references are borrowed from the caller, hence DoNotTransfer.
		/// </summary>
		static void n_LoadAd_Lcom_google_ads_AdRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadAd (p0);
		}
#pragma warning restore 0169

		private static IntPtr id_loadAd_Lcom_google_ads_AdRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='InterstitialAd']/method[@name='loadAd' and count(parameter)=1 and parameter[1][@type='com.google.ads.AdRequest']]"
		[Register ("loadAd", "(Lcom/google/ads/AdRequest;)V", "GetLoadAd_Lcom_google_ads_AdRequest_Handler")]
		public virtual unsafe void LoadAd (global::Com.Google.Ads.AdRequest p0)
		{
			if (id_loadAd_Lcom_google_ads_AdRequest_ == IntPtr.Zero)
				id_loadAd_Lcom_google_ads_AdRequest_ = JNIEnv.GetMethodID (class_ref, "loadAd", "(Lcom/google/ads/AdRequest;)V");
			// Same dispatch rule as IsReady; the AdRequest is passed to Java as its handle through
			// JValue.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_loadAd_Lcom_google_ads_AdRequest_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_loadAd_Lcom_google_ads_AdRequest_, new JValue (p0));
		}

		private static Delegate cb_setAdListener_Lcom_google_ads_AdListener_;
#pragma warning disable 0169
		static Delegate GetSetAdListener_Lcom_google_ads_AdListener_Handler ()
		{
			if (cb_setAdListener_Lcom_google_ads_AdListener_ == null)
				cb_setAdListener_Lcom_google_ads_AdListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdListener_Lcom_google_ads_AdListener_);
			return cb_setAdListener_Lcom_google_ads_AdListener_;
		}

		static void n_SetAdListener_Lcom_google_ads_AdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (native__this, JniHandleOwnership.DoNotTransfer);
			// The Java listener argument is wrapped as IAdListener, so the managed SetAdListener
			// and any override see it through that interface.
			global::Com.Google.Ads.IAdListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAdListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAdListener (p0);
		}
#pragma warning restore 0169

		private static IntPtr id_setAdListener_Lcom_google_ads_AdListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='InterstitialAd']/method[@name='setAdListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.AdListener']]"
		[Register ("setAdListener", "(Lcom/google/ads/AdListener;)V", "GetSetAdListener_Lcom_google_ads_AdListener_Handler")]
		public virtual unsafe void SetAdListener (global::Com.Google.Ads.IAdListener p0)
		{
			if (id_setAdListener_Lcom_google_ads_AdListener_ == IntPtr.Zero)
				id_setAdListener_Lcom_google_ads_AdListener_ = JNIEnv.GetMethodID (class_ref, "setAdListener", "(Lcom/google/ads/AdListener;)V");
			// Same virtual or nonvirtual choice as the other members; this is also the setter the
			// AdListener events below use to attach their shared implementor.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAdListener_Lcom_google_ads_AdListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setAdListener_Lcom_google_ads_AdListener_, new JValue (p0));
		}

		private static Delegate cb_setAppEventListener_Lcom_google_ads_AppEventListener_;
#pragma warning disable 0169
		static Delegate GetSetAppEventListener_Lcom_google_ads_AppEventListener_Handler ()
		{
			if (cb_setAppEventListener_Lcom_google_ads_AppEventListener_ == null)
				cb_setAppEventListener_Lcom_google_ads_AppEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppEventListener_Lcom_google_ads_AppEventListener_);
			return cb_setAppEventListener_Lcom_google_ads_AppEventListener_;
		}

		static void n_SetAppEventListener_Lcom_google_ads_AppEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAppEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAppEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAppEventListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// SetAppEventListener is protected, so outside code attaches app-event handlers through
		/// the AppEvent event, which calls it internally.
		/// </summary>
		private static IntPtr id_setAppEventListener_Lcom_google_ads_AppEventListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='InterstitialAd']/method[@name='setAppEventListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.AppEventListener']]"
		[Register ("setAppEventListener", "(Lcom/google/ads/AppEventListener;)V", "GetSetAppEventListener_Lcom_google_ads_AppEventListener_Handler")]
		protected virtual unsafe void SetAppEventListener (global::Com.Google.Ads.IAppEventListener p0)
		{
			if (id_setAppEventListener_Lcom_google_ads_AppEventListener_ == IntPtr.Zero)
				id_setAppEventListener_Lcom_google_ads_AppEventListener_ = JNIEnv.GetMethodID (class_ref, "setAppEventListener", "(Lcom/google/ads/AppEventListener;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAppEventListener_Lcom_google_ads_AppEventListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setAppEventListener_Lcom_google_ads_AppEventListener_, new JValue (p0));
		}

		private static Delegate cb_show;
#pragma warning disable 0169
		static Delegate GetShowHandler ()
		{
			if (cb_show == null)
				cb_show = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Show);
			return cb_show;
		}

		static void n_Show (IntPtr jnienv, IntPtr native__this)
		{
			// Incoming Java show call; it re-enters the virtual Show so a managed override runs.
			global::Com.Google.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Show ();
		}
#pragma warning restore 0169

		private static IntPtr id_show;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='InterstitialAd']/method[@name='show' and count(parameter)=0]"
		[Register ("show", "()V", "GetShowHandler")]
		public virtual unsafe void Show ()
		{
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetMethodID (class_ref, "show", "()V");
			// Same dispatch rule as IsReady: virtual for the exact type, nonvirtual against
			// class_ref for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_show);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_show);
		}

		private static Delegate cb_stopLoading;
#pragma warning disable 0169
		static Delegate GetStopLoadingHandler ()
		{
			if (cb_stopLoading == null)
				cb_stopLoading = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopLoading);
			return cb_stopLoading;
		}

		static void n_StopLoading (IntPtr jnienv, IntPtr native__this)
		{
			// Incoming Java stopLoading call, resolved to the managed peer and passed to the
			// virtual StopLoading.
			global::Com.Google.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopLoading ();
		}
#pragma warning restore 0169

		private static IntPtr id_stopLoading;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='InterstitialAd']/method[@name='stopLoading' and count(parameter)=0]"
		[Register ("stopLoading", "()V", "GetStopLoadingHandler")]
		public virtual unsafe void StopLoading ()
		{
			if (id_stopLoading == IntPtr.Zero)
				id_stopLoading = JNIEnv.GetMethodID (class_ref, "stopLoading", "()V");
			// Same dispatch rule as Show.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stopLoading);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_stopLoading);
		}

		/// <summary>
		/// Holds the one implementor shared by all five AdListener events below. The reference is
		/// weak, so this field alone does not keep it alive; if it has been collected, the next
		/// subscription makes a fresh one through __CreateIAdListenerImplementor.
		/// </summary>
		WeakReference weak_implementor_SetAdListener;
		public event global::System.EventHandler<global::Com.Google.Ads.DismissScreenEventArgs> DismissScreen {
			add {
				// Adding a handler reuses the implementor in weak_implementor_SetAdListener or
				// creates one and passes it to SetAdListener, then appends value to its
				// dismiss-screen delegate. Installing a new implementor takes the place of any
				// listener earlier passed to SetAdListener directly.
				global::Java.Interop.AndroidEventHelper.AddEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(ref weak_implementor_SetAdListener, __CreateIAdListenerImplementor, SetAdListener, __h => __h.OnDismissScreenHandler += value);
			}
			remove {
				// Removing takes value off the delegate; once __IsEmpty reports that no handler of
				// any of the five events remains, the helper detaches the implementor through
				// SetAdListener.
				global::Java.Interop.AndroidEventHelper.RemoveEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(ref weak_implementor_SetAdListener, global::Com.Google.Ads.IAdListenerImplementor.__IsEmpty, SetAdListener, __h => __h.OnDismissScreenHandler -= value);
			}
		}

		public event global::System.EventHandler<global::Com.Google.Ads.FailedToReceiveAdEventArgs> FailedToReceiveAd {
			add {
				// Shares the implementor with DismissScreen, so a handler added here keeps the
				// Java listener attached even after every DismissScreen handler has been removed.
				global::Java.Interop.AndroidEventHelper.AddEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(ref weak_implementor_SetAdListener, __CreateIAdListenerImplementor, SetAdListener, __h => __h.OnFailedToReceiveAdHandler += value);
			}
			remove {
				global::Java.Interop.AndroidEventHelper.RemoveEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(ref weak_implementor_SetAdListener, global::Com.Google.Ads.IAdListenerImplementor.__IsEmpty, SetAdListener, __h => __h.OnFailedToReceiveAdHandler -= value);
			}
		}

		public event global::System.EventHandler<global::Com.Google.Ads.LeaveApplicationEventArgs> LeaveApplication {
			add {
				// Same shared implementor; only the delegate it appends to differs.
				global::Java.Interop.AndroidEventHelper.AddEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(ref weak_implementor_SetAdListener, __CreateIAdListenerImplementor, SetAdListener, __h => __h.OnLeaveApplicationHandler += value);
			}
			remove {
				global::Java.Interop.AndroidEventHelper.RemoveEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(ref weak_implementor_SetAdListener, global::Com.Google.Ads.IAdListenerImplementor.__IsEmpty, SetAdListener, __h => __h.OnLeaveApplicationHandler -= value);
			}
		}

		public event global::System.EventHandler<global::Com.Google.Ads.PresentScreenEventArgs> PresentScreen {
			add {
				// Same pattern, feeding the present-screen delegate of the shared implementor.
				global::Java.Interop.AndroidEventHelper.AddEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(ref weak_implementor_SetAdListener, __CreateIAdListenerImplementor, SetAdListener, __h => __h.OnPresentScreenHandler += value);
			}
			remove {
				global::Java.Interop.AndroidEventHelper.RemoveEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(ref weak_implementor_SetAdListener, global::Com.Google.Ads.IAdListenerImplementor.__IsEmpty, SetAdListener, __h => __h.OnPresentScreenHandler -= value);
			}
		}

		public event global::System.EventHandler<global::Com.Google.Ads.ReceiveAdEventArgs> ReceiveAd {
			add {
				// Same pattern for the receive-ad delegate; removal here also counts toward the
				// shared __IsEmpty check.
				global::Java.Interop.AndroidEventHelper.AddEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(ref weak_implementor_SetAdListener, __CreateIAdListenerImplementor, SetAdListener, __h => __h.OnReceiveAdHandler += value);
			}
			remove {
				global::Java.Interop.AndroidEventHelper.RemoveEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(ref weak_implementor_SetAdListener, global::Com.Google.Ads.IAdListenerImplementor.__IsEmpty, SetAdListener, __h => __h.OnReceiveAdHandler -= value);
			}
		}

		/// <summary>
		/// Factory handed to the event helper; it gives each new implementor a reference to this ad
		/// object.
		/// </summary>
		global::Com.Google.Ads.IAdListenerImplementor __CreateIAdListenerImplementor ()
		{
			return new global::Com.Google.Ads.IAdListenerImplementor (this);
		}

		/// <summary>
		/// Weak holder for the AppEvent implementor, kept apart from the AdListener one because app
		/// events use their own Java listener and setter.
		/// </summary>
		WeakReference weak_implementor_SetAppEventListener;
		public event global::System.EventHandler<global::Com.Google.Ads.AppEventEventArgs> AppEvent {
			add {
				// The first subscription creates the implementor and installs it through the
				// protected SetAppEventListener; later ones only add to its Handler.
				global::Java.Interop.AndroidEventHelper.AddEventHandler<global::Com.Google.Ads.IAppEventListener, global::Com.Google.Ads.IAppEventListenerImplementor>(ref weak_implementor_SetAppEventListener, __CreateIAppEventListenerImplementor, SetAppEventListener, __h => __h.Handler += value);
			}
			remove {
				// When IAppEventListenerImplementor.__IsEmpty reports no handlers left, the helper
				// detaches the listener through SetAppEventListener.
				global::Java.Interop.AndroidEventHelper.RemoveEventHandler<global::Com.Google.Ads.IAppEventListener, global::Com.Google.Ads.IAppEventListenerImplementor>(ref weak_implementor_SetAppEventListener, global::Com.Google.Ads.IAppEventListenerImplementor.__IsEmpty, SetAppEventListener, __h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory used by AddEventHandler for AppEvent; it is called only when no live implementor
		/// is held in weak_implementor_SetAppEventListener.
		/// </summary>
		global::Com.Google.Ads.IAppEventListenerImplementor __CreateIAppEventListenerImplementor ()
		{
			return new global::Com.Google.Ads.IAppEventListenerImplementor (this);
		}
	}
}
