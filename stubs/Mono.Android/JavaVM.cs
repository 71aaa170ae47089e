// Stand-in for the Java VM behind JNIEnv: Java-side classes are the C# classes of the loaded
// assemblies in lower-case Java-package namespaces, and each Java object gets one stable handle.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Android.Runtime
{
	public static class JavaVM
	{
		const BindingFlags Declared = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<object, Java.Lang.Object> peers = new Dictionary<object, Java.Lang.Object> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<Type, java.lang.Class> classes = new Dictionary<Type, java.lang.Class> ();
		static Dictionary<string, List<Type>> registered;
		static int scanned;

		/// <summary>
		/// The Java-side object behind a managed object, for tests and the example to act on it
		/// as a person or the ad's creative would.
		/// </summary>
		public static T JavaObject<T> (IJavaObject peer)
		{
			return (T) Deref (peer.Handle);
		}

		internal static IntPtr Ref (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (gate) {
				if (!handles.TryGetValue (value, out var handle)) {
					handle = (IntPtr) (objects.Count + 1);
					handles [value] = handle;
					objects [handle] = value;
				}
				return handle;
			}
		}

		internal static object Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				return objects.TryGetValue (handle, out var value) ? value : throw new ArgumentException ($"No Java object has handle {handle}.");
		}

		internal static void Tie (IntPtr handle, Java.Lang.Object peer)
		{
			var value = Deref (handle);
			lock (gate)
				if (value != peer)
					peers.TryAdd (value, peer);
		}

		internal static void Untie (IntPtr handle, Java.Lang.Object peer)
		{
			var value = Deref (handle);
			lock (gate)
				if (value != null && peers.TryGetValue (value, out var tied) && tied == peer)
					peers.Remove (value);
		}

		internal static string JavaName (Type type)
		{
			if (type == typeof (object))
				return "java/lang/Object";
			if (type == typeof (string))
				return "java/lang/String";
			return type.FullName.Replace ('.', '/').Replace ('+', '$');
		}

		static string TypeSignature (Type type)
		{
			if (type == typeof (void))
				return "V";
			if (type == typeof (bool))
				return "Z";
			if (type == typeof (int))
				return "I";
			if (type.IsArray)
				return "[" + TypeSignature (type.GetElementType ());
			return "L" + JavaName (type) + ";";
		}

		internal static string Signature (MethodBase method)
		{
			var parameters = string.Concat (method.GetParameters ().Select (p => TypeSignature (p.ParameterType)));
			return "(" + parameters + ")" + TypeSignature (method is MethodInfo m ? m.ReturnType : typeof (void));
		}

		static IEnumerable<Type> Classes (Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
				yield return t;
		}

		static IEnumerable<Type> Hierarchy (Type type)
		{
			return Classes (type).Concat (type.GetInterfaces ());
		}

		/// <summary>
		/// The Java-side class of that name; the app folder's assemblies are loaded when no loaded
		/// one has it, as a class path would be searched.
		/// </summary>
		static Type JavaSideType (string name)
		{
			var fullName = name.Replace ('/', '.').Replace ('$', '+');
			Type Find () => AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (fullName)).FirstOrDefault (t => t != null);
			var type = Find ();
			if (type != null)
				return type;
			var loaded = AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetName ().Name).ToHashSet ();
			foreach (var path in Directory.GetFiles (AppContext.BaseDirectory, "*.dll"))
				if (!loaded.Contains (Path.GetFileNameWithoutExtension (path)))
					try {
						Assembly.LoadFrom (path);
					} catch (BadImageFormatException) {
					}
			return Find ();
		}

		/// <summary>
		/// The managed types whose [Register] gives that Java name.
		/// </summary>
		static List<Type> Registered (string name)
		{
			lock (gate) {
				var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
				if (registered == null || scanned != assemblies.Length) {
					registered = new Dictionary<string, List<Type>> ();
					scanned = assemblies.Length;
					var runtime = typeof (JavaVM).Assembly;
					foreach (var assembly in assemblies.Where (a => !a.IsDynamic && (a == runtime || a.GetReferencedAssemblies ().Any (n => n.Name == runtime.GetName ().Name))))
						foreach (var type in assembly.GetTypes ())
							if (type.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r) {
								if (!registered.TryGetValue (r.Name, out var list))
									registered [r.Name] = list = new List<Type> ();
								list.Add (type);
							}
				}
				return registered.TryGetValue (name, out var types) ? types : new List<Type> ();
			}
		}

		internal static java.lang.Class ClassOf (Type type)
		{
			lock (gate) {
				if (!classes.TryGetValue (type, out var c))
					classes [type] = c = new java.lang.Class (type);
				return c;
			}
		}

		/// <summary>
		/// FindClass: a Java-side class, else a managed class by its [Register] name.
		/// </summary>
		internal static java.lang.Class ClassOf (string name)
		{
			var type = JavaSideType (name) ?? Registered (name).FirstOrDefault (t => t.IsClass) ?? throw new TypeLoadException ($"Java class {name} not found.");
			return ClassOf (type);
		}

		internal static MethodBase Method (IntPtr klass, string name, string signature)
		{
			var type = ((java.lang.Class) Deref (klass)).type;
			var candidates = name == "<init>"
				? type.GetConstructors (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
				: Hierarchy (type).SelectMany (t => t.GetMethods (Declared)).Where (m => m.Name == name).Cast<MethodBase> ();
			return candidates.FirstOrDefault (m => Signature (m) == signature) ?? throw new MissingMethodException (JavaName (type), name + signature);
		}

		internal static FieldInfo Field (IntPtr klass, string name, string signature, bool isStatic)
		{
			var type = ((java.lang.Class) Deref (klass)).type;
			return Hierarchy (type).SelectMany (t => t.GetFields (Declared))
				.FirstOrDefault (f => f.Name == name && f.IsStatic == isStatic && TypeSignature (f.FieldType) == signature)
				?? throw new MissingFieldException (JavaName (type), name);
		}

		/// <summary>
		/// Hands a Java object to Java-side code that expects the given type: a managed peer
		/// where an interface is expected gets a proxy that calls it through its connectors.
		/// </summary>
		internal static object Convert (object value, Type type)
		{
			if (value == null || type.IsInstanceOfType (value))
				return value;
			if (value is Java.Lang.Object peer && type.IsInterface) {
				var proxy = DispatchProxy.Create (type, typeof (PeerProxy));
				((PeerProxy) proxy).peer = peer;
				return proxy;
			}
			throw new InvalidCastException ($"{value.GetType ()} cannot be cast to {JavaName (type)}.");
		}

		internal static object Invoke (IntPtr self, IntPtr methodId, JValue[] args)
		{
			var method = (MethodBase) Deref (methodId);
			var parameters = method.GetParameters ();
			var values = new object [parameters.Length];
			for (int i = 0; i < values.Length; i++)
				values [i] = args [i].Value is IntPtr handle ? Convert (Deref (handle), parameters [i].ParameterType) : args [i].Value;
			try {
				if (method is ConstructorInfo constructor)
					return constructor.Invoke (values);
				return method.Invoke (method.IsStatic ? null : Convert (Deref (self), method.DeclaringType), values);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		/// <summary>
		/// Calls the managed code that a Java method of a peer is connected to, through the
		/// handler its [Register] connector names.
		/// </summary>
		internal static object CallConnector (Java.Lang.Object peer, MethodInfo javaMethod, object[] args)
		{
			var signature = Signature (javaMethod);
			var method = Bound (peer.GetType (), javaMethod.Name, signature)
				?? throw new MissingMethodException (peer.GetType ().FullName, javaMethod.Name + signature);
			var connector = method.GetCustomAttribute<RegisterAttribute> ().Connector.Split (':', 2);
			var handlerType = connector.Length > 1 ? Type.GetType (connector [1], true) : method.DeclaringType;
			var handler = (Delegate) handlerType.GetMethod (connector [0], Declared).Invoke (null, null);
			var values = new object [] { IntPtr.Zero, peer.Handle }.Concat (args.Select (a => a is bool || a is int ? a : Ref (a))).ToArray ();
			try {
				return handler.DynamicInvoke (values);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		static MethodInfo Bound (Type type, string name, string signature)
		{
			return Hierarchy (type).SelectMany (t => t.GetMethods (Declared))
				.FirstOrDefault (m => m.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r && r.Name == name && r.Signature == signature && !string.IsNullOrEmpty (r.Connector));
		}

		static object Result (object result, Type returnType)
		{
			if (result is IntPtr handle && !returnType.IsPrimitive)
				return Convert (Deref (handle), returnType);
			return result;
		}

		/// <summary>
		/// Java-side code's call of an overridable method, as the JVM makes it on a managed
		/// subclass's Java callable wrapper: where the object's managed peer overrides the bound
		/// method registered under that name and signature, its connector runs the override;
		/// otherwise the Java method runs.
		/// </summary>
		public static object CallVirtual (object self, string name, params object[] args)
		{
			var javaMethod = Classes (self.GetType ()).SelectMany (t => t.GetMethods (Declared))
				.First (m => m.Name == name && !m.IsStatic && m.GetParameters ().Length == args.Length
					&& m.GetParameters ().Zip (args).All (p => p.Second == null || p.First.ParameterType.IsInstanceOfType (p.Second)));
			Java.Lang.Object peer;
			lock (gate)
				peers.TryGetValue (self, out peer);
			var bound = peer == null ? null : Bound (peer.GetType (), name, Signature (javaMethod));
			if (bound != null && Classes (peer.GetType ()).SelectMany (t => t.GetMethods (Declared))
					.First (m => m.GetBaseDefinition () == bound.GetBaseDefinition ()).DeclaringType.GetCustomAttribute<RegisterAttribute> (false) == null)
				return Result (CallConnector (peer, javaMethod, args), javaMethod.ReturnType);
			try {
				return javaMethod.Invoke (self, args);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		internal static object GetObject (IntPtr handle, Type type)
		{
			var value = Deref (handle);
			if (value == null || type.IsInstanceOfType (value))
				return value;
			lock (gate)
				if (peers.TryGetValue (value, out var peer) && type.IsInstanceOfType (peer))
					return peer;
			return Wrap (handle, value.GetType (), type);
		}

		/// <summary>
		/// A new wrapper: the bound type of the object's Java class or nearest bound superclass,
		/// else, for an interface, the Invoker its [Register] names.
		/// </summary>
		static object Wrap (IntPtr handle, Type javaType, Type type)
		{
			var wrapper = Classes (javaType).SelectMany (t => Registered (JavaName (t)))
				.FirstOrDefault (t => t.IsClass && !t.IsAbstract && type.IsAssignableFrom (t));
			if (wrapper == null && type.IsInterface)
				wrapper = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ().Connector, true);
			if (wrapper == null)
				throw new InvalidCastException ($"{JavaName (javaType)} cannot be cast to {type}.");
			return Activator.CreateInstance (wrapper, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		internal static object Cast (IJavaObject instance, Type type)
		{
			var javaClass = JavaSideType (type.GetCustomAttribute<RegisterAttribute> ().Name);
			if (!javaClass.IsInstanceOfType (Deref (instance.Handle)))
				throw new InvalidCastException ($"{instance.GetType ()} cannot be cast to {type}.");
			return GetObject (instance.Handle, type);
		}

		/// <summary>
		/// CreateInstance: the Java object of the nearest bound base class of a managed subclass.
		/// </summary>
		internal static object NewInstance (Type type, string signature, JValue[] args)
		{
			foreach (var t in Classes (type)) {
				var name = t.GetCustomAttribute<RegisterAttribute> (false)?.Name;
				if (name != null && JavaSideType (name) is Type javaType) {
					var klass = Ref (ClassOf (javaType));
					return Invoke (IntPtr.Zero, Ref (Method (klass, "<init>", signature)), args);
				}
			}
			throw new TypeLoadException ($"{type} has no bound Java class.");
		}

		internal class PeerProxy : DispatchProxy
		{
			internal Java.Lang.Object peer;

			protected override object Invoke (MethodInfo targetMethod, object[] args)
			{
				return Result (CallConnector (peer, targetMethod, args), targetMethod.ReturnType);
			}
		}
	}
}
