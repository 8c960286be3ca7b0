/*
 * Stand-in for Xamarin.Android's Java collection bindings: JavaList (a managed IList over a Java
 * list) and java.util.Comparator (IComparator, with the invoker that its connector names).
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.Runtime
{
	/// <summary>
	/// The stub returns a JavaList's own handle rather than the new local reference that the real
	/// binding creates.
	/// </summary>
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList : Java.Lang.Object, IList
	{
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		IList Items => (IList) JavaVm.Java (Handle);

		/// <summary>Gives Java its own list, a copy, as on a device.</summary>
		public static IntPtr ToLocalJniHandle (IList items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is JavaList list)
				return list.Handle;
			var copy = new List<object> ();
			foreach (var item in items)
				copy.Add (item is IJavaObject o ? JavaVm.Java (o.Handle) : item);
			return JavaVm.Handle (copy);
		}

		public static JavaList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new JavaList (handle, transfer);

		public object this [int index] {
			get {
				var item = Items [index];
				return item is string ? item : Java.Lang.Object.GetObject<Java.Lang.Object> (JavaVm.Handle (item), JniHandleOwnership.DoNotTransfer);
			}
			set => Items [index] = value is IJavaObject o ? JavaVm.Java (o.Handle) : value;
		}

		public int Count => Items.Count;
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => this;
		public int Add (object value) => Items.Add (value is IJavaObject o ? JavaVm.Java (o.Handle) : value);
		public void Clear () => Items.Clear ();
		public bool Contains (object value) => IndexOf (value) >= 0;
		public int IndexOf (object value) => Items.IndexOf (value is IJavaObject o ? JavaVm.Java (o.Handle) : value);
		public void Insert (int index, object value) => Items.Insert (index, value is IJavaObject o ? JavaVm.Java (o.Handle) : value);
		public void Remove (object value) => Items.Remove (value is IJavaObject o ? JavaVm.Java (o.Handle) : value);
		public void RemoveAt (int index) => Items.RemoveAt (index);
		public void CopyTo (Array array, int index)
		{
			for (int i = 0; i < Count; i++)
				array.SetValue (this [i], index + i);
		}
		public IEnumerator GetEnumerator ()
		{
			for (int i = 0; i < Count; i++)
				yield return this [i];
		}
	}
}

namespace Java.Util
{
	[Register ("java/util/Comparator", "", "Java.Util.IComparatorInvoker")]
	public interface IComparator : IJavaObject
	{
		[Register ("compare", "(Ljava/lang/Object;Ljava/lang/Object;)I", "GetCompare_Ljava_lang_Object_Ljava_lang_Object_Handler:Java.Util.IComparatorInvoker, Mono.Android")]
		int Compare (Java.Lang.Object lhs, Java.Lang.Object rhs);
	}

	[Register ("java/util/Comparator", DoNotGenerateAcw = true)]
	internal class IComparatorInvoker : Java.Lang.Object, IComparator
	{
		static IntPtr id_compare_Ljava_lang_Object_Ljava_lang_Object_;
		static Delegate cb_compare_Ljava_lang_Object_Ljava_lang_Object_;

		public IComparatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		static Delegate GetCompare_Ljava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_compare_Ljava_lang_Object_Ljava_lang_Object_ == null)
				cb_compare_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Compare_Ljava_lang_Object_Ljava_lang_Object_);
			return cb_compare_Ljava_lang_Object_Ljava_lang_Object_;
		}

		static int n_Compare_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lhs, IntPtr native_rhs)
		{
			var __this = Java.Lang.Object.GetObject<IComparator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var lhs = Java.Lang.Object.GetObject<Java.Lang.Object> (native_lhs, JniHandleOwnership.DoNotTransfer);
			var rhs = Java.Lang.Object.GetObject<Java.Lang.Object> (native_rhs, JniHandleOwnership.DoNotTransfer);
			return __this.Compare (lhs, rhs);
		}

		public unsafe int Compare (Java.Lang.Object lhs, Java.Lang.Object rhs)
		{
			if (id_compare_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_compare_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "compare", "(Ljava/lang/Object;Ljava/lang/Object;)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (lhs);
			__args [1] = new JValue (rhs);
			return JNIEnv.CallIntMethod (Handle, id_compare_Ljava_lang_Object_Ljava_lang_Object_, __args);
		}
	}
}
