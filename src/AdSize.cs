/*
 * Wraps the Java AdSize class. The two ints go unchanged to the Java (II)V constructor, so
 * AdSize(320, 50) builds a Java AdSize(320, 50).
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads
{
	[Register ("com/google/ads/AdSize", DoNotGenerateAcw=true)]
	public class AdSize : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_II;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/google/ads/AdSize", ref java_class_handle); }
		}

		protected AdSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(II)V", "")]
		public AdSize (int p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (AdSize)) {
				SetHandle (
					JNIEnv.CreateInstance (GetType (), "(II)V", new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
				return;
			}

			// The constructor ID is looked up only while the cached field is still zero, and every
			// later plain AdSize construction reuses it.
			if (id_ctor_II == IntPtr.Zero)
				id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
			SetHandle (
				JNIEnv.NewObject (class_ref, id_ctor_II, new JValue (p0), new JValue (p1)),
				JniHandleOwnership.TransferLocalRef);
		}
	}
}
