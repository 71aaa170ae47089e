/*
 * Lets managed code create and drive the Java view class com/google/ads/doubleclick/DfpAdView
 * through JNI, and lets Java calls reach managed overrides. Each constructor builds the Java peer
 * object and stores its handle. Each public method looks up and caches a JNI method ID, then calls
 * into Java either virtually or non-virtually, depending on whether the runtime type is exactly
 * DfpAdView. The static n_ methods are the Java-to-managed entry points; the Get…Handler methods
 * named in the Register attributes hand them out as cached delegates. The AppEvent event sits on
 * top of SetAppEventListener, with a listener implementor held through a weak reference. Method
 * IDs, delegates and the class handle are static and shared by all instances.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Doubleclick {
	/// <summary>
	/// <para>A view that displays Google Ads.</para>
	/// </summary><java-name>
	/// com/google/ads/doubleclick/DfpAdView
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/ads/doubleclick/DfpAdView", DoNotGenerateAcw=true)]
	public class DfpAdView : global::Com.Google.Ads.AdView {
				
		/// <summary>
		/// Cached JNI constructor ID. It stays zero until the first direct DfpAdView construction
		/// with this signature, and is then reused by every later one.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_;
		
		[Register (".ctor", "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)V", "")]
		public DfpAdView (global::Android.App.Activity p0, global::Com.Google.Ads.AdSize p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a peer exists (for example, one set up by a
			// derived constructor), so returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is made before the branch because both paths pass it, and each path
			// deletes its local reference after use.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// For a managed subclass, CreateInstance builds the Java class registered for that
			// subclass rather than plain DfpAdView. Using NewObject on class_ref here would give a
			// Java object that cannot call the subclass's overrides.
			if (GetType () != typeof (DfpAdView)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)V", new JValue (p0), new JValue (p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
				// The string's local reference is only needed during the constructor call;
				// deleting it frees the JNI local-reference slot.
				JNIEnv.DeleteLocalRef (native_p2);
				return;
			}

			// Lazy lookup: the first call pays for GetMethodID and later calls reuse the stored
			// ID.
			if (id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)V");
			// TransferLocalRef gives the new object's local reference to this peer, which then
			// owns it.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p2);
		}
		
		static IntPtr id_ctor_Landroid_app_Activity_arrayLcom_google_ads_AdSize_Ljava_lang_String_;
		
		[Register (".ctor", "(Landroid/app/Activity;[Lcom/google/ads/AdSize;Ljava/lang/String;)V", "")]
		public DfpAdView (global::Android.App.Activity p0, global::Com.Google.Ads.AdSize[] p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The managed AdSize array is turned into a Java array so it can be passed as a JNI
			// argument.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			if (GetType () != typeof (DfpAdView)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Landroid/app/Activity;[Lcom/google/ads/AdSize;Ljava/lang/String;)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
				// After construction the Java array is copied back into p1, so element changes
				// made on the Java side show up in the caller's array. With a null p1 there is
				// nothing to copy, and this code deletes no array reference.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				JNIEnv.DeleteLocalRef (native_p2);
				return;
			}

			// Same lazy ID caching as the single-AdSize constructor, kept in its own field because
			// the signature differs.
			if (id_ctor_Landroid_app_Activity_arrayLcom_google_ads_AdSize_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_arrayLcom_google_ads_AdSize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;[Lcom/google/ads/AdSize;Ljava/lang/String;)V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Landroid_app_Activity_arrayLcom_google_ads_AdSize_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
			// Mirrors the subclass path: copy back, then release the array reference only when p1
			// was non-null.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			JNIEnv.DeleteLocalRef (native_p2);
		}
		
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public DfpAdView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// This constructor creates no temporary JNI objects, so unlike the string and array
			// constructors it has nothing to release.
			if (GetType () != typeof (DfpAdView)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Separate cache for the three-argument signature; the int is passed to Java by value.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public DfpAdView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (DfpAdView)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Delegate cached on first request so repeated registrations reuse one wrapper.
		/// </summary>
		static Delegate cb_enableManualImpressions_Z;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute on EnableManualImpressions, which ties the
		/// Java method to n_EnableManualImpressions_Z.
		/// </summary>
		static Delegate GetEnableManualImpressions_ZHandler ()
		{
			if (cb_enableManualImpressions_Z == null)
				cb_enableManualImpressions_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableManualImpressions_Z);
			return cb_enableManualImpressions_Z;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Java-to-managed entry. It finds the managed peer for the Java `this` without taking
		/// ownership of the reference, then calls the virtual method so any managed override runs.
		/// </summary>
		static void n_EnableManualImpressions_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Google.Ads.Doubleclick.DfpAdView __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Doubleclick.DfpAdView> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableManualImpressions (p0);
		}
		
		static IntPtr id_enableManualImpressions_Z;
		
		/// <summary>
		/// <para>Enables or disables manual impressions depending on if the input value is true or false.</para>
		/// </summary>
		[Register ("enableManualImpressions", "(Z)V", "GetEnableManualImpressions_ZHandler")]
		public virtual void EnableManualImpressions (bool p0)
		{
			if (id_enableManualImpressions_Z == IntPtr.Zero)
				id_enableManualImpressions_Z = JNIEnv.GetMethodID (class_ref, "enableManualImpressions", "(Z)V");
			// An exact DfpAdView uses a normal virtual Java call. For a subclass, the call is
			// non-virtual against DfpAdView's Java class; a virtual call could dispatch back into
			// the managed override, and an override that calls base would then recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_enableManualImpressions_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_enableManualImpressions_Z, new JValue (p0));
		}
		
		static Delegate cb_recordImpression;
#pragma warning disable 0169
		/// <summary>
		/// Same delegate caching as the manual-impression handler, here for the parameterless
		/// callback.
		/// </summary>
		static Delegate GetRecordImpressionHandler ()
		{
			if (cb_recordImpression == null)
				cb_recordImpression = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecordImpression);
			return cb_recordImpression;
		}
#pragma warning restore 0169
		
		static void n_RecordImpression (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the Java receiver without taking ownership, then dispatches virtually to
			// RecordImpression.
			global::Com.Google.Ads.Doubleclick.DfpAdView __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Doubleclick.DfpAdView> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordImpression ();
		}
		
		static IntPtr id_recordImpression;
		
		/// <summary>
		/// <para>Records an impression if manual impressions are enabled.</para>
		/// </summary>
		[Register ("recordImpression", "()V", "GetRecordImpressionHandler")]
		public virtual void RecordImpression ()
		{
			// The ID is looked up once and then shared by every instance.
			if (id_recordImpression == IntPtr.Zero)
				id_recordImpression = JNIEnv.GetMethodID (class_ref, "recordImpression", "()V");
			// Same virtual-versus-non-virtual choice as in EnableManualImpressions.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_recordImpression);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_recordImpression);
		}
		
		static Delegate cb_resize_Lcom_google_ads_AdSize_;
#pragma warning disable 0169
		static Delegate GetResize_Lcom_google_ads_AdSize_Handler ()
		{
			if (cb_resize_Lcom_google_ads_AdSize_ == null)
				cb_resize_Lcom_google_ads_AdSize_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Resize_Lcom_google_ads_AdSize_);
			return cb_resize_Lcom_google_ads_AdSize_;
		}
#pragma warning restore 0169
		
		static void n_Resize_Lcom_google_ads_AdSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Doubleclick.DfpAdView __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Doubleclick.DfpAdView> (native__this, JniHandleOwnership.DoNotTransfer);
			// The AdSize argument is wrapped the same way as the receiver, borrowing the Java
			// reference rather than owning it.
			global::Com.Google.Ads.AdSize p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdSize> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Resize (p0);
		}
		
		static IntPtr id_resize_Lcom_google_ads_AdSize_;
		
		/// <summary>
		/// <para>Resizes the this AdView to match the input AdSize.</para>
		/// </summary>
		[Register ("resize", "(Lcom/google/ads/AdSize;)V", "GetResize_Lcom_google_ads_AdSize_Handler")]
		public virtual void Resize (global::Com.Google.Ads.AdSize p0)
		{
			if (id_resize_Lcom_google_ads_AdSize_ == IntPtr.Zero)
				id_resize_Lcom_google_ads_AdSize_ = JNIEnv.GetMethodID (class_ref, "resize", "(Lcom/google/ads/AdSize;)V");
			// The AdSize peer is passed as a JValue, which carries its Java handle.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_resize_Lcom_google_ads_AdSize_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_resize_Lcom_google_ads_AdSize_, new JValue (p0));
		}
		
		static Delegate cb_setAppEventListener_Lcom_google_ads_AppEventListener_;
#pragma warning disable 0169
		static Delegate GetSetAppEventListener_Lcom_google_ads_AppEventListener_Handler ()
		{
			if (cb_setAppEventListener_Lcom_google_ads_AppEventListener_ == null)
				cb_setAppEventListener_Lcom_google_ads_AppEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppEventListener_Lcom_google_ads_AppEventListener_);
			return cb_setAppEventListener_Lcom_google_ads_AppEventListener_;
		}
#pragma warning restore 0169
		
		static void n_SetAppEventListener_Lcom_google_ads_AppEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Doubleclick.DfpAdView __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Doubleclick.DfpAdView> (native__this, JniHandleOwnership.DoNotTransfer);
			// The Java listener is seen through the managed IAppEventListener interface before the
			// override is called.
			global::Com.Google.Ads.IAppEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAppEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAppEventListener (p0);
		}
		
		static IntPtr id_setAppEventListener_Lcom_google_ads_AppEventListener_;
		
		/// <summary>
		/// <para>Sets the AppEventListener that is sent back to the application.</para>
		/// </summary>
		[Register ("setAppEventListener", "(Lcom/google/ads/AppEventListener;)V", "GetSetAppEventListener_Lcom_google_ads_AppEventListener_Handler")]
		public virtual void SetAppEventListener (global::Com.Google.Ads.IAppEventListener p0)
		{
			if (id_setAppEventListener_Lcom_google_ads_AppEventListener_ == IntPtr.Zero)
				id_setAppEventListener_Lcom_google_ads_AppEventListener_ = JNIEnv.GetMethodID (class_ref, "setAppEventListener", "(Lcom/google/ads/AppEventListener;)V");
			// A direct call here replaces the Java listener with p0, which includes any listener
			// the AppEvent event installed.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAppEventListener_Lcom_google_ads_AppEventListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setAppEventListener_Lcom_google_ads_AppEventListener_, new JValue (p0));
		}
		
		static Delegate cb_setSupportedAdSizes_arrayLcom_google_ads_AdSize_;
#pragma warning disable 0169
		static Delegate GetSetSupportedAdSizes_arrayLcom_google_ads_AdSize_Handler ()
		{
			if (cb_setSupportedAdSizes_arrayLcom_google_ads_AdSize_ == null)
				cb_setSupportedAdSizes_arrayLcom_google_ads_AdSize_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSupportedAdSizes_arrayLcom_google_ads_AdSize_);
			return cb_setSupportedAdSizes_arrayLcom_google_ads_AdSize_;
		}
#pragma warning restore 0169
		
		static void n_SetSupportedAdSizes_arrayLcom_google_ads_AdSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Doubleclick.DfpAdView __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Doubleclick.DfpAdView> (native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a managed copy of the Java array for the override. Afterwards the copy is
			// written back into the Java array, so element changes made in managed code reach the
			// Java caller.
			global::Com.Google.Ads.AdSize[] p0 = (global::Com.Google.Ads.AdSize[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Google.Ads.AdSize));
			__this.SetSupportedAdSizes (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
		
		static IntPtr id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_;
		
		/// <summary>
		/// <para>Sets the supported AdSizes.</para>
		/// </summary>
		[Register ("setSupportedAdSizes", "([Lcom/google/ads/AdSize;)V", "GetSetSupportedAdSizes_arrayLcom_google_ads_AdSize_Handler")]
		public virtual void SetSupportedAdSizes (params global::Com.Google.Ads.AdSize[] p0)
		{
			if (id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_ == IntPtr.Zero)
				id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_ = JNIEnv.GetMethodID (class_ref, "setSupportedAdSizes", "([Lcom/google/ads/AdSize;)V");
			// Because of params, callers can pass sizes individually; they are packed into one
			// Java array for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_, new JValue (native_p0));
			// The Java array is copied back into p0 and then released only when p0 was non-null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		#pragma warning disable 0414
		/// <summary>
		/// Adding a handler creates or reuses an IAppEventListenerImplementor stored in
		/// weak_implementor_SetAppEventListener, installs it through SetAppEventListener, and
		/// appends the handler to it.
		/// </summary>
		public event EventHandler<global::Com.Google.Ads.AppEventEventArgs> AppEvent {
			add {
				global::Java.Interop.AndroidEventHelper.AddEventHandler<global::Com.Google.Ads.IAppEventListener, global::Com.Google.Ads.IAppEventListenerImplementor> (
					ref weak_implementor_SetAppEventListener,
					__CreateIAppEventListenerImplementor,
					(a) => SetAppEventListener  (a),
					(global::Com.Google.Ads.IAppEventListenerImplementor __h) => __h.Handler += value
				);
			}
			remove {
				// Removing detaches the handler. __IsEmpty lets the helper detect when no handlers
				// remain so the listener can be cleared through the same setter lambda.
				global::Java.Interop.AndroidEventHelper.RemoveEventHandler<global::Com.Google.Ads.IAppEventListener, global::Com.Google.Ads.IAppEventListenerImplementor> (
					ref weak_implementor_SetAppEventListener,
					global::Com.Google.Ads.IAppEventListenerImplementor.__IsEmpty,
					(a) => SetAppEventListener  (a),
					(global::Com.Google.Ads.IAppEventListenerImplementor __h) => __h.Handler -= value
				);
			}
		}
		#pragma warning restore 0414

		/// <summary>
		/// Holds the event's listener implementor between add and remove; being weak, this field
		/// alone does not keep it alive.
		/// </summary>
		System.WeakReference weak_implementor_SetAppEventListener;

		#region IJavaPeerable implementation

		/// <summary>
		/// Class handle filled by the first FindClass call and then reused.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup and the non-virtual call path go through this class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/doubleclick/DfpAdView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Factory passed to the event helper; the implementor is built with this view.
		/// </summary>
		private global::Com.Google.Ads.IAppEventListenerImplementor __CreateIAppEventListenerImplementor ()
		{
			return new global::Com.Google.Ads.IAppEventListenerImplementor (this);
		}

		/// <summary>
		/// Together with ThresholdType, this tells the method wrappers which Java class to use for
		/// non-virtual calls when the instance is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DfpAdView); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes ownership of
		/// javaReference.
		/// </summary>
		protected DfpAdView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		#endregion
	}
}
