// Stand-in for the Java VM behind JNIEnv: the objects, classes, methods and references of a small
// Java world kept in process. Its Java classes are C# types marked [Java] (here, in Android/Java and
// in MomoSdk/); a managed peer type gets a class of its own, made from its Register attributes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Android.Runtime {

	/// <summary>
	/// Gives a C# type or member of the stand-in's Java side its JNI name and signature.
	/// </summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor)]
	sealed class JavaAttribute : Attribute {
		public JavaAttribute (string name, string signature = null)
		{
			Name = name;
			Signature = signature;
		}

		public string Name { get; }
		public string Signature { get; }
	}

	[Java ("java/lang/Object")]
	class JavaObject {
		internal JavaClass Class;
		internal Java.Lang.Object Peer;

		[Java ("<init>", "()V")]
		public JavaObject () {}
	}

	[Java ("java/lang/String")]
	sealed class JavaString : JavaObject {
		internal string Value;
	}

	[Java ("java/lang/Class")]
	sealed class JavaClass : JavaObject {
		internal string Name;
		internal JavaClass Super;
		internal JavaClass[] Interfaces = new JavaClass [0];
		// The C# type that implements the class on the Java side, or the managed type of its peers.
		internal Type Java, Managed;
		internal readonly List<JavaMethod> Methods = new List<JavaMethod> ();

		internal bool Is (JavaClass other) => other == this || (Super != null && Super.Is (other)) || Interfaces.Any (i => i.Is (other));

		internal JavaMethod Find (string name, string signature) =>
			Methods.FirstOrDefault (m => m.Name == name && m.Signature == signature)
				?? Super?.Find (name, signature)
				?? Interfaces.Select (i => i.Find (name, signature)).FirstOrDefault (m => m != null);
	}

	sealed class JavaMethod {
		internal IntPtr Id;
		internal string Name, Signature;
		internal string[] Parameters;
		internal MethodBase Body;
	}

	static class JavaVM {
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, JavaObject> refs = new Dictionary<IntPtr, JavaObject> ();
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static readonly Dictionary<Type, JavaClass> peers = new Dictionary<Type, JavaClass> ();
		static readonly List<JavaMethod> methods = new List<JavaMethod> ();
		static long lastRef = 0x1000;
		static bool packagesRegistered;

		internal static IntPtr NewRef (JavaObject o)
		{
			if (o == null)
				return IntPtr.Zero;
			lock (gate) {
				var r = new IntPtr (++lastRef);
				refs.Add (r, o);
				return r;
			}
		}

		internal static JavaObject Get (IntPtr r)
		{
			if (r == IntPtr.Zero)
				return null;
			lock (gate)
				return refs.TryGetValue (r, out var o) ? o : throw Dropped (r);
		}

		internal static void Drop (IntPtr r)
		{
			lock (gate)
				if (r != IntPtr.Zero && !refs.Remove (r))
					throw Dropped (r);
		}

		static Exception Dropped (IntPtr r) => new ArgumentException ($"JNI ERROR: use of deleted reference 0x{r:x}");

		internal static JavaString String (string value) => new JavaString { Class = Class ("java/lang/String"), Value = value };

		internal static bool IsBinding (Type type) => type.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true;

		static string JavaName (Type type) =>
			type.GetCustomAttribute<RegisterAttribute> (false)?.Name ?? $"{type.Namespace?.ToLowerInvariant ().Replace ('.', '/')}/{type.Name}";

		/// <summary>
		/// A class of the stand-in's Java side, or the class of a managed peer type.
		/// </summary>
		internal static JavaClass Class (string name)
		{
			lock (gate) {
				if (classes.TryGetValue (name, out var c))
					return c;
				var stubs = typeof (JavaVM).Assembly;
				var java = stubs.GetTypes ().FirstOrDefault (t => t.GetCustomAttribute<JavaAttribute> ()?.Name == name);
				if (java != null)
					return Define (name, java);
				var managed = AppDomain.CurrentDomain.GetAssemblies ()
					.Where (a => a == stubs || a.GetReferencedAssemblies ().Any (n => n.Name == stubs.GetName ().Name))
					.SelectMany (a => a.GetTypes ())
					.FirstOrDefault (t => typeof (Java.Lang.Object).IsAssignableFrom (t) && !IsBinding (t) && JavaName (t) == name);
				return managed != null ? Class (managed) : throw new TypeLoadException ($"java.lang.ClassNotFoundException: {name}");
			}
		}

		/// <summary>
		/// A binding's class, or for a managed type the class of its peers: it extends the class of
		/// the nearest bound base and implements the Java interfaces that its interfaces register.
		/// </summary>
		internal static JavaClass Class (Type type)
		{
			if (IsBinding (type))
				return Class (type.GetCustomAttribute<RegisterAttribute> (false).Name);
			lock (gate) {
				if (peers.TryGetValue (type, out var c))
					return c;
				var bound = type.BaseType;
				while (!IsBinding (bound))
					bound = bound.BaseType;
				c = peers [type] = classes [JavaName (type)] = new JavaClass { Name = JavaName (type), Managed = type, Super = Class (bound) };
				c.Interfaces = type.GetInterfaces ().Select (i => i.GetCustomAttribute<RegisterAttribute> ()).Where (r => r != null).Select (r => Class (r.Name)).ToArray ();
				c.Class = Class ("java/lang/Class");
				return c;
			}
		}

		static JavaClass Define (string name, Type java)
		{
			var c = classes [name] = new JavaClass { Name = name, Java = java };
			var super = java.BaseType?.GetCustomAttribute<JavaAttribute> ();
			if (super != null)
				c.Super = Class (super.Name);
			c.Interfaces = java.GetInterfaces ().Select (i => i.GetCustomAttribute<JavaAttribute> ()).Where (a => a != null).Select (a => Class (a.Name)).ToArray ();
			foreach (var m in java.GetMembers (BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).OfType<MethodBase> ()) {
				var a = m.GetCustomAttribute<JavaAttribute> ();
				if (a == null)
					continue;
				var method = new JavaMethod { Id = new IntPtr (methods.Count + 1), Name = a.Name, Signature = a.Signature, Parameters = Parameters (a.Signature), Body = m };
				methods.Add (method);
				c.Methods.Add (method);
			}
			c.Class = Class ("java/lang/Class");
			return c;
		}

		static string[] Parameters (string signature)
		{
			var parameters = new List<string> ();
			for (int i = 1; signature [i] != ')';) {
				int start = i;
				while (signature [i] == '[')
					i++;
				i = signature [i] == 'L' ? signature.IndexOf (';', i) + 1 : i + 1;
				parameters.Add (signature.Substring (start, i - start));
			}
			return parameters.ToArray ();
		}

		internal static JavaMethod Method (IntPtr id)
		{
			lock (gate)
				return methods [(int) id - 1];
		}

		internal static JavaMethod Method (JavaClass c, string name, string signature) =>
			c.Find (name, signature) ?? throw new MissingMethodException ($"java.lang.NoSuchMethodError: no method {name}{signature} in class {c.Name}");

		internal static unsafe JValue[] Args (IntPtr id, JValue* parms)
		{
			var args = new JValue [Method (id).Parameters.Length];
			for (int i = 0; i < args.Length; i++)
				args [i] = parms [i];
			return args;
		}

		/// <summary>
		/// Allocates an object of the class; its constructor runs when it is called as "&lt;init&gt;".
		/// </summary>
		internal static IntPtr Alloc (JavaClass c)
		{
			var java = c;
			while (java.Java == null)
				java = java.Super;
			var o = (JavaObject) RuntimeHelpers.GetUninitializedObject (java.Java);
			o.Class = c;
			return NewRef (o);
		}

		/// <summary>
		/// A call that Java code makes, always virtual.
		/// </summary>
		internal static void Call (JavaObject o, string name, string signature) => Call (o, null, Method (o.Class, name, signature), new JValue [0]);

		/// <summary>
		/// Runs a method from the object's own class when start is null (a virtual call), else from
		/// start. Where a managed peer type implements or overrides it, the handler that its Register
		/// connector names runs, as on Android; otherwise the Java code of the nearest superclass.
		/// </summary>
		internal static void Call (JavaObject o, JavaClass start, JavaMethod method, JValue[] args)
		{
			for (var c = start ?? o.Class; c != null; c = c.Super) {
				var handler = c.Managed == null ? null : Connector (c.Managed, method);
				if (handler != null) {
					var self = NewRef (o);
					try {
						var parms = new object [] { IntPtr.Zero, self }.Concat (method.Parameters.Select ((p, i) => ToManaged (p, args [i])));
						handler.Method.Invoke (handler.Target, BindingFlags.DoNotWrapExceptions, null, parms.ToArray (), null);
					} finally {
						Drop (self);
					}
					return;
				}
				var body = c.Methods.FirstOrDefault (m => m.Name == method.Name && m.Signature == method.Signature && !m.Body.IsAbstract);
				if (body != null) {
					body.Body.Invoke (o, BindingFlags.DoNotWrapExceptions, null, method.Parameters.Select ((p, i) => ToJava (p, args [i])).ToArray (), null);
					return;
				}
			}
			throw new MissingMethodException ($"java.lang.AbstractMethodError: {o.Class.Name}.{method.Name}{method.Signature}");
		}

		static object ToManaged (string type, JValue value) => type switch {
			"Z" => value.z,
			"I" => value.i,
			_ => value.l,
		};

		static object ToJava (string type, JValue value) => type switch {
			"Z" => value.z,
			"I" => value.i,
			"Ljava/lang/String;" => ((JavaString) Get (value.l))?.Value,
			_ => Get (value.l),
		};

		static Delegate Connector (Type type, JavaMethod method)
		{
			foreach (var m in type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Where (m => !IsBinding (m.DeclaringType))) {
				var definition = m.GetBaseDefinition ();
				if (Registered (definition, method) is string connector)
					return Handler (connector, definition.DeclaringType);
			}
			foreach (var i in type.GetInterfaces ())
				foreach (var m in i.GetMethods ())
					if (Registered (m, method) is string connector)
						return Handler (connector, i);
			return null;
		}

		static string Registered (MethodInfo m, JavaMethod method)
		{
			var r = m.GetCustomAttribute<RegisterAttribute> (false);
			return r != null && r.Name == method.Name && r.Signature == method.Signature ? r.Connector : null;
		}

		/// <summary>
		/// The connector is "GetXHandler" on the declaring type, or "GetXHandler:Type/Nested, assembly".
		/// </summary>
		static Delegate Handler (string connector, Type declaring)
		{
			var parts = connector.Split (':', 2);
			var type = parts.Length > 1 ? Type.GetType (parts [1].Replace ('/', '+'), true) : declaring;
			return (Delegate) type.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
		}

		/// <summary>
		/// Java.Lang.Object.GetObject: the object's managed peer when it is of the type asked for;
		/// else a new instance of the managed type that its class maps to, which for an interface is
		/// the invoker named by the interface's Register attribute.
		/// </summary>
		internal static object Wrap (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			RegisterPackages ();
			var o = Get (handle);
			if (type.IsInstanceOfType (o.Peer)) {
				if (transfer != JniHandleOwnership.DoNotTransfer)
					Drop (handle);
				return o.Peer;
			}
			for (var c = o.Class; c != null; c = c.Super) {
				var mapped = Java.Interop.TypeManager.Lookup (c.Name) ?? c.Managed;
				if (mapped != null && type.IsAssignableFrom (mapped)) {
					type = mapped;
					break;
				}
			}
			if (type.IsInterface)
				type = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ().Connector.Replace ('/', '+'), true);
			return Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions,
					null, new object [] { handle, transfer }, null);
		}

		/// <summary>
		/// As the real runtime does at start, before the first Java-to-managed type lookup.
		/// </summary>
		static void RegisterPackages ()
		{
			lock (gate) {
				if (packagesRegistered)
					return;
				packagesRegistered = true;
			}
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ())
				a.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages")?.Invoke (null, null);
		}
	}
}
