/*
 * Stand-in for Xamarin.Android's JNI surface (Android.Runtime): JNIEnv, JValue, the [Register]
 * attribute, handle ownership and the native-callback wrapper. Every call is resolved by Java name
 * and signature against the stand-in Java VM (JavaVm), so a method, field or class that does not
 * exist fails as it would on a device.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
		public int ApiSince { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute
	{
	}

	public static class JNINativeWrapper
	{
		/// <summary>On a device this wraps the delegate for exception marshaling; here it is the delegate.</summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal sbyte b;
		[FieldOffset (0)] internal char c;
		[FieldOffset (0)] internal short s;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public static JValue Zero = new JValue ((IntPtr) 0);
		public JValue (bool value) : this () { z = value; }
		public JValue (sbyte value) : this () { b = value; }
		public JValue (char value) : this () { c = value; }
		public JValue (short value) : this () { s = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (float value) : this () { f = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }

		internal object ToJava (string descriptor)
		{
			switch (descriptor [0]) {
			case 'Z': return z;
			case 'B': return b;
			case 'C': return c;
			case 'S': return s;
			case 'I': return i;
			case 'J': return j;
			case 'F': return f;
			case 'D': return d;
			default: return JavaVm.Java (l);
			}
		}
	}

	public static class JNIEnv
	{
		/// <summary>The JNIEnv pointer that Java hands to native callbacks; any non-zero value.</summary>
		public static IntPtr Handle { get; } = (IntPtr) 1;

		#region Classes

		/// <summary>
		/// An unknown class name still gets a class handle here, whereas JNI's FindClass fails with
		/// NoClassDefFoundError on a device.
		/// </summary>
		public static IntPtr FindClass (string classname) => JavaVm.Handle (JavaVm.FindClass (classname));

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		static JavaClass Class (IntPtr jclass) => JavaVm.Java (jclass) as JavaClass
			?? throw new ArgumentException ("not a class handle: " + jclass);

		public static IntPtr GetObjectClass (IntPtr jobject) => FindClass (JavaVm.ClassName (JavaVm.Java (jobject)));

		public static string GetClassNameFromInstance (IntPtr jobject) => JavaVm.ClassName (JavaVm.Java (jobject))?.Replace ('/', '.');

		public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass) => JavaVm.IsInstanceOf (JavaVm.Java (jobject), Class (jclass));


		#endregion

		#region References

		/// <summary>
		/// NewGlobalRef hands back the same handle and both Delete calls do nothing, whereas JNI
		/// makes a distinct global reference and frees references on delete; handles here are never
		/// released.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		public static void DeleteGlobalRef (IntPtr jobject) { }
		public static void DeleteLocalRef (IntPtr jobject) { }
		public static IntPtr ToJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
		/// <summary>
		/// The object's own handle comes back rather than a new local reference as on a device.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IJavaObject value) => ToJniHandle (value);

		#endregion

		#region Members

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Member (kls, name, signature, false);
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => Member (kls, name, signature, true);
		/// <summary>
		/// Field IDs are issued without checking that the field exists, so a missing field fails
		/// only at the first read or write, whereas JNI raises NoSuchFieldError at lookup.
		/// </summary>
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => JavaVm.MemberId (Class (kls), name, signature, false);
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => JavaVm.MemberId (Class (kls), name, signature, true);

		static IntPtr Member (IntPtr kls, string name, string signature, bool isStatic)
		{
			var c = Class (kls);
			// For a class with no C# type, or an interface, HasJavaMember is always true, so any
			// method name and signature get an ID here; on a device an unknown method throws
			// NoSuchMethodError at this point.
			if (!JavaVm.HasJavaMember (c, name, signature, isStatic))
				throw new MissingMethodException ("java.lang.NoSuchMethodError: " + c.Name + "." + name + signature);
			return JavaVm.MemberId (c, name, signature, isStatic);
		}

		#endregion

		#region Calls

		static object [] Args (string sig, Func<int, JValue> arg)
		{
			var ps = JavaVm.ParameterDescriptors (sig, out _);
			var args = new object [ps.Length];
			for (int k = 0; k < ps.Length; k++)
				args [k] = arg (k).ToJava (ps [k]);
			return args;
		}

		static unsafe object Invoke (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var m = JavaVm.Member (jmethod);
			return Invoke (jobject, jclass, m, Args (m.Signature, k => parms [k]));
		}

		static object Invoke (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue [] parms)
		{
			var m = JavaVm.Member (jmethod);
			return Invoke (jobject, jclass, m, Args (m.Signature, k => parms [k]));
		}

		static object Invoke (IntPtr jobject, IntPtr jclass, JavaMember m, object [] args)
		{
			if (m.IsStatic)
				return JavaVm.CallJava (null, Class (jclass).Type, m.Name, m.Signature, args);
			var target = JavaVm.Java (jobject);
			if (jclass != IntPtr.Zero)
				return JavaVm.CallJava (target, Class (jclass).Type, m.Name, m.Signature, args);
			return JavaVm.Call (target, m.Name, m.Signature, args);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) { Invoke (jobject, IntPtr.Zero, jmethod, (JValue []) null); }
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { Invoke (jobject, IntPtr.Zero, jmethod, parms); }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { Invoke (jobject, IntPtr.Zero, jmethod, parms); }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { Invoke (jobject, jclass, jmethod, (JValue []) null); }
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { Invoke (jobject, jclass, jmethod, parms); }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { Invoke (jobject, jclass, jmethod, parms); }
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => (int) Invoke (jobject, IntPtr.Zero, jmethod, (JValue []) null);
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (int) Invoke (jobject, IntPtr.Zero, jmethod, parms);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => (int) Invoke (jobject, IntPtr.Zero, jmethod, parms);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (int) Invoke (jobject, jclass, jmethod, (JValue []) null);
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (int) Invoke (jobject, jclass, jmethod, parms);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => (int) Invoke (jobject, jclass, jmethod, parms);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => JavaVm.Handle (Invoke (jobject, IntPtr.Zero, jmethod, (JValue []) null));
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaVm.Handle (Invoke (jobject, IntPtr.Zero, jmethod, parms));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => JavaVm.Handle (Invoke (jobject, IntPtr.Zero, jmethod, parms));
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => JavaVm.Handle (Invoke (jobject, jclass, jmethod, (JValue []) null));
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => JavaVm.Handle (Invoke (jobject, jclass, jmethod, parms));
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => JavaVm.Handle (Invoke (jobject, jclass, jmethod, parms));
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => JavaVm.Handle (Invoke (IntPtr.Zero, jclass, jmethod, (JValue []) null));
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => JavaVm.Handle (Invoke (IntPtr.Zero, jclass, jmethod, parms));

		#endregion

		#region Construction

		/// <summary>Creates the Java object for a bound class; FinishCreateInstance has nothing left to do.</summary>
		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			var m = JavaVm.Member (constructorId);
			return JavaVm.Handle (JavaVm.New (Class (jclass), m.Signature, Args (m.Signature, k => constructorParameters [k])));
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
		{
			var m = JavaVm.Member (constructorId);
			return JavaVm.Handle (JavaVm.New (Class (jclass), m.Signature, Args (m.Signature, k => constructorParameters [k])));
		}

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue [] constructorParameters)
			=> JavaVm.Handle (JavaVm.New (JavaVm.FindClass (jniClassName), jniCtorSignature, Args (jniCtorSignature, k => constructorParameters [k])));

		/// <summary>A managed subclass gets a Java object of the nearest bound Java class; the managed object becomes its peer.</summary>
		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
			=> JavaVm.Handle (JavaVm.New (BoundClass (type), jniCtorSignature, Args (jniCtorSignature, k => constructorParameters [k])));

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters)
			=> JavaVm.Handle (JavaVm.New (BoundClass (type), jniCtorSignature, Args (jniCtorSignature, k => constructorParameters [k])));

		static JavaClass BoundClass (Type type)
		{
			for (var t = type; t != null; t = t.BaseType) {
				var r = t.GetCustomAttribute<RegisterAttribute> (false);
				if (r != null && r.DoNotGenerateAcw && JavaVm.FindClass (r.Name).Type != null)
					return JavaVm.FindClass (r.Name);
			}
			return JavaVm.FindClass ("java/lang/Object");
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters) { }
		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters) { }

		#endregion

		#region Fields

		static MemberInfo Field (Type type, string name, bool isStatic)
		{
			var flags = BindingFlags.Public | BindingFlags.NonPublic | (isStatic ? BindingFlags.Static | BindingFlags.FlattenHierarchy : BindingFlags.Instance);
			for (var t = type; t != null; t = t.BaseType) {
				var member = (MemberInfo) t.GetField (name, flags) ?? t.GetProperty (name, flags);
				if (member != null)
					return member;
			}
			throw new MissingFieldException ("java.lang.NoSuchFieldError: " + type.Name + "." + name);
		}

		static object Read (object target, Type type, IntPtr jfieldID)
		{
			var m = JavaVm.Member (jfieldID);
			var member = Field (type, m.Name, m.IsStatic);
			return member is FieldInfo f ? f.GetValue (target) : ((PropertyInfo) member).GetValue (target);
		}

		static void Write (IntPtr jobject, IntPtr jfieldID, object value)
		{
			var m = JavaVm.Member (jfieldID);
			var target = JavaVm.Java (jobject);
			var member = Field (target.GetType (), m.Name, false);
			if (member is FieldInfo f)
				f.SetValue (target, value);
			else
				((PropertyInfo) member).SetValue (target, value);
		}

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => JavaVm.Handle (Read (JavaVm.Java (jobject), JavaVm.Java (jobject).GetType (), jfieldID));
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => JavaVm.Handle (Read (null, Class (jclass).Type, jfieldID));
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) => Write (jobject, jfieldID, JavaVm.Java (val));

		#endregion

		#region Strings and arrays

		/// <summary>
		/// The same string instance keeps one handle, whereas JNI's NewString creates a new Java
		/// string on each call.
		/// </summary>
		public static IntPtr NewString (string text) => JavaVm.Handle (text);

		/// <summary>
		/// The transfer argument is ignored, so no reference is released, unlike Xamarin.Android,
		/// which deletes the reference according to the ownership given.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => JavaVm.Java (value)?.ToString ();

		public static IntPtr NewArray (string [] array) => array == null ? IntPtr.Zero : JavaVm.Handle (array.Clone ());


		/// <summary>Copies a Java array into a managed one; Java objects come back as wrappers of the element type.</summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			// As in GetString, transfer is ignored here and the source handle is left as it was.
			if (!(JavaVm.Java (array_ptr) is Array source))
				return null;
			var result = Array.CreateInstance (element_type, source.Length);
			for (int k = 0; k < source.Length; k++) {
				var item = source.GetValue (k);
				result.SetValue (element_type == typeof (string) || element_type.IsPrimitive ? item : Java.Lang.Object.GetObject (JavaVm.Handle (item), JniHandleOwnership.DoNotTransfer, element_type), k);
			}
			return result;
		}

		#endregion
	}
}
