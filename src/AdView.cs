/*
 * Wraps the Java com/google/ads/AdView class as a managed RelativeLayout so C# code can create ad
 * views and load, stop and destroy ads through JNI. Each member looks up a JNI class or method ID
 * on first use, caches it in a static field, then calls into Java, choosing a virtual or
 * nonvirtual call from the runtime type. The static n_ methods and their Get...Handler connectors
 * carry calls the other way, from Java into managed subclasses that override these members. The
 * three listener kinds are also exposed as C# events; each kind shares one implementor object,
 * created on first subscription, handed to the matching setter and held through a weak reference.
 */
using System;
using Android.Runtime;
using Android.Content;
using Android.Util;
using Android.App;
using Com.Google.Ads;

namespace Com.Google.Ads
{
	/// <summary>
	/// Maps this class to the Java class com/google/ads/AdView; DoNotGenerateAcw stops a Java
	/// wrapper from being generated for it, because the Java class already exists.
	/// </summary>
	[Register ("com/google/ads/AdView", DoNotGenerateAcw=true)]
	public class AdView : Android.Widget.RelativeLayout, IAd
	{
		/// <summary>
		/// Filled in by JNIEnv.FindClass through the ref argument on the first class_ref access; it
		/// stays IntPtr.Zero until then and is reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The constructor method IDs start as IntPtr.Zero, which means not yet looked up; each
		/// constructor fills in its own ID on its first exact-AdView construction.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_arrayLcom_google_ads_AdSize_Ljava_lang_String_;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_;
		/// <summary>
		/// The cb_ fields cache delegates that the connector methods create on first request;
		/// because they are static, each delegate lives as long as the type, so the native entry
		/// point given to Java stays valid.
		/// </summary>
		static Delegate cb_isReady;
		static IntPtr id_isReady;
		static Delegate cb_isRefreshing;
		static IntPtr id_isRefreshing;
		static Delegate cb_destroy;
		static IntPtr id_destroy;
		static Delegate cb_loadAd_Lcom_google_ads_AdRequest_;
		static IntPtr id_loadAd_Lcom_google_ads_AdRequest_;
		static Delegate cb_setAdListener_Lcom_google_ads_AdListener_;
		static IntPtr id_setAdListener_Lcom_google_ads_AdListener_;
		static Delegate cb_setAppEventListener_Lcom_google_ads_AppEventListener_;
		static IntPtr id_setAppEventListener_Lcom_google_ads_AppEventListener_;
		static Delegate cb_setSupportedAdSizes_arrayLcom_google_ads_AdSize_;
		static IntPtr id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_;
		static Delegate cb_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_;
		static IntPtr id_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_;
		static Delegate cb_stopLoading;
		static IntPtr id_stopLoading;
		/// <summary>
		/// Each weak reference holds the implementor shared by all events of one listener kind; the
		/// five AdListener events, for example, all go through weak_implementor_SetAdListener.
		/// </summary>
		WeakReference weak_implementor_SetAdListener;
		WeakReference weak_implementor_SetAppEventListener;
		WeakReference weak_implementor_SetSwipeableEventListener;

