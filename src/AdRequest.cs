/*
 * Wraps the Java AdRequest class and its nested ErrorCode enum for managed code. Both classes find
 * their Java class once through class_ref and keep method and field IDs in static fields after
 * first use, so later calls skip the lookup. The public constructor does one of three things: it
 * adopts an existing Java object, creates the Java side of a managed subclass, or builds a plain
 * Java AdRequest.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads
{
	[Register ("com/google/ads/AdRequest", DoNotGenerateAcw=true)]
	public class AdRequest : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/google/ads/AdRequest", ref java_class_handle); }
		}

		protected AdRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public AdRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the Java object already exists and this managed peer is
			// being attached to it, so a second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs its own Java type so that its overrides are reachable from
			// Java, and CreateInstance builds that type instead of the bound class.
			if (GetType () != typeof (AdRequest)) {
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

		[Register ("com/google/ads/AdRequest$ErrorCode", DoNotGenerateAcw=true)]
		public sealed class ErrorCode : Java.Lang.Enum
		{
			internal static IntPtr java_class_handle;
			static IntPtr id_INVALID_REQUEST;
			static IntPtr id_NO_FILL;

			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/google/ads/AdRequest$ErrorCode", ref java_class_handle); }
			}

			internal ErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register ("INVALID_REQUEST")]
			public static ErrorCode InvalidRequest {
				get {
					if (id_INVALID_REQUEST == IntPtr.Zero)
						id_INVALID_REQUEST = JNIEnv.GetStaticFieldID (class_ref, "INVALID_REQUEST", "Lcom/google/ads/AdRequest$ErrorCode;");
					return Java.Lang.Object.GetObject<ErrorCode> (JNIEnv.GetStaticObjectField (class_ref, id_INVALID_REQUEST), JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("NO_FILL")]
			public static ErrorCode NoFill {
				get {
					if (id_NO_FILL == IntPtr.Zero)
						id_NO_FILL = JNIEnv.GetStaticFieldID (class_ref, "NO_FILL", "Lcom/google/ads/AdRequest$ErrorCode;");
					return Java.Lang.Object.GetObject<ErrorCode> (JNIEnv.GetStaticObjectField (class_ref, id_NO_FILL), JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
