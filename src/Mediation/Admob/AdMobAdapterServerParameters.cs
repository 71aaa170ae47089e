/*
 * Wraps the Java AdMobAdapterServerParameters class, building it like the other bound classes and
 * exposing its adUnitId field as a string property that is read and written straight through JNI
 * on each access.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Mediation.Admob
{
	[Register ("com/google/ads/mediation/admob/AdMobAdapterServerParameters", DoNotGenerateAcw=true)]
	public class AdMobAdapterServerParameters : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		/// <summary>
		/// Field ID of adUnitId, shared by the getter and the setter, and whichever of the two runs
		/// first resolves it.
		/// </summary>
		static IntPtr id_adUnitId;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/google/ads/mediation/admob/AdMobAdapterServerParameters", ref java_class_handle); }
		}

		protected AdMobAdapterServerParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public AdMobAdapterServerParameters () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (AdMobAdapterServerParameters)) {
				SetHandle (
					JNIEnv.CreateInstance (GetType (), "()V"),
					JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
				JNIEnv.NewObject (class_ref, id_ctor),
				JniHandleOwnership.TransferLocalRef);
		}

		[Register ("adUnitId")]
		public string AdUnitId {
			get {
				if (id_adUnitId == IntPtr.Zero)
					id_adUnitId = JNIEnv.GetFieldID (class_ref, "adUnitId", "Ljava/lang/String;");
				// GetObjectField returns a local reference, and TransferLocalRef lets GetString
				// free that reference after copying the text.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_adUnitId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_adUnitId == IntPtr.Zero)
					id_adUnitId = JNIEnv.GetFieldID (class_ref, "adUnitId", "Ljava/lang/String;");
				// The temporary Java string is a local reference that is deleted after SetField,
				// while the Java field keeps the string object itself.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_adUnitId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
