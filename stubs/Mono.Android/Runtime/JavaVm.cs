/*
 * Stand-in for the Java virtual machine that Xamarin.Android talks to through JNI. Java objects are
 * plain C# objects: the stand-in's own framework views, the replacement of a Java library (types
 * marked [JavaClass]), strings, lists and arrays. A handle table maps each IntPtr handle to one Java
 * object and, where there is one, its managed peer. Methods are found by their Java names on the
 * Java object's C# type; a call that a managed peer overrides or implements goes, as on a device,
 * through the connector named in that member's [Register] attribute and its n_ callback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
	/// <summary>Marks a C# type as the Java-side implementation of the Java class it names.</summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
	public sealed class JavaClassAttribute : Attribute
	{
		public JavaClassAttribute (string name) { Name = name; }
		public string Name { get; }
	}

	/// <summary>A Java class as a Java object: its JNI name and the C# type that implements it (null when none does).</summary>
	public sealed class JavaClass
	{
		internal JavaClass (string name, Type type) { Name = name; Type = type; }
		public string Name { get; }
		public Type Type { get; }
		public override string ToString () => "class " + Name.Replace ('/', '.');
	}

	/// <summary>A Java object of a class that has no C# implementation, such as a generated callable wrapper.</summary>
	public sealed class PlainJavaObject
	{
		internal PlainJavaObject (string className) { ClassName = className; }
		public string ClassName { get; }
	}

	sealed class JavaMember
	{
		public JavaClass Class;
		public string Name, Signature;
		public bool IsStatic;
	}

	public static class JavaVm
	{
		sealed class Entry
		{
			public object Java;
			public Java.Lang.Object Peer;
		}

		static readonly List<Entry> entries = new List<Entry> { null };
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly List<JavaMember> members = new List<JavaMember> { null };
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static Dictionary<string, Type> javaTypes;
		static readonly object sync = new object ();
		const long MemberBase = 0x40000000;

		#region Handles

		/// <summary>The handle of a Java object; the object gets one on first use. Null has the zero handle.</summary>
		public static IntPtr Handle (object java)
		{
			if (java == null)
				return IntPtr.Zero;
			if (java is Java.Lang.Object o && o.Handle != IntPtr.Zero)
				return o.Handle;
			lock (sync) {
				if (handles.TryGetValue (java, out var h))
					return h;
				entries.Add (new Entry { Java = java });
				h = (IntPtr) (entries.Count - 1);
				handles [java] = h;
				return h;
			}
		}

		/// <summary>Registers a newly constructed object as a Java object; a framework or managed type is its own peer.</summary>
		internal static IntPtr Register (Java.Lang.Object java)
		{
			var h = Handle ((object) java);
			if (!IsJavaSide (java.GetType ()))
				entries [(int) h].Peer = java;
			return h;
		}

		internal static void SetPeer (IntPtr handle, Java.Lang.Object peer)
		{
			var e = Get (handle);
			if (e != null)
				e.Peer = peer;
		}

		static Entry Get (IntPtr handle)
		{
			long i = (long) handle;
			if (i <= 0 || i >= entries.Count)
				return null;
			return entries [(int) i];
		}

		/// <summary>The Java object behind a handle.</summary>
		public static object Java (IntPtr handle) => Get (handle)?.Java;

		/// <summary>The managed peer of the Java object behind a handle, if it has one.</summary>
		public static Java.Lang.Object Peer (IntPtr handle) => Get (handle)?.Peer;

		/// <summary>The managed peer of a Java object, if it has one.</summary>
		public static Java.Lang.Object PeerOf (object java) => java == null ? null : Peer (Handle (java));

		/// <summary>True for the C# types that implement Java classes (the replacement of a Java library).</summary>
		public static bool IsJavaSide (Type t)
		{
			for (; t != null; t = t.BaseType)
				if (t.GetCustomAttribute<JavaClassAttribute> (false) != null)
					return true;
			return false;
		}

		#endregion

		#region Classes

		public static JavaClass FindClass (string name)
		{
			name = name.Replace ('.', '/');
			lock (sync) {
				if (!classes.TryGetValue (name, out var c)) {
					c = new JavaClass (name, JavaType (name));
					classes [name] = c;
				}
				return c;
			}
		}

		static Type JavaType (string name)
		{
			if (javaTypes == null || !javaTypes.ContainsKey (name)) {
				// Like a class loader that reads the whole package, every assembly beside the program is searched.
				var dir = AppContext.BaseDirectory;
				foreach (var file in Directory.GetFiles (dir, "*.dll")) {
					var n = Path.GetFileNameWithoutExtension (file);
					if (n.StartsWith ("System.") || n.StartsWith ("Microsoft.") || n.StartsWith ("xunit") || AppDomain.CurrentDomain.GetAssemblies ().Any (a => a.GetName ().Name == n))
						continue;
					try { Assembly.LoadFrom (file); } catch (BadImageFormatException) { }
				}
				var map = new Dictionary<string, Type> ();
				foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
					Type [] types;
					try { types = a.GetTypes (); } catch (ReflectionTypeLoadException ex) { types = ex.Types.Where (t => t != null).ToArray (); }
					foreach (var t in types) {
						var jc = t.GetCustomAttribute<JavaClassAttribute> (false);
						if (jc != null)
							map [jc.Name] = t;
						else if (a == typeof (JavaVm).Assembly && t.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r && !map.ContainsKey (r.Name))
							map [r.Name] = t;
					}
				}
				javaTypes = map;
			}
			return javaTypes.TryGetValue (name, out var type) ? type : null;
		}

		/// <summary>The Java name of a C# type, from its [JavaClass] or [Register] attribute.</summary>
		static string JavaName (Type t)
		{
			var jc = t.GetCustomAttribute<JavaClassAttribute> (false);
			if (jc != null)
				return jc.Name;
			var r = t.GetCustomAttribute<RegisterAttribute> (false);
			return r?.Name;
		}

		/// <summary>The JNI name of a Java object's class.</summary>
		public static string ClassName (object java)
		{
			switch (java) {
			case null: return null;
			case string _: return "java/lang/String";
			case JavaClass _: return "java/lang/Class";
			case PlainJavaObject p: return p.ClassName;
			case IList _ when !(java is Java.Lang.Object) && !(java is Array): return "java/util/ArrayList";
			case Array a: return "[" + (a.GetType ().GetElementType () == typeof (string) ? "Ljava/lang/String;" : "Ljava/lang/Object;");
			}
			for (var t = java.GetType (); t != null; t = t.BaseType) {
				var n = JavaName (t);
				if (n != null)
					return n;
			}
			return "java/lang/Object";
		}

		/// <summary>Every Java class and interface name that a Java object (with its peer) is an instance of.</summary>
		static IEnumerable<string> JavaNames (object java, Java.Lang.Object peer)
		{
			yield return ClassName (java);
			foreach (var o in new [] { java, peer }) {
				if (o == null)
					continue;
				for (var t = o.GetType (); t != null; t = t.BaseType)
					if (JavaName (t) is string n)
						yield return n;
				foreach (var i in o.GetType ().GetInterfaces ())
					if (JavaName (i) is string n)
						yield return n;
			}
			yield return "java/lang/Object";
		}

		public static bool IsInstanceOf (object java, JavaClass c)
		{
			if (java == null)
				return false;
			if (c.Type != null && c.Type.IsInstanceOfType (java))
				return true;
			return JavaNames (java, PeerOf (java)).Contains (c.Name);
		}

		#endregion

		#region Members

		internal static IntPtr MemberId (JavaClass c, string name, string sig, bool isStatic)
		{
			lock (sync) {
				members.Add (new JavaMember { Class = c, Name = name, Signature = sig, IsStatic = isStatic });
				return (IntPtr) (MemberBase + members.Count - 1);
			}
		}

		internal static JavaMember Member (IntPtr id) => members [(int) ((long) id - MemberBase)];

		/// <summary>The parameter types of a JNI signature, one descriptor each, and its return descriptor.</summary>
		public static string [] ParameterDescriptors (string sig, out string returns)
		{
			var list = new List<string> ();
			int i = 1;
			while (sig [i] != ')') {
				int start = i;
				while (sig [i] == '[')
					i++;
				if (sig [i] == 'L')
					i = sig.IndexOf (';', i);
				i++;
				list.Add (sig.Substring (start, i - start));
			}
			returns = sig.Substring (i + 1);
			return list.ToArray ();
		}

		static bool Fits (Type p, string descriptor, object arg)
		{
			switch (descriptor [0]) {
			case 'Z': return p == typeof (bool);
			case 'B': return p == typeof (sbyte) || p == typeof (byte);
			case 'C': return p == typeof (char);
			case 'S': return p == typeof (short);
			case 'I': return p == typeof (int);
			case 'J': return p == typeof (long);
			case 'F': return p == typeof (float);
			case 'D': return p == typeof (double);
			default: return !p.IsValueType && (arg == null || p.IsInstanceOfType (arg));
			}
		}

		static MethodBase FindJavaMethod (Type type, string name, string sig, object [] args, bool isStatic)
		{
			var ps = ParameterDescriptors (sig, out _);
			var flags = BindingFlags.Public | BindingFlags.NonPublic | (isStatic ? BindingFlags.Static | BindingFlags.FlattenHierarchy : BindingFlags.Instance);
			IEnumerable<MethodBase> candidates = name == "<init>"
				? type.GetConstructors (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
				: type.GetMethods (flags).Where (m => m.Name == name);
			return candidates.FirstOrDefault (m => {
				var mp = m.GetParameters ();
				if (mp.Length != ps.Length)
					return false;
				for (int i = 0; i < mp.Length; i++)
					if (!Fits (mp [i].ParameterType, ps [i], args?[i]))
						return false;
				return true;
			});
		}

		internal static bool HasJavaMember (JavaClass c, string name, string sig, bool isStatic)
		{
			if (c.Type == null || c.Type.IsInterface)
				return true;
			return FindJavaMethod (c.Type, name, sig, null, isStatic) != null;
		}

		#endregion

		#region Calls

		/// <summary>
		/// A virtual Java call with Java objects as arguments and result: a member that the managed
		/// peer overrides or implements answers through its connector, else the Java method does.
		/// </summary>
		public static object Call (object target, string name, string sig, params object [] args)
		{
			if (target == null)
				throw new NullReferenceException ("Java call of " + name + " on null");
			var peer = PeerOf (target);
			if (peer != null && TryConnector (peer, Handle (target), name, sig, args, out var result))
				return result;
			return CallJava (target, target.GetType (), name, sig, args);
		}

		/// <summary>A nonvirtual Java call: the Java method of the given class runs, whatever the peer overrides.</summary>
		public static object CallJava (object target, Type type, string name, string sig, object [] args)
		{
			var m = FindJavaMethod (type ?? target.GetType (), name, sig, args, target == null);
			if (m == null)
				throw new MissingMethodException ("java.lang.NoSuchMethodError: " + (type ?? target.GetType ()).Name + "." + name + sig);
			try {
				return m.Invoke (target, args);
			} catch (TargetInvocationException ex) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (ex.InnerException).Throw ();
				throw;
			}
		}

		/// <summary>Creates an instance of a Java class through its constructor of that signature.</summary>
		public static object New (JavaClass c, string sig, object [] args)
		{
			if (c.Type == null)
				return new PlainJavaObject (c.Name);
			var ctor = (ConstructorInfo) FindJavaMethod (c.Type, "<init>", sig, args, false);
			if (ctor == null)
				throw new MissingMethodException ("java.lang.NoSuchMethodError: " + c.Name + ".<init>" + sig);
			try {
				return ctor.Invoke (args);
			} catch (TargetInvocationException ex) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (ex.InnerException).Throw ();
				throw;
			}
		}

		static bool IsManaged (Type declaring)
		{
			if (declaring.Assembly == typeof (JavaVm).Assembly)
				return false;
			var r = declaring.GetCustomAttribute<RegisterAttribute> (false);
			return r == null || !r.DoNotGenerateAcw;
		}

		static readonly Dictionary<(Type, string, string), MethodInfo> connectors = new Dictionary<(Type, string, string), MethodInfo> ();

		static MethodInfo FindConnector (Type peerType, string name, string sig)
		{
			var key = (peerType, name, sig);
			lock (sync)
				if (connectors.TryGetValue (key, out var known))
					return known;
			MethodInfo found = null;
			foreach (var m in peerType.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
				if (!IsManaged (m.DeclaringType))
					continue;
				var b = m.GetBaseDefinition ();
				var r = b.GetCustomAttribute<RegisterAttribute> (false);
				if (r != null && r.Name == name && r.Signature == sig && r.Connector != null) {
					found = Handler (b.DeclaringType, r.Connector);
					break;
				}
			}
			if (found == null) {
				foreach (var i in peerType.GetInterfaces ()) {
					var map = peerType.GetInterfaceMap (i);
					for (int k = 0; k < map.InterfaceMethods.Length && found == null; k++) {
						var r = map.InterfaceMethods [k].GetCustomAttribute<RegisterAttribute> (false);
						if (r != null && r.Name == name && r.Signature == sig && IsManaged (map.TargetMethods [k].DeclaringType))
							found = Handler (i, r.Connector);
					}
					if (found != null)
						break;
				}
			}
			lock (sync)
				connectors [key] = found;
			return found;
		}

		static MethodInfo Handler (Type declaring, string connector)
		{
			var parts = connector.Split (new [] { ':' }, 2);
			var type = parts.Length == 2 ? Type.GetType (parts [1], true) : declaring;
			return type.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				?? throw new MissingMethodException ("connector " + connector + " not found on " + type.FullName);
		}

		static bool TryConnector (Java.Lang.Object peer, IntPtr self, string name, string sig, object [] args, out object result)
		{
			result = null;
			var handler = FindConnector (peer.GetType (), name, sig);
			if (handler == null)
				return false;
			var callback = (Delegate) handler.Invoke (null, null);
			var ps = ParameterDescriptors (sig, out var ret);
			var native = new object [ps.Length + 2];
			native [0] = JNIEnv.Handle;
			native [1] = self;
			for (int i = 0; i < ps.Length; i++)
				native [i + 2] = IsPrimitive (ps [i]) ? args [i] : (object) Handle (args [i]);
			object r;
			try {
				r = callback.DynamicInvoke (native);
			} catch (TargetInvocationException ex) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (ex.InnerException).Throw ();
				throw;
			}
			result = ret == "V" ? null : IsPrimitive (ret) ? r : Java ((IntPtr) r);
			return true;
		}

		internal static bool IsPrimitive (string descriptor) => descriptor [0] != 'L' && descriptor [0] != '[';

		#endregion
	}
}
