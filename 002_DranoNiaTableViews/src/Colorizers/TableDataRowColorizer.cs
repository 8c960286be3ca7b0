/*
 * Lets managed code call a Java object's getRowColor(int, Object) through JNI, and lets Java calls
 * reach a managed implementation of the same method. The constructor first checks that the
 * handle's object implements the Java interface. It then keeps a global reference to that object's
 * concrete class, which later method lookups use. GetRowColor resolves the method ID once per
 * instance and calls Java with CallIntMethod. In the other direction,
 * n_GetRowColor_ILjava_lang_Object_ turns raw handles into managed wrappers and forwards the call.
 * Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace DranoNia.TableViews.Colorizers
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='de.dranonia.tableview.colorizers']/interface[@name='TableDataRowColorizer']"
	[global::Android.Runtime.Register("de/dranonia/tableview/colorizers/TableDataRowColorizer", DoNotGenerateAcw=true)]
	internal partial class ITableDataRowColorizerInvoker : global::Java.Lang.Object, ITableDataRowColorizer {
		/// <summary>
		/// Resolved once when the type is first used, and then used only by Validate for its
		/// instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("de/dranonia/tableview/colorizers/TableDataRowColorizer");

		/// <summary>
		/// Holds a global reference to the object's concrete class, not to the interface; method
		/// IDs are looked up against it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		public static ITableDataRowColorizer GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITableDataRowColorizer> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the
		/// interface throws InvalidCastException and is never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "de.dranonia.tableview.colorizers.TableDataRowColorizer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed after deletion, so a second Dispose finds IntPtr.Zero and does
			// not delete the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITableDataRowColorizerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lasts only for the current native
			// frame; promoting it to a global one and deleting the local keeps the class usable
			// across later calls.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITableDataRowColorizerInvoker); }
		}

		#pragma warning disable 0649
		// C#: System.Int32 GetRowColor(int, Java.Lang.Object)
		static Delegate cb_getRowColor_ILjava_lang_Object_;
		/// <summary>
		/// DoNotTransfer is used because the caller on the Java side still owns both incoming
		/// references.
		/// </summary>
		static int n_GetRowColor_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int rowIndex, IntPtr native_rowData)
		{
			global::DranoNia.TableViews.Colorizers.ITableDataRowColorizer __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.Colorizers.ITableDataRowColorizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object rowData = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_rowData, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetRowColor (rowIndex, rowData);
			return __ret;
		}
		#pragma warning restore 0649

		IntPtr id_getRowColor_ILjava_lang_Object_;
		public unsafe int GetRowColor (int rowIndex, global::Java.Lang.Object rowData)
		{
			// The signature "(ILjava/lang/Object;)I" takes an int and an Object and returns an
			// int; the ID stays zero until the first call.
			if (id_getRowColor_ILjava_lang_Object_ == IntPtr.Zero)
				id_getRowColor_ILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getRowColor", "(ILjava/lang/Object;)I");
			// The argument order must match the signature: rowIndex first, then rowData.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (rowIndex);
			__args [1] = new JValue (rowData);
			int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getRowColor_ILjava_lang_Object_, __args);
			return __ret;
		}

		static Delegate GetGetRowColor_ILjava_lang_Object_Handler ()
		{
			// The delegate is created on the first request, and the static field keeps it so that
			// every later request gets the same instance.
			if (cb_getRowColor_ILjava_lang_Object_ == null)
				cb_getRowColor_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int>) n_GetRowColor_ILjava_lang_Object_);
			return cb_getRowColor_ILjava_lang_Object_;
		}
	}
}
