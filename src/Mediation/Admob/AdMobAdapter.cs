/*
 * Wraps the Java class com/google/ads/mediation/admob/AdMobAdapter so managed code can create it,
 * read its banner view and parameter types, request banner and interstitial ads, show an
 * interstitial and destroy it. Outbound calls go through JNI: each member looks up a method ID
 * against the cached class handle and keeps it in a static field. It then calls the Java method
 * virtually when the object is exactly this type, or nonvirtually on the Java base when a managed
 * subclass is the caller. Inbound calls arrive at the n_ static methods, which Java reaches
 * through the handler delegates named in each Register attribute; they wrap raw handles and
 * forward to the virtual members. The two explicit interface methods narrow loosely typed
 * arguments and forward to the typed request methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Ads.Mediation.Admob
{
	/// <summary>
	/// Binds this type to the named Java class. DoNotGenerateAcw tells the build not to emit a Java
	/// wrapper class for it, because the Java class already exists and is used directly.
	/// </summary>
	[Register ("com/google/ads/mediation/admob/AdMobAdapter", DoNotGenerateAcw=true)]
	public class AdMobAdapter : Java.Lang.Object, Com.Google.Ads.Mediation.IMediationBannerAdapter, Com.Google.Ads.Mediation.IMediationInterstitialAdapter, Com.Google.Ads.Mediation.IMediationAdapter, IJavaObject, IDisposable
	{
		/// <summary>
		/// Cached JNI class handle shared by every instance; it stays zero until class_ref is first
		/// read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass resolves the Java class on the first read and stores it in java_class_handle
		/// through the ref argument, so later reads reuse that handle. Every method ID lookup in
		/// this class goes through this property.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/mediation/admob/AdMobAdapter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Marks where this binding's Java class sits. Members compare GetType() with ThresholdType
		/// and use ThresholdClass as the target of nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Because this returns exactly AdMobAdapter, any managed subclass fails the equality test
		/// in the members below and takes the nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AdMobAdapter); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected AdMobAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor. It is looked up once and reused for every
		/// later construction of the exact type.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapter']"
		[Register (".ctor", "()V", "")]
		public AdMobAdapter ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already bound to this peer, so creating a
			// second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java instance of its own Java type so that Java calls
			// reach its overrides. For that reason CreateInstance builds the object from the
			// subclass type rather than from class_ref.
			if (GetType () != typeof (AdMobAdapter)) {
				// TransferLocalRef gives this wrapper ownership of the local reference
				// CreateInstance returns, so it is not left dangling in the current JNI frame.
				SetHandle (
						Android.Runtime.JNIEnv.CreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			// For the exact type, the bound Java class is constructed directly. The constructor ID
			// is resolved only while id_ctor is still zero.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// NewObject returns a local reference, and TransferLocalRef lets the wrapper take it
			// over as its handle.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Method ID cache for getAdditionalParametersType. The other id_ fields below follow the
		/// same pattern, with one field per Java name and signature.
		/// </summary>
		static IntPtr id_getAdditionalParametersType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapter']/method[@name='getAdditionalParametersType' and count(parameter)=0]"
		public virtual unsafe Java.Lang.Class AdditionalParametersType {
			// Names the Java method and its JNI signature, plus the static method that supplies
			// the callback delegate used when Java calls into a managed override.
			[Register ("getAdditionalParametersType", "()Ljava/lang/Class;", "GetGetAdditionalParametersTypeHandler")]
			get {
				// Lazy lookup: the first read resolves the ID while the field is zero, and later
				// reads skip GetMethodID.
				if (id_getAdditionalParametersType == IntPtr.Zero)
					id_getAdditionalParametersType = JNIEnv.GetMethodID (class_ref, "getAdditionalParametersType", "()Ljava/lang/Class;");
				// A virtual call on the exact type lets Java dispatch normally. For a managed
				// subclass, a virtual call would land back in the subclass's override, so the
				// nonvirtual call against ThresholdClass runs the Java implementation instead.
				// TransferLocalRef passes the returned local reference to the wrapper.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_getAdditionalParametersType), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getAdditionalParametersType), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the callback delegate once it is created. Keeping it in a static field keeps it
		/// reachable for as long as Java may call through it.
		/// </summary>
		static Delegate cb_getAdditionalParametersType;

		/// <summary>
		/// Runs when Java calls getAdditionalParametersType on an instance whose Java type routes
		/// to managed code. It looks up the managed peer without taking the caller's reference,
		/// reads the virtual property, and returns a new local reference for Java.
		/// </summary>
		static IntPtr n_GetAdditionalParametersType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this-reference belongs to the Java caller's frame, not to
			// the wrapper.
			var __this = GetObject<Com.Google.Ads.Mediation.Admob.AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AdditionalParametersType);
		}

		/// <summary>
		/// Wraps n_GetAdditionalParametersType with JNINativeWrapper.CreateDelegate on the first
		/// request and returns that same delegate on later requests.
		/// </summary>
		static Delegate GetGetAdditionalParametersTypeHandler ()
		{
			if (cb_getAdditionalParametersType == null)
				cb_getAdditionalParametersType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdditionalParametersType);
			return cb_getAdditionalParametersType;
		}

		/// <summary>
		/// Method ID cache for getBannerView, resolved on first use like the others.
		/// </summary>
		static IntPtr id_getBannerView;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapter']/method[@name='getBannerView' and count(parameter)=0]"
		public virtual unsafe global::Android.Views.View BannerView {
			// The handler name in this attribute must match GetGetBannerViewHandler below, because
			// that method supplies the inbound callback.
			[Register ("getBannerView", "()Landroid/view/View;", "GetGetBannerViewHandler")]
			get {
				if (id_getBannerView == IntPtr.Zero)
					id_getBannerView = JNIEnv.GetMethodID (class_ref, "getBannerView", "()Landroid/view/View;");
				// Uses the same dispatch split as AdditionalParametersType, so a subclass override
				// that calls base reaches Java's getBannerView instead of itself.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getBannerView), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getBannerView), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getBannerView;

		/// <summary>
		/// Java-side entry for getBannerView. The View returned by the managed property is
		/// converted to a local JNI handle for the caller.
		/// </summary>
		static IntPtr n_GetBannerView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<Com.Google.Ads.Mediation.Admob.AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BannerView);
		}

		/// <summary>
		/// Creates and caches the delegate for n_GetBannerView; a second call returns the cached
		/// instance.
		/// </summary>
		static Delegate GetGetBannerViewHandler ()
		{
			if (cb_getBannerView == null)
				cb_getBannerView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBannerView);
			return cb_getBannerView;
		}

		/// <summary>
		/// Method ID cache for getServerParametersType.
		/// </summary>
		static IntPtr id_getServerParametersType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapter']/method[@name='getServerParametersType' and count(parameter)=0]"
		public virtual unsafe Java.Lang.Class ServerParametersType {
			[Register ("getServerParametersType", "()Ljava/lang/Class;", "GetGetServerParametersTypeHandler")]
			get {
				if (id_getServerParametersType == IntPtr.Zero)
					id_getServerParametersType = JNIEnv.GetMethodID (class_ref, "getServerParametersType", "()Ljava/lang/Class;");
				// Exact type takes a virtual call; subclasses take a nonvirtual call on
				// ThresholdClass. The result is wrapped as a Java.Lang.Class that owns the
				// returned local reference.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_getServerParametersType), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServerParametersType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getServerParametersType;

		/// <summary>
		/// Java-side entry for getServerParametersType, forwarding to the managed virtual property.
		/// </summary>
		static IntPtr n_GetServerParametersType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<Com.Google.Ads.Mediation.Admob.AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ServerParametersType);
		}

		/// <summary>
		/// Lazily builds the delegate for n_GetServerParametersType and keeps it in
		/// cb_getServerParametersType.
		/// </summary>
		static Delegate GetGetServerParametersTypeHandler ()
		{
			if (cb_getServerParametersType == null)
				cb_getServerParametersType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerParametersType);
			return cb_getServerParametersType;
		}

		/// <summary>
		/// Cache for the three-argument overload of the Java method a. Both managed overloads named
		/// A need their own ID and delegate fields, because JNI tells them apart only by signature.
		/// </summary>
		static IntPtr id_a_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapter']/method[@name='a' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.google.ads.AdSize'] and parameter[3][@type='java.lang.String']]"
		[Register ("a", "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)Lcom/google/ads/AdView;", "GetA_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_Handler")]
		protected virtual unsafe Com.Google.Ads.AdView A (global::Android.App.Activity p0, Com.Google.Ads.AdSize p1, string p2)
		{
			if (id_a_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ == IntPtr.Zero)
				id_a_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "a", "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)Lcom/google/ads/AdView;");
			// Copies the managed string into a new Java string. That local reference belongs to
			// this method and is released after the call.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			global::Com.Google.Ads.AdView __ret;
			// Activity and AdSize go in as JValues over their existing handles; only the string
			// needed a new reference. The dispatch split matches the other members.
			if (GetType () == ThresholdType)
				__ret = Java.Lang.Object.GetObject<Com.Google.Ads.AdView> (JNIEnv.CallObjectMethod  (Handle, id_a_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = Java.Lang.Object.GetObject<Com.Google.Ads.AdView> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_a_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
			// Deleting the string's local reference once the call returns stops references from
			// piling up in the current JNI frame when A is called repeatedly.
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

		static Delegate cb_a_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_;

		/// <summary>
		/// Each incoming handle is wrapped with DoNotTransfer because the references belong to the
		/// Java caller. The string argument is read into a managed string the same way before the
		/// virtual A runs.
		/// </summary>
		static IntPtr n_A_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = GetObject<Com.Google.Ads.Mediation.Admob.AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = GetObject<Com.Google.Ads.AdSize> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The returned AdView is turned into a new local reference, which Java receives as the
			// method result.
			return JNIEnv.ToLocalJniHandle (__this.A (p0, p1, p2));
		}

		/// <summary>
		/// Supplies the delegate for the three-argument A, creating it once and returning the
		/// cached one afterwards.
		/// </summary>
		static Delegate GetA_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_Handler ()
		{
			if (cb_a_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ == null)
				cb_a_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_A_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_);
			return cb_a_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_;
		}

		/// <summary>
		/// Cache for the two-argument overload of a, whose JNI signature returns an InterstitialAd.
		/// </summary>
		static IntPtr id_a_Landroid_app_Activity_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapter']/method[@name='a' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String']]"
		[Register ("a", "(Landroid/app/Activity;Ljava/lang/String;)Lcom/google/ads/InterstitialAd;", "GetA_Landroid_app_Activity_Ljava_lang_String_Handler")]
		protected virtual unsafe Com.Google.Ads.InterstitialAd A (global::Android.App.Activity p0, string p1)
		{
			if (id_a_Landroid_app_Activity_Ljava_lang_String_ == IntPtr.Zero)
				id_a_Landroid_app_Activity_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "a", "(Landroid/app/Activity;Ljava/lang/String;)Lcom/google/ads/InterstitialAd;");
			// The string argument again becomes a local reference owned here, paired with the
			// DeleteLocalRef after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::Com.Google.Ads.InterstitialAd __ret;
			// Virtual call for the exact type, nonvirtual on ThresholdClass for subclasses; the
			// result wraps the returned local reference.
			if (GetType () == ThresholdType)
				__ret = Java.Lang.Object.GetObject<Com.Google.Ads.InterstitialAd> (JNIEnv.CallObjectMethod  (Handle, id_a_Landroid_app_Activity_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = Java.Lang.Object.GetObject<Com.Google.Ads.InterstitialAd> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_a_Landroid_app_Activity_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// Releases the Java string created above; the returned InterstitialAd wrapper is not
			// affected.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate cb_a_Landroid_app_Activity_Ljava_lang_String_;

		/// <summary>
		/// Java-side entry for the two-argument a. It wraps the Activity, reads the string, calls
		/// the managed override and returns a local handle to its result.
		/// </summary>
		static IntPtr n_A_Landroid_app_Activity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<Com.Google.Ads.Mediation.Admob.AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.A (p0, p1));
		}

		/// <summary>
		/// Creates the five-parameter delegate for n_A_Landroid_app_Activity_Ljava_lang_String_
		/// once and caches it.
		/// </summary>
		static Delegate GetA_Landroid_app_Activity_Ljava_lang_String_Handler ()
		{
			if (cb_a_Landroid_app_Activity_Ljava_lang_String_ == null)
				cb_a_Landroid_app_Activity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_A_Landroid_app_Activity_Ljava_lang_String_);
			return cb_a_Landroid_app_Activity_Ljava_lang_String_;
		}

		/// <summary>
		/// Method ID cache for destroy, resolved on first use. For example, id_destroy starts at
		/// zero, the first Destroy call fills it, and a second call skips the lookup.
		/// </summary>
		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapter']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			// No return value, so the void variants of the call are used; the virtual and
			// nonvirtual branches follow the same rule as the other members.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_destroy);
		}

		static Delegate cb_destroy;

		/// <summary>
		/// Java-side entry for destroy, forwarding to the managed virtual Destroy on the wrapped
		/// peer.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<Com.Google.Ads.Mediation.Admob.AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}

		/// <summary>
		/// Builds the Action delegate for n_Destroy on first use; later calls return the cached
		/// delegate.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Cache for requestBannerAd's method ID. Its six arguments are the listener, activity,
		/// server parameters, ad size, request and extras, in that order.
		/// </summary>
		static IntPtr id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapter']/method[@name='requestBannerAd' and count(parameter)=6 and parameter[1][@type='com.google.ads.mediation.MediationBannerListener'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='com.google.ads.mediation.admob.AdMobAdapterServerParameters'] and parameter[4][@type='com.google.ads.AdSize'] and parameter[5][@type='com.google.ads.mediation.MediationAdRequest'] and parameter[6][@type='com.google.ads.mediation.admob.AdMobAdapterExtras']]"
		[Register ("requestBannerAd", "(Lcom/google/ads/mediation/MediationBannerListener;Landroid/app/Activity;Lcom/google/ads/mediation/admob/AdMobAdapterServerParameters;Lcom/google/ads/AdSize;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/admob/AdMobAdapterExtras;)V", "GetRequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_Handler")]
		public virtual unsafe void RequestBannerAd (Com.Google.Ads.Mediation.IMediationBannerListener p0, global::Android.App.Activity p1, Com.Google.Ads.Mediation.Admob.AdMobAdapterServerParameters p2, Com.Google.Ads.AdSize p3, Com.Google.Ads.Mediation.MediationAdRequest p4, Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras p5)
		{
			if (id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ == IntPtr.Zero)
				id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ = JNIEnv.GetMethodID (class_ref, "requestBannerAd", "(Lcom/google/ads/mediation/MediationBannerListener;Landroid/app/Activity;Lcom/google/ads/mediation/admob/AdMobAdapterServerParameters;Lcom/google/ads/AdSize;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/admob/AdMobAdapterExtras;)V");
			// Each argument is passed as a JValue over its Java handle. The order must follow the
			// JNI signature string above, since JNI matches arguments by position.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
		}

		static Delegate cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_;

		/// <summary>
		/// Wraps all six incoming handles without taking ownership and forwards them, in the same
		/// order, to the virtual RequestBannerAd.
		/// </summary>
		static void n_RequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			var __this = GetObject<Com.Google.Ads.Mediation.Admob.AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = GetObject<Com.Google.Ads.Mediation.IMediationBannerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = GetObject<Com.Google.Ads.Mediation.Admob.AdMobAdapterServerParameters> (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = GetObject<Com.Google.Ads.AdSize> (native_p3, JniHandleOwnership.DoNotTransfer);
			var p4 = GetObject<Com.Google.Ads.Mediation.MediationAdRequest> (native_p4, JniHandleOwnership.DoNotTransfer);
			var p5 = GetObject<Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras> (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.RequestBannerAd (p0, p1, p2, p3, p4, p5);
		}

		/// <summary>
		/// Supplies the eight-parameter Action delegate for the requestBannerAd callback, creating
		/// it only while the cache field is null.
		/// </summary>
		static Delegate GetRequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_Handler ()
		{
			if (cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ == null)
				cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_);
			return cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_;
		}

		/// <summary>
		/// Cache for requestInterstitialAd's method ID. It matches requestBannerAd's signature
		/// minus the AdSize argument.
		/// </summary>
		static IntPtr id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapter']/method[@name='requestInterstitialAd' and count(parameter)=5 and parameter[1][@type='com.google.ads.mediation.MediationInterstitialListener'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='com.google.ads.mediation.admob.AdMobAdapterServerParameters'] and parameter[4][@type='com.google.ads.mediation.MediationAdRequest'] and parameter[5][@type='com.google.ads.mediation.admob.AdMobAdapterExtras']]"
		[Register ("requestInterstitialAd", "(Lcom/google/ads/mediation/MediationInterstitialListener;Landroid/app/Activity;Lcom/google/ads/mediation/admob/AdMobAdapterServerParameters;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/admob/AdMobAdapterExtras;)V", "GetRequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_Handler")]
		public virtual unsafe void RequestInterstitialAd (Com.Google.Ads.Mediation.IMediationInterstitialListener p0, global::Android.App.Activity p1, Com.Google.Ads.Mediation.Admob.AdMobAdapterServerParameters p2, Com.Google.Ads.Mediation.MediationAdRequest p3, Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras p4)
		{
			if (id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ == IntPtr.Zero)
				id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ = JNIEnv.GetMethodID (class_ref, "requestInterstitialAd", "(Lcom/google/ads/mediation/MediationInterstitialListener;Landroid/app/Activity;Lcom/google/ads/mediation/admob/AdMobAdapterServerParameters;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/admob/AdMobAdapterExtras;)V");
			// Same dispatch rule as the banner request: virtual for the exact type, nonvirtual on
			// ThresholdClass for managed subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
		}

		static Delegate cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_;

		/// <summary>
		/// Wraps the five incoming handles with DoNotTransfer and calls the virtual
		/// RequestInterstitialAd with them in signature order.
		/// </summary>
		static void n_RequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			var __this = GetObject<Com.Google.Ads.Mediation.Admob.AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = GetObject<Com.Google.Ads.Mediation.IMediationInterstitialListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = GetObject<Com.Google.Ads.Mediation.Admob.AdMobAdapterServerParameters> (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = GetObject<Com.Google.Ads.Mediation.MediationAdRequest> (native_p3, JniHandleOwnership.DoNotTransfer);
			var p4 = GetObject<Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.RequestInterstitialAd (p0, p1, p2, p3, p4);
		}

		/// <summary>
		/// Lazily creates and caches the delegate for the requestInterstitialAd callback.
		/// </summary>
		static Delegate GetRequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_Handler ()
		{
			if (cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ == null)
				cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_);
			return cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_;
		}

		/// <summary>
		/// Method ID cache for showInterstitial, which takes no arguments and returns nothing.
		/// </summary>
		static IntPtr id_showInterstitial;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapter']/method[@name='showInterstitial' and count(parameter)=0]"
		[Register ("showInterstitial", "()V", "GetShowInterstitialHandler")]
		public virtual unsafe void ShowInterstitial ()
		{
			if (id_showInterstitial == IntPtr.Zero)
				id_showInterstitial = JNIEnv.GetMethodID (class_ref, "showInterstitial", "()V");
			// Exact type dispatches virtually; subclasses reach the Java implementation
			// nonvirtually so an override calling base does not recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_showInterstitial);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_showInterstitial);
		}

		static Delegate cb_showInterstitial;

		/// <summary>
		/// Java-side entry for showInterstitial, forwarding to the managed virtual method.
		/// </summary>
		static void n_ShowInterstitial (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<Com.Google.Ads.Mediation.Admob.AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowInterstitial ();
		}

		/// <summary>
		/// Returns the cached Action delegate for n_ShowInterstitial, creating it on the first
		/// call.
		/// </summary>
		static Delegate GetShowInterstitialHandler ()
		{
			if (cb_showInterstitial == null)
				cb_showInterstitial = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowInterstitial);
			return cb_showInterstitial;
		}

		/// <summary>
		/// The interface passes server parameters and extras as Java.Lang.Object. JavaCast narrows
		/// them to the AdMob wrapper types, and the call goes through the public virtual method so
		/// subclass overrides also handle calls made through the interface.
		/// </summary>
		void Com.Google.Ads.Mediation.IMediationBannerAdapter.RequestBannerAd (Com.Google.Ads.Mediation.IMediationBannerListener p0, global::Android.App.Activity p1, Java.Lang.Object p2, Com.Google.Ads.AdSize p3, Com.Google.Ads.Mediation.MediationAdRequest p4, Java.Lang.Object p5)
		{
			RequestBannerAd (p0, p1, p2.JavaCast<Com.Google.Ads.Mediation.Admob.AdMobAdapterServerParameters> (), p3, p4, p5.JavaCast<Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras> ());
		}
		/// <summary>
		/// Same narrowing for interstitial requests: the server parameters and extras are cast to
		/// the AdMob wrapper types before forwarding to the virtual RequestInterstitialAd.
		/// </summary>
		void Com.Google.Ads.Mediation.IMediationInterstitialAdapter.RequestInterstitialAd (Com.Google.Ads.Mediation.IMediationInterstitialListener p0, global::Android.App.Activity p1, Java.Lang.Object p2, Com.Google.Ads.Mediation.MediationAdRequest p3, Java.Lang.Object p4)
		{
			RequestInterstitialAd (p0, p1, p2.JavaCast<Com.Google.Ads.Mediation.Admob.AdMobAdapterServerParameters> (), p3, p4.JavaCast<Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras> ());
		}
	}
}
