// Stand-in for the Android runtime's JNIEnv: the calls that bound code makes into Java, carried out
// on the in-process Java VM (JavaVM.cs).
using System;
using System.Reflection;

namespace Android.Runtime
{
	public static class JNIEnv
	{
		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = JavaVM.Ref (JavaVM.ClassOf (classname));
			return cachedJniClassHandle;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return JavaVM.Ref (JavaVM.Method (kls, name, signature));
		}

		public static IntPtr GetFieldID (IntPtr kls, string name, string signature)
		{
			return JavaVM.Ref (JavaVM.Field (kls, name, signature, false));
		}

		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature)
		{
			return JavaVM.Ref (JavaVM.Field (kls, name, signature, true));
		}

		/// <summary>
		/// The class handle is ignored here; the constructor's method ID alone decides the type
		/// created, unlike JNI's NewObject.
		/// </summary>
		public static IntPtr NewObject (IntPtr kls, IntPtr ctor, params JValue[] args)
		{
			return JavaVM.Ref (JavaVM.Invoke (IntPtr.Zero, ctor, args));
		}

		public static IntPtr CreateInstance (Type type, string signature, params JValue[] constructorParameters)
		{
			return JavaVM.Ref (JavaVM.NewInstance (type, signature, constructorParameters));
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			JavaVM.Invoke (jobject, jmethod, parms);
		}

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			return (bool) JavaVM.Invoke (jobject, jmethod, parms);
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			return JavaVM.Ref (JavaVM.Invoke (jobject, jmethod, parms));
		}

		/// <summary>
		/// Ignores the class and calls virtually, unlike JNI, which runs that class's
		/// implementation even where a subclass overrides it.
		/// </summary>
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			CallVoidMethod (jobject, jmethod, parms);
		}

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			return CallBooleanMethod (jobject, jmethod, parms);
		}

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			return CallObjectMethod (jobject, jmethod, parms);
		}

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID)
		{
			return JavaVM.Ref (((FieldInfo) JavaVM.Deref (jfieldID)).GetValue (JavaVM.Deref (jobject)));
		}

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
		{
			return JavaVM.Ref (((FieldInfo) JavaVM.Deref (jfieldID)).GetValue (null));
		}

		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val)
		{
			var field = (FieldInfo) JavaVM.Deref (jfieldID);
			field.SetValue (JavaVM.Deref (jobject), JavaVM.Convert (JavaVM.Deref (val), field.FieldType));
		}

		public static IntPtr NewString (string text)
		{
			return JavaVM.Ref (text);
		}

		/// <summary>
		/// The ownership argument is ignored. The runtime's GetString frees a transferred local
		/// reference after reading the string.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			return (string) JavaVM.Deref (value);
		}

		/// <summary>
		/// A Java array of the elements' Java objects; null gives a zero handle.
		/// </summary>
		public static IntPtr NewArray<T> (T[] array) where T : class, IJavaObject
		{
			if (array == null)
				return IntPtr.Zero;
			var elementType = JavaVM.ClassOf (typeof (T).GetCustomAttribute<RegisterAttribute> ().Name).type;
			var javaArray = Array.CreateInstance (elementType, array.Length);
			CopyArray (array, JavaVM.Ref (javaArray));
			return JavaVM.Ref (javaArray);
		}

		public static void CopyArray<T> (T[] src, IntPtr dest) where T : class, IJavaObject
		{
			var javaArray = (Array) JavaVM.Deref (dest);
			for (int i = 0; i < src.Length; i++)
				javaArray.SetValue (JavaVM.Deref (ToLocalJniHandle (src [i])), i);
		}

		public static void CopyArray<T> (IntPtr src, T[] dest) where T : class, IJavaObject
		{
			var javaArray = (Array) JavaVM.Deref (src);
			for (int i = 0; i < dest.Length; i++)
				dest [i] = (T) JavaVM.GetObject (JavaVM.Ref (javaArray.GetValue (i)), typeof (T));
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var javaArray = (Array) JavaVM.Deref (array_ptr);
			if (javaArray == null)
				return null;
			var array = Array.CreateInstance (element_type, javaArray.Length);
			for (int i = 0; i < array.Length; i++)
				array.SetValue (JavaVM.GetObject (JavaVM.Ref (javaArray.GetValue (i)), element_type), i);
			return array;
		}

		/// <summary>
		/// Does nothing here, whereas the runtime's DeleteLocalRef deletes the JNI local reference.
		/// </summary>
		public static void DeleteLocalRef (IntPtr jobject)
		{
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}
	}
}
