// Stand-in for the Android runtime's managed layer (Mono.Android): the attribute, handle and value
// types that bound code uses to talk to Java.
using System;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer,
		TransferLocalRef,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	/// <summary>
	/// One argument of a call into Java: an object handle, or a boolean or int value.
	/// </summary>
	public struct JValue
	{
		internal readonly object Value;

		public JValue (IntPtr value)
		{
			Value = value;
		}

		public JValue (IJavaObject value)
		{
			Value = value == null ? IntPtr.Zero : value.Handle;
		}

		public JValue (bool value)
		{
			Value = value;
		}

		public JValue (int value)
		{
			Value = value;
		}
	}

	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}
}