		/// <summary>
		/// Every method-ID lookup and nonvirtual call resolves through this property, so the class
		/// is found at most once per handle cache.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/google/ads/AdView", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are compared against GetType() in every member to
		/// decide whether a call may dispatch virtually on the Java side.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (AdView); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes ownership of the passed reference.
		/// </summary>
		protected AdView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Protected overload that takes an array of sizes; the array crosses into Java as a new
		/// Java array and is copied back afterwards.
		/// </summary>
		[Register (".ctor", "(Landroid/app/Activity;[Lcom/google/ads/AdSize;Ljava/lang/String;)V", "")]
		protected AdView (Activity p0, AdSize[] p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, for example when Java created
			// it and activated this managed peer, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// The Java array and string are built before the branch because both construction
			// paths pass the same native arguments.
			IntPtr native_p1 = JNIEnv.NewArray<AdSize> (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// A managed subclass needs a Java object of its own generated wrapper class, so
			// CreateInstance builds that type by name instead of plain AdView.
			if (GetType () != typeof (AdView)) {
				SetHandle (
					JNIEnv.CreateInstance (GetType (), "(Landroid/app/Activity;[Lcom/google/ads/AdSize;Ljava/lang/String;)V",
						new JValue[] { new JValue (p0), new JValue (native_p1), new JValue (native_p2) }),
					JniHandleOwnership.TransferLocalRef);
			} else {
				// Looked up only once; later constructions of an exact AdView reuse the cached ID.
				if (id_ctor_Landroid_app_Activity_arrayLcom_google_ads_AdSize_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_app_Activity_arrayLcom_google_ads_AdSize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;[Lcom/google/ads/AdSize;Ljava/lang/String;)V");
				SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Landroid_app_Activity_arrayLcom_google_ads_AdSize_Ljava_lang_String_,
						new JValue[] { new JValue (p0), new JValue (native_p1), new JValue (native_p2) }),
					JniHandleOwnership.TransferLocalRef);
			}
			// The elements are copied back into p1 so that changes Java made to the array show up
			// on the managed side, and only then is the local reference released; both steps are
			// skipped when p1 is null, while native_p2 is released either way.
			if (p1 != null) {
				JNIEnv.CopyArray<AdSize> (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Constructor used for layout inflation, taking a context and an attribute set; neither
		/// argument needs conversion, so no local references have to be released.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public AdView (Context p0, IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// For a subclass, for example a MyAdView, CreateInstance builds the subclass's Java
			// wrapper, and the early return skips the exact-AdView path below.
			if (GetType () != typeof (AdView)) {
				SetHandle (
					JNIEnv.CreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V",
						new JValue[] { new JValue (p0), new JValue (p1) }),
					JniHandleOwnership.TransferLocalRef);
				return;
			}

			// Reached only when GetType() is exactly AdView: the cached constructor ID is looked
			// up if needed, then NewObject builds a plain com/google/ads/AdView.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (
				JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_,
					new JValue[] { new JValue (p0), new JValue (p1) }),
				JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same flow as the two-argument constructor, with the int p2 passed through to the Java
		/// constructor unchanged.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public AdView (Context p0, IAttributeSet p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (AdView)) {
				SetHandle (
					JNIEnv.CreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V",
						new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) }),
					JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
			SetHandle (
				JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I,
					new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) }),
				JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Single-size overload; only the string needs a new Java local reference, so that
		/// reference is released on both paths.
		/// </summary>
		[Register (".ctor", "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)V", "")]
		public AdView (Activity p0, AdSize p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p2 = JNIEnv.NewString (p2);
			if (GetType () != typeof (AdView)) {
				SetHandle (
					JNIEnv.CreateInstance (GetType (), "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)V",
						new JValue[] { new JValue (p0), new JValue (p1), new JValue (native_p2) }),
					JniHandleOwnership.TransferLocalRef);
				// The subclass path returns early, so the string reference has to be released here
				// as well as at the end.
				JNIEnv.DeleteLocalRef (native_p2);
				return;
			}

			if (id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)V");
			SetHandle (
				JNIEnv.NewObject (class_ref, id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_,
					new JValue[] { new JValue (p0), new JValue (p1), new JValue (native_p2) }),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Connector named in the Register attribute of IsReady; it hands Java the delegate that
		/// routes isReady calls on a subclass to the managed override.
		/// </summary>
		static Delegate GetIsReadyHandler ()
		{
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReady);
			return cb_isReady;
		}

		/// <summary>
		/// Called from Java: finds the managed peer for the Java object without taking ownership of
		/// the reference and reads the virtual property, so an override runs.
		/// </summary>
		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			AdView __this = Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady;
		}

		public virtual bool IsReady {
			[Register ("isReady", "()Z", "GetIsReadyHandler")]
			get {
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
				// An exact AdView can dispatch virtually; a subclass calls AdView's Java
				// implementation nonvirtually, because a virtual call would reach the Java
				// wrapper, which calls back into the managed override, which could call base again
				// and recurse without end.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isReady);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isReady);
			}
		}

		/// <summary>
		/// Connector for isRefreshing, built and cached the same way as GetIsReadyHandler.
		/// </summary>
		static Delegate GetIsRefreshingHandler ()
		{
			if (cb_isRefreshing == null)
				cb_isRefreshing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRefreshing);
			return cb_isRefreshing;
		}

		static bool n_IsRefreshing (IntPtr jnienv, IntPtr native__this)
		{
			AdView __this = Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRefreshing;
		}

		/// <summary>
		/// Uses the same lazy ID lookup and the same virtual-or-nonvirtual choice as IsReady.
		/// </summary>
		public virtual bool IsRefreshing {
			[Register ("isRefreshing", "()Z", "GetIsRefreshingHandler")]
			get {
				if (id_isRefreshing == IntPtr.Zero)
					id_isRefreshing = JNIEnv.GetMethodID (class_ref, "isRefreshing", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isRefreshing);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isRefreshing);
			}
		}

		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Java-to-managed entry for destroy; it resolves the peer and calls the virtual Destroy so
		/// a subclass override runs.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			AdView __this = Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}

		/// <summary>
		/// Calls the Java destroy method with the same dispatch rule as the other members; no
		/// managed state is cleared here.
		/// </summary>
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_destroy);
		}

		static Delegate GetLoadAd_Lcom_google_ads_AdRequest_Handler ()
		{
			if (cb_loadAd_Lcom_google_ads_AdRequest_ == null)
				cb_loadAd_Lcom_google_ads_AdRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadAd_Lcom_google_ads_AdRequest_);
			return cb_loadAd_Lcom_google_ads_AdRequest_;
		}

		/// <summary>
		/// Both the view and the request are wrapped without taking ownership, because Java still
		/// owns the references it passed in.
		/// </summary>
		static void n_LoadAd_Lcom_google_ads_AdRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AdView __this = Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
			AdRequest p0 = Java.Lang.Object.GetObject<AdRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadAd (p0);
		}

		/// <summary>
		/// Passes the request object straight through as a JValue; nothing is copied or released
		/// afterwards.
		/// </summary>
		[Register ("loadAd", "(Lcom/google/ads/AdRequest;)V", "GetLoadAd_Lcom_google_ads_AdRequest_Handler")]
		public virtual void LoadAd (AdRequest p0)
		{
			if (id_loadAd_Lcom_google_ads_AdRequest_ == IntPtr.Zero)
				id_loadAd_Lcom_google_ads_AdRequest_ = JNIEnv.GetMethodID (class_ref, "loadAd", "(Lcom/google/ads/AdRequest;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_loadAd_Lcom_google_ads_AdRequest_, new JValue[] { new JValue (p0) });
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_loadAd_Lcom_google_ads_AdRequest_, new JValue[] { new JValue (p0) });
		}

		static Delegate GetSetAdListener_Lcom_google_ads_AdListener_Handler ()
		{
			if (cb_setAdListener_Lcom_google_ads_AdListener_ == null)
				cb_setAdListener_Lcom_google_ads_AdListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdListener_Lcom_google_ads_AdListener_);
			return cb_setAdListener_Lcom_google_ads_AdListener_;
		}

		/// <summary>
		/// The listener reference is resolved to the managed IAdListener that wraps that Java
		/// object before the virtual setter is called.
		/// </summary>
		static void n_SetAdListener_Lcom_google_ads_AdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AdView __this = Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
			IAdListener p0 = Java.Lang.Object.GetObject<IAdListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAdListener (p0);
		}

		/// <summary>
		/// Also used by the AdListener events, which pass their shared implementor here; a direct
		/// call and the events therefore set the same Java listener.
		/// </summary>
		[Register ("setAdListener", "(Lcom/google/ads/AdListener;)V", "GetSetAdListener_Lcom_google_ads_AdListener_Handler")]
		public virtual void SetAdListener (IAdListener p0)
		{
			if (id_setAdListener_Lcom_google_ads_AdListener_ == IntPtr.Zero)
				id_setAdListener_Lcom_google_ads_AdListener_ = JNIEnv.GetMethodID (class_ref, "setAdListener", "(Lcom/google/ads/AdListener;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setAdListener_Lcom_google_ads_AdListener_, new JValue[] { new JValue (p0) });
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setAdListener_Lcom_google_ads_AdListener_, new JValue[] { new JValue (p0) });
		}

		static Delegate GetSetAppEventListener_Lcom_google_ads_AppEventListener_Handler ()
		{
			if (cb_setAppEventListener_Lcom_google_ads_AppEventListener_ == null)
				cb_setAppEventListener_Lcom_google_ads_AppEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppEventListener_Lcom_google_ads_AppEventListener_);
			return cb_setAppEventListener_Lcom_google_ads_AppEventListener_;
		}

		static void n_SetAppEventListener_Lcom_google_ads_AppEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AdView __this = Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
			IAppEventListener p0 = Java.Lang.Object.GetObject<IAppEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAppEventListener (p0);
		}

		/// <summary>
		/// Protected, so outside code reaches the app-event listener only through the AppEvent
		/// event, which calls this setter.
		/// </summary>
		[Register ("setAppEventListener", "(Lcom/google/ads/AppEventListener;)V", "GetSetAppEventListener_Lcom_google_ads_AppEventListener_Handler")]
		protected virtual void SetAppEventListener (IAppEventListener p0)
		{
			if (id_setAppEventListener_Lcom_google_ads_AppEventListener_ == IntPtr.Zero)
				id_setAppEventListener_Lcom_google_ads_AppEventListener_ = JNIEnv.GetMethodID (class_ref, "setAppEventListener", "(Lcom/google/ads/AppEventListener;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setAppEventListener_Lcom_google_ads_AppEventListener_, new JValue[] { new JValue (p0) });
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setAppEventListener_Lcom_google_ads_AppEventListener_, new JValue[] { new JValue (p0) });
		}

		static Delegate GetSetSupportedAdSizes_arrayLcom_google_ads_AdSize_Handler ()
		{
			if (cb_setSupportedAdSizes_arrayLcom_google_ads_AdSize_ == null)
				cb_setSupportedAdSizes_arrayLcom_google_ads_AdSize_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSupportedAdSizes_arrayLcom_google_ads_AdSize_);
			return cb_setSupportedAdSizes_arrayLcom_google_ads_AdSize_;
		}

		/// <summary>
		/// Converts the incoming Java array into a managed AdSize array, calls the override, then
		/// copies the managed elements back so that changes made by the override reach the Java
		/// array.
		/// </summary>
		static void n_SetSupportedAdSizes_arrayLcom_google_ads_AdSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AdView __this = Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
			AdSize[] p0 = (AdSize[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (AdSize));
			__this.SetSupportedAdSizes (p0);
			if (p0 != null)
				JNIEnv.CopyArray<AdSize> (p0, native_p0);
		}

		/// <summary>
		/// The params keyword lets callers pass sizes individually, for example
		/// SetSupportedAdSizes(a, b) builds a two-element array.
		/// </summary>
		[Register ("setSupportedAdSizes", "([Lcom/google/ads/AdSize;)V", "GetSetSupportedAdSizes_arrayLcom_google_ads_AdSize_Handler")]
		protected virtual void SetSupportedAdSizes (params AdSize[] p0)
		{
			if (id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_ == IntPtr.Zero)
				id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_ = JNIEnv.GetMethodID (class_ref, "setSupportedAdSizes", "([Lcom/google/ads/AdSize;)V");
			// A new Java array is built for each call; the call below receives this copy, not the
			// managed array.
			IntPtr native_p0 = JNIEnv.NewArray<AdSize> (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_, new JValue[] { new JValue (native_p0) });
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_, new JValue[] { new JValue (native_p0) });
			// When p0 is null, nothing is copied back or released; otherwise the elements are
			// copied back and the local array reference is freed.
			if (p0 != null) {
				JNIEnv.CopyArray<AdSize> (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Connector for setSwipeableEventListener, created lazily and cached like the other
		/// handlers.
		/// </summary>
		static Delegate GetSetSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_Handler ()
		{
			if (cb_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_ == null)
				cb_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_);
			return cb_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_;
		}

		static void n_SetSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AdView __this = Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
			ISwipeableAdListener p0 = Java.Lang.Object.GetObject<ISwipeableAdListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSwipeableEventListener (p0);
		}

		/// <summary>
		/// Protected, and reached through the AdActivated and AdDeactivated events, which pass
		/// their shared implementor here.
		/// </summary>
		[Register ("setSwipeableEventListener", "(Lcom/google/ads/SwipeableAdListener;)V", "GetSetSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_Handler")]
		protected virtual void SetSwipeableEventListener (ISwipeableAdListener p0)
		{
			if (id_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_ == IntPtr.Zero)
				id_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_ = JNIEnv.GetMethodID (class_ref, "setSwipeableEventListener", "(Lcom/google/ads/SwipeableAdListener;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_, new JValue[] { new JValue (p0) });
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_, new JValue[] { new JValue (p0) });
		}

		/// <summary>
		/// Connector for stopLoading, created on first request and kept in cb_stopLoading.
		/// </summary>
		static Delegate GetStopLoadingHandler ()
		{
			if (cb_stopLoading == null)
				cb_stopLoading = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopLoading);
			return cb_stopLoading;
		}

		static void n_StopLoading (IntPtr jnienv, IntPtr native__this)
		{
			AdView __this = Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopLoading ();
		}

		/// <summary>
		/// Calls the Java stopLoading method, dispatching virtually only for an exact AdView.
		/// </summary>
		[Register ("stopLoading", "()V", "GetStopLoadingHandler")]
		public virtual void StopLoading ()
		{
			if (id_stopLoading == IntPtr.Zero)
				id_stopLoading = JNIEnv.GetMethodID (class_ref, "stopLoading", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_stopLoading);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_stopLoading);
		}

		#region AdListener

		/// <summary>
		/// Factory handed to AndroidEventHelper; it runs only when no live implementor is held in
		/// weak_implementor_SetAdListener.
		/// </summary>
		IAdListenerImplementor CreateAdListener ()
		{
			return new IAdListenerImplementor (this);
		}

		/// <summary>
		/// On the first subscription to any AdListener event, an implementor is created and
		/// registered through SetAdListener; later subscriptions only add handlers to that same
		/// implementor.
		/// </summary>
		public event EventHandler<DismissScreenEventArgs> DismissScreen {
			add { Java.Interop.AndroidEventHelper.AddEventHandler<IAdListener, IAdListenerImplementor>(ref weak_implementor_SetAdListener, CreateAdListener, SetAdListener, (v) => v.OnDismissScreenHandler += value); }
			// Removal takes the handler off the shared implementor; __IsEmpty lets the helper tell
			// when no handlers are left, so that the listener can be unregistered from the Java
			// view.
			remove { Java.Interop.AndroidEventHelper.RemoveEventHandler<IAdListener, IAdListenerImplementor>(ref weak_implementor_SetAdListener, IAdListenerImplementor.__IsEmpty, SetAdListener, (v) => v.OnDismissScreenHandler -= value); }
		}

		public event EventHandler<FailedToReceiveAdEventArgs> FailedToReceiveAd {
			add { Java.Interop.AndroidEventHelper.AddEventHandler<IAdListener, IAdListenerImplementor>(ref weak_implementor_SetAdListener, CreateAdListener, SetAdListener, (v) => v.OnFailedToReceiveAdHandler += value); }
			remove { Java.Interop.AndroidEventHelper.RemoveEventHandler<IAdListener, IAdListenerImplementor>(ref weak_implementor_SetAdListener, IAdListenerImplementor.__IsEmpty, SetAdListener, (v) => v.OnFailedToReceiveAdHandler -= value); }
		}

		public event EventHandler<LeaveApplicationEventArgs> LeaveApplication {
			add { Java.Interop.AndroidEventHelper.AddEventHandler<IAdListener, IAdListenerImplementor>(ref weak_implementor_SetAdListener, CreateAdListener, SetAdListener, (v) => v.OnLeaveApplicationHandler += value); }
			remove { Java.Interop.AndroidEventHelper.RemoveEventHandler<IAdListener, IAdListenerImplementor>(ref weak_implementor_SetAdListener, IAdListenerImplementor.__IsEmpty, SetAdListener, (v) => v.OnLeaveApplicationHandler -= value); }
		}

		public event EventHandler<PresentScreenEventArgs> PresentScreen {
			add { Java.Interop.AndroidEventHelper.AddEventHandler<IAdListener, IAdListenerImplementor>(ref weak_implementor_SetAdListener, CreateAdListener, SetAdListener, (v) => v.OnPresentScreenHandler += value); }
			remove { Java.Interop.AndroidEventHelper.RemoveEventHandler<IAdListener, IAdListenerImplementor>(ref weak_implementor_SetAdListener, IAdListenerImplementor.__IsEmpty, SetAdListener, (v) => v.OnPresentScreenHandler -= value); }
		}

		public event EventHandler<ReceiveAdEventArgs> ReceiveAd {
			add { Java.Interop.AndroidEventHelper.AddEventHandler<IAdListener, IAdListenerImplementor>(ref weak_implementor_SetAdListener, CreateAdListener, SetAdListener, (v) => v.OnReceiveAdHandler += value); }
			remove { Java.Interop.AndroidEventHelper.RemoveEventHandler<IAdListener, IAdListenerImplementor>(ref weak_implementor_SetAdListener, IAdListenerImplementor.__IsEmpty, SetAdListener, (v) => v.OnReceiveAdHandler -= value); }
		}

		#endregion

		#region AppEventListener

		/// <summary>
		/// Creates the implementor that turns Java app-event callbacks into the AppEvent event.
		/// </summary>
		IAppEventListenerImplementor CreateAppEventListener ()
		{
			return new IAppEventListenerImplementor (this);
		}

		/// <summary>
		/// This is the only event for this listener kind, so its subscriptions alone decide when
		/// the implementor is created and passed to SetAppEventListener.
		/// </summary>
		public event EventHandler<AppEventEventArgs> AppEvent {
			add { Java.Interop.AndroidEventHelper.AddEventHandler<IAppEventListener, IAppEventListenerImplementor>(ref weak_implementor_SetAppEventListener, CreateAppEventListener, SetAppEventListener, (v) => v.Handler += value); }
			remove { Java.Interop.AndroidEventHelper.RemoveEventHandler<IAppEventListener, IAppEventListenerImplementor>(ref weak_implementor_SetAppEventListener, IAppEventListenerImplementor.__IsEmpty, SetAppEventListener, (v) => v.Handler -= value); }
		}

		#endregion

		#region SwipeableAdListener

		/// <summary>
		/// Creates the implementor shared by AdActivated and AdDeactivated.
		/// </summary>
		ISwipeableAdListenerImplementor CreateSwipeableAdListener ()
		{
			return new ISwipeableAdListenerImplementor (this);
		}

		/// <summary>
		/// Subscribing to either swipe event creates or reuses the implementor held in
		/// weak_implementor_SetSwipeableEventListener and registers it through
		/// SetSwipeableEventListener.
		/// </summary>
		public event EventHandler<AdActivatedEventArgs> AdActivated {
			add { Java.Interop.AndroidEventHelper.AddEventHandler<ISwipeableAdListener, ISwipeableAdListenerImplementor>(ref weak_implementor_SetSwipeableEventListener, CreateSwipeableAdListener, SetSwipeableEventListener, (v) => v.OnAdActivatedHandler += value); }
			remove { Java.Interop.AndroidEventHelper.RemoveEventHandler<ISwipeableAdListener, ISwipeableAdListenerImplementor>(ref weak_implementor_SetSwipeableEventListener, ISwipeableAdListenerImplementor.__IsEmpty, SetSwipeableEventListener, (v) => v.OnAdActivatedHandler -= value); }
		}

		public event EventHandler<AdDeactivatedEventArgs> AdDeactivated {
			add { Java.Interop.AndroidEventHelper.AddEventHandler<ISwipeableAdListener, ISwipeableAdListenerImplementor>(ref weak_implementor_SetSwipeableEventListener, CreateSwipeableAdListener, SetSwipeableEventListener, (v) => v.OnAdDeactivatedHandler += value); }
			remove { Java.Interop.AndroidEventHelper.RemoveEventHandler<ISwipeableAdListener, ISwipeableAdListenerImplementor>(ref weak_implementor_SetSwipeableEventListener, ISwipeableAdListenerImplementor.__IsEmpty, SetSwipeableEventListener, (v) => v.OnAdDeactivatedHandler -= value); }
		}

		#endregion
	}
}
