/*
 * Wraps the Java AdMobAdapterExtras class, which has only a no-argument constructor. Constructing
 * one of three things happens: it attaches to an existing Java object, creates the Java type of a
 * managed subclass, or calls the bound class's ()V constructor once its ID is cached.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Mediation.Admob
{
	[Register ("com/google/ads/mediation/admob/AdMobAdapterExtras", DoNotGenerateAcw=true)]
	public class AdMobAdapterExtras : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/google/ads/mediation/admob/AdMobAdapterExtras", ref java_class_handle); }
		}

		protected AdMobAdapterExtras (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public AdMobAdapterExtras () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this peer.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (AdMobAdapterExtras)) {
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
	}
}
