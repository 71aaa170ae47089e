/*
 * Binds the Java mediation request class so managed code can create and wrap its objects. The
 * handle constructor wraps a Java object that already exists. The public constructor either builds
 * the Java object of a managed subclass or calls the Java constructor that takes an AdRequest.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Mediation
{
	[Register ("com/google/ads/mediation/MediationAdRequest", DoNotGenerateAcw=true)]
	public class MediationAdRequest : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Lcom_google_ads_AdRequest_;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/google/ads/mediation/MediationAdRequest", ref java_class_handle); }
		}

		protected MediationAdRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/google/ads/AdRequest;)V", "")]
		public MediationAdRequest (AdRequest p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets a Java object made for its own type through CreateInstance,
			// not through this class's constructor.
			if (GetType () != typeof (MediationAdRequest)) {
				SetHandle (
					JNIEnv.CreateInstance (GetType (), "(Lcom/google/ads/AdRequest;)V", new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
				return;
			}

			// The constructor's method ID is looked up once and then reused from the static field.
			if (id_ctor_Lcom_google_ads_AdRequest_ == IntPtr.Zero)
				id_ctor_Lcom_google_ads_AdRequest_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/ads/AdRequest;)V");
			SetHandle (
				JNIEnv.NewObject (class_ref, id_ctor_Lcom_google_ads_AdRequest_, new JValue (p0)),
				JniHandleOwnership.TransferLocalRef);
		}
	}
}
