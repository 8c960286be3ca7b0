/*
 * Stand-in for Xamarin.Android's Java.Lang.Object and the type look-ups behind it
 * (Java.Interop.TypeManager). A Java.Lang.Object made with its parameterless constructor is its own
 * Java object; one made from a handle is a wrapper that keeps no state of its own and reaches the
 * Java object behind that handle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IDisposable
	{
		IntPtr handle;

		public Object ()
		{
			handle = JavaVm.Register (this);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			this.handle = handle;
			// A Java object of a class with no implementation (a generated callable wrapper, such as an
			// event's listener implementor) has only the managed object made for it to answer its calls.
			if (JavaVm.Java (handle) is PlainJavaObject && JavaVm.Peer (handle) == null)
				JavaVm.SetPeer (handle, this);
		}

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");

		protected virtual System.Type ThresholdType => typeof (Object);

		/// <summary>Makes this managed object the peer of the Java object behind the handle.</summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JavaVm.SetPeer (value, this);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) GetObject (handle, transfer, typeof (T));

		/// <summary>
		/// The peer if there is one; a framework or managed object is its own; otherwise a wrapper of
		/// the most specific registered managed type, or of the invoker of an interface or abstract class.
		/// </summary>
		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, System.Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (JavaVm.Peer (handle) is Object peer && type.IsInstanceOfType (peer))
				return peer;
			var java = JavaVm.Java (handle);
			if (java is IJavaObject own && !JavaVm.IsJavaSide (java.GetType ()) && type.IsInstanceOfType (java))
				return own;
			if (java is string text && type.IsAssignableFrom (typeof (Java.Lang.String)))
				return new Java.Lang.String (text);
			var wrapper = Java.Interop.TypeManager.WrapperType (java, type)
				?? throw new InvalidCastException ("Unable to convert instance of type '" + JavaVm.ClassName (java) + "' to type '" + type.FullName + "'.");
			return (IJavaObject) Activator.CreateInstance (wrapper, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}

		public T JavaCast<T> () where T : class, IJavaObject => GetObject<T> (handle, JniHandleOwnership.DoNotTransfer);

		public override bool Equals (object obj)
		{
			if (obj is Object other && handle != IntPtr.Zero)
				return ReferenceEquals (JavaVm.Java (handle), JavaVm.Java (other.Handle));
			return ReferenceEquals (this, obj);
		}

		public override int GetHashCode () => handle != IntPtr.Zero ? handle.GetHashCode () : base.GetHashCode ();

		public override string ToString ()
		{
			var java = JavaVm.Java (handle);
			if (java != null && !ReferenceEquals (java, this) && !(java is Object o && JavaVm.PeerOf (o) == o))
				return java.ToString ();
			return JavaVm.ClassName (this).Replace ('/', '.') + "@" + ((long) handle).ToString ("x");
		}

		public static implicit operator Object (string value) => value == null ? null : new Java.Lang.String (value);

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
		}
	}

	public interface ICharSequence : IJavaObject
	{
		string ToString ();
	}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object, ICharSequence
	{
		readonly string value;

		public String (string value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			this.value = value;
			SetHandle (JavaVm.Handle (value), JniHandleOwnership.DoNotTransfer);
		}

		public override string ToString () => value;

		public override bool Equals (object obj) => obj is String s ? s.value == value : obj is string t && t == value;

		public override int GetHashCode () => value.GetHashCode ();
	}

	/// <summary>Java enums: each constant is a Java object, compared by identity.</summary>
	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject
	{
		public Throwable () { }
		public Throwable (string message) : base (message) { }
		public IntPtr Handle => JavaVm.Handle (this);
		public void PrintStackTrace () => Console.Error.WriteLine (ToString ());
		public void Dispose () { }
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		public Exception () { }
		public Exception (string message) : base (message) { }
	}
}

namespace Java.Interop
{
	public static class TypeManager
	{
		static readonly List<(string Package, Converter<string, System.Type> Lookup)> packages = new List<(string, Converter<string, System.Type>)> ();

		public static void RegisterPackages (string [] packages, Converter<string, System.Type> [] lookups)
		{
			lock (TypeManager.packages)
				for (int i = 0; i < packages.Length; i++)
					TypeManager.packages.Add ((packages [i], lookups [i]));
		}

		/// <summary>
		/// Finds "javaType:managedType" in a package's table and returns the managed name. As on a
		/// device, the table is searched by halves, so it must be in ordinal order of the Java names.
		/// </summary>
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			int i = Array.BinarySearch (mappings, javaType, Comparer<string>.Create ((m, name) => string.CompareOrdinal (m.Substring (0, m.IndexOf (':')), name)));
			return i < 0 ? null : mappings [i].Substring (javaType.Length + 1);
		}

		static System.Type Registered (string javaName)
		{
			int slash = javaName.LastIndexOf ('/');
			var package = slash < 0 ? "" : javaName.Substring (0, slash);
			lock (packages)
				foreach (var p in packages.Where (p => p.Package == package))
					if (p.Lookup (javaName) is System.Type t)
						return t;
			return null;
		}

		/// <summary>The managed type to wrap a Java object in, when it is to be seen as the given type.</summary>
		internal static System.Type WrapperType (object java, System.Type wanted)
		{
			var names = new List<string> ();
			for (var t = java.GetType (); t != null; t = t.BaseType)
				if (t.GetCustomAttribute<JavaClassAttribute> (false) is JavaClassAttribute jc)
					names.Add (jc.Name);
			names.Add (JavaVm.ClassName (java));
			foreach (var name in names.Distinct ()) {
				var t = Registered (name);
				if (t != null && wanted.IsAssignableFrom (t))
					return Concrete (t);
			}
			return Concrete (wanted);
		}

		static System.Type Concrete (System.Type t)
		{
			if (!t.IsInterface && !t.IsAbstract)
				return t;
			if (t.IsInterface && t.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r && !string.IsNullOrEmpty (r.Connector))
				return t.Assembly.GetType (r.Connector, true);
			return t.Assembly.GetType (t.FullName + "Invoker");
		}
	}

	/// <summary>Keeps one listener object per event source, made on the first handler and dropped with the last.</summary>
	public static class EventHelper
	{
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

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
				impl.Dispose ();
			}
		}
	}
}
