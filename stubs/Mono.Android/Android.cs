// Stand-in for the Android runtime's bindings of the Android framework classes that the binding
// uses, and their Java side in the in-process Java VM.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public abstract class Context : Java.Lang.Object
	{
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw=true)]
	public class Activity : Android.Content.Context
	{
		public Activity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle (JNIEnv.CreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
		}

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Android.Util
{
	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public interface IAttributeSet : IJavaObject
	{
	}
}

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw=true)]
	public class View : Java.Lang.Object
	{
		public View (Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle (JNIEnv.CreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (context)), JniHandleOwnership.TransferLocalRef);
		}

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw=true)]
	public abstract class ViewGroup : View
	{
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Android.Widget
{
	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw=true)]
	public class RelativeLayout : Android.Views.ViewGroup
	{
		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace java.lang
{
	public sealed class Class
	{
		internal readonly Type type;

		internal Class (Type type)
		{
			this.type = type;
		}

		public static Class forName (string className)
		{
			return JavaVM.ClassOf (className.Replace ('.', '/'));
		}

		public string getName ()
		{
			return JavaVM.JavaName (type).Replace ('/', '.');
		}

		/// <summary>
		/// A new instance, as Java code's (T) newInstance () has it: a managed class's instance
		/// comes as a proxy of the Java interface T.
		/// </summary>
		public T newInstance<T> ()
		{
			return (T) JavaVM.Convert (Activator.CreateInstance (type), typeof (T));
		}
	}
}

namespace android.content
{
	public abstract class Context
	{
	}
}

namespace android.app
{
	public class Activity : android.content.Context
	{
	}
}

namespace android.util
{
	/// <summary>
	/// Android declares AttributeSet as an interface whose getAttributeValue takes a namespace and
	/// a name, or an index. This stub is a class that reads a dictionary by name alone.
	/// </summary>
	public class AttributeSet
	{
		readonly IDictionary<string, string> values;

		public AttributeSet (IDictionary<string, string> values)
		{
			this.values = values;
		}

		public string getAttributeValue (string name)
		{
			return values.TryGetValue (name, out var value) ? value : null;
		}
	}
}

namespace android.view
{
	public class View
	{
		/// <summary>
		/// Android's View has no constructor without arguments; this stub adds one.
		/// </summary>
		public View ()
		{
		}

		/// <summary>
		/// The context is ignored here, whereas Android's View keeps it.
		/// </summary>
		public View (android.content.Context context)
		{
		}
	}

	public abstract class ViewGroup : View
	{
	}
}

namespace android.widget
{
	public class RelativeLayout : android.view.ViewGroup
	{
	}
}
