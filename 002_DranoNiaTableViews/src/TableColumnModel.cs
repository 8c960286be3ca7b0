/*
 * Wraps a Java table column model so .NET code reads its column count, total weight and per-column
 * weights through JNI, and lets Java call back into .NET overrides. Each getter looks up a JNI
 * method ID on first use, caches it and calls the Java method on this wrapper's handle. The n_
 * methods are entry points that Java invokes; each maps the native pointer back to its .NET
 * wrapper and forwards to the matching member. The Get...Handler methods build those delegates
 * lazily and keep them in static fields, so all instances share one delegate per method.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Content;
using Android.Util;

namespace DranoNia.TableViews
{
	// Metadata.xml XPath class reference: path="/api/package[@name='de.dranonia.tableview']/class[@name='TableColumnModel']"
	[global::Android.Runtime.Register ("de/dranonia/tableview/TableColumnModel", DoNotGenerateAcw=true)]
	public partial class TableColumnModel : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference once class_ref has resolved it; class_ref passes it by
		/// ref so the lookup fills it on first use and reuses it afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='de.dranonia.tableview']/class[@name='TableColumnModel']/method[@name='getColumnCount' and count(parameter)=0]"
		public virtual unsafe int ColumnCount {
			// The third argument names the connector method below, which supplies the delegate
			// Java calls when a .NET subclass overrides this property.
			[Register ("getColumnCount", "()I", "GetGetColumnCountHandler")]
			get {
				if (id_getColumnCount == IntPtr.Zero)
					id_getColumnCount = JNIEnv.GetMethodID (class_ref, "getColumnCount", "()I");
				try {

					// When the object is exactly this type, a virtual call is used; for a .NET
					// subclass the Java base implementation is called nonvirtually, so an override
					// that calls base does not loop back into itself. The nonvirtual branch looks
					// up its method ID on every call instead of caching it.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getColumnCount);
					else
						return JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColumnCount", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='de.dranonia.tableview']/class[@name='TableColumnModel']/method[@name='setColumnCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setColumnCount", "(I)V", "GetSetColumnCount_IHandler")]
			set {
				if (id_setColumnCount_I == IntPtr.Zero)
					id_setColumnCount_I = JNIEnv.GetMethodID (class_ref, "setColumnCount", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setColumnCount_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColumnCount", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getColumnCount;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request only; later requests return that same
		/// instance.
		/// </summary>
		static Delegate GetGetColumnCountHandler ()
		{
			if (cb_getColumnCount == null)
				cb_getColumnCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColumnCount);
			return cb_getColumnCount;
		}

		static int n_GetColumnCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the JNI reference owned by the caller, so the wrapper found or
			// made here does not release it.
			global::DranoNia.TableViews.TableColumnModel __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the property here runs any .NET override, or the Java call above for the
			// base type.
			return __this.ColumnCount;
		}
#pragma warning restore 0169

		static IntPtr id_getColumnCount;
		static IntPtr id_setColumnCount_I;
		/// <summary>
		/// Entry point for Java's setColumnCount(int); it hands the value to the ColumnCount setter
		/// of the wrapper for native__this.
		/// </summary>
		static unsafe void n_SetColumnCount_I (IntPtr jnienv, IntPtr native__this, int columnCount)
		{
			global::DranoNia.TableViews.TableColumnModel __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ColumnCount = columnCount;
		}
		static Delegate cb_setColumnCount_I;
#pragma warning disable 0169
		static Delegate GetSetColumnCount_IHandler ()
		{
			if (cb_setColumnCount_I == null)
				cb_setColumnCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetColumnCount_I);
			return cb_setColumnCount_I;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.dranonia.tableview']/class[@name='TableColumnModel']/method[@name='getColumnWeightSum' and count(parameter)=0]"
		public virtual unsafe int ColumnWeightSum {
			[Register ("getColumnWeightSum", "()I", "GetGetColumnWeightSumHandler")]
			get {
				if (id_getColumnWeightSum == IntPtr.Zero)
					id_getColumnWeightSum = JNIEnv.GetMethodID (class_ref, "getColumnWeightSum", "()I");
				try {

					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getColumnWeightSum);
					else
						return JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColumnWeightSum", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getColumnWeightSum;
#pragma warning disable 0169
		static Delegate GetGetColumnWeightSumHandler ()
		{
			if (cb_getColumnWeightSum == null)
				cb_getColumnWeightSum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColumnWeightSum);
			return cb_getColumnWeightSum;
		}

		static int n_GetColumnWeightSum (IntPtr jnienv, IntPtr native__this)
		{
			global::DranoNia.TableViews.TableColumnModel __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ColumnWeightSum;
		}
#pragma warning restore 0169

		static IntPtr id_getColumnWeightSum;
		static IntPtr id_getColumnWeight_I;
		/// <summary>
		/// Forwards Java's getColumnWeight(int) to GetColumnWeight with the same column index and
		/// returns its result unchanged.
		/// </summary>
		static unsafe int n_GetColumnWeight_I (IntPtr jnienv, IntPtr native__this, int columnIndex)
		{
			global::DranoNia.TableViews.TableColumnModel __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetColumnWeight (columnIndex);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.dranonia.tableview']/class[@name='TableColumnModel']/method[@name='getColumnWeight' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getColumnWeight", "(I)I", "GetGetColumnWeight_IHandler")]
		public virtual unsafe int GetColumnWeight (int columnIndex)
		{
			if (id_getColumnWeight_I == IntPtr.Zero)
				id_getColumnWeight_I = JNIEnv.GetMethodID (class_ref, "getColumnWeight", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (columnIndex);

				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getColumnWeight_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColumnWeight", "(I)I"), __args);
			} finally {
			}
		}
		static Delegate cb_getColumnWeight_I;
#pragma warning disable 0169
		static Delegate GetGetColumnWeight_IHandler ()
		{
			if (cb_getColumnWeight_I == null)
				cb_getColumnWeight_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetColumnWeight_I);
			return cb_getColumnWeight_I;
		}
#pragma warning restore 0169

		static IntPtr id_setColumnWeight_II;
		/// <summary>
		/// Forwards Java's setColumnWeight(int, int) to SetColumnWeight, keeping the order of index
		/// first and weight second.
		/// </summary>
		static unsafe void n_SetColumnWeight_II (IntPtr jnienv, IntPtr native__this, int columnIndex, int columnWeight)
		{
			global::DranoNia.TableViews.TableColumnModel __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetColumnWeight (columnIndex, columnWeight);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.dranonia.tableview']/class[@name='TableColumnModel']/method[@name='setColumnWeight' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setColumnWeight", "(II)V", "GetSetColumnWeight_IIHandler")]
		public virtual unsafe void SetColumnWeight (int columnIndex, int columnWeight)
		{
			if (id_setColumnWeight_II == IntPtr.Zero)
				id_setColumnWeight_II = JNIEnv.GetMethodID (class_ref, "setColumnWeight", "(II)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (columnIndex);
				__args [1] = new JValue (columnWeight);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setColumnWeight_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColumnWeight", "(II)V"), __args);
			} finally {
			}
		}
		static Delegate cb_setColumnWeight_II;
#pragma warning disable 0169
		static Delegate GetSetColumnWeight_IIHandler ()
		{
			if (cb_setColumnWeight_II == null)
				cb_setColumnWeight_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetColumnWeight_II);
			return cb_setColumnWeight_II;
		}
#pragma warning restore 0169

		internal static new IntPtr class_ref {
			get {
				// The first call finds the class by its JNI name and stores it in
				// java_class_handle; later calls return the stored handle.
				return JNIEnv.FindClass ("de/dranonia/tableview/TableColumnModel", ref java_class_handle);
			}
		}

		/// <summary>
		/// The getters compare against this member and ThresholdType to choose between the virtual
		/// and nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TableColumnModel); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class how to treat the reference
		/// it receives.
		/// </summary>
		protected TableColumnModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
