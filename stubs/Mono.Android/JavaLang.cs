// Stand-in for the Android runtime's Java.Lang bindings: the managed wrappers of Java objects.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject
	{
		/// <summary>
		/// A managed peer: this object is its own Java object, as implementors and an app's
		/// classes are.
		/// </summary>
		public Object ()
		{
			Handle = JavaVM.Ref (this);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		protected virtual IntPtr ThresholdClass {
			get { return IntPtr.Zero; }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			JavaVM.Tie (value, this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) JavaVM.GetObject (handle, typeof (T));
		}

		public void Dispose ()
		{
			JavaVM.Untie (Handle, this);
			Handle = IntPtr.Zero;
		}

		public override string ToString ()
		{
			var value = JavaVM.Deref (Handle);
			return value == null || value == this ? base.ToString () : value.ToString ();
		}
	}

	[Register ("java/lang/Class", DoNotGenerateAcw=true)]
	public sealed class Class : Object
	{
		static IntPtr java_class_handle;
		static IntPtr id_getName;

		Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/lang/Class", ref java_class_handle), "getName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw=true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Java.Interop
{
	public static class AndroidEventHelper
	{
		/// <summary>
		/// Reuses the live implementor, else creates one and hands it to the listener setter.
		/// </summary>
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		/// <summary>
		/// Once no handler is left, clears the listener through the setter and drops the
		/// implementor.
		/// </summary>
		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> setListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null)
				return;
			remove (impl);
			if (empty (impl)) {
				setListener (default);
				implementor = null;
			}
		}
	}

	public static class JavaObjectExtensions
	{
		public static T JavaCast<T> (this IJavaObject instance) where T : class, IJavaObject
		{
			if (instance == null || instance is T)
				return instance as T;
			return (T) JavaVM.Cast (instance, typeof (T));
		}
	}
}
