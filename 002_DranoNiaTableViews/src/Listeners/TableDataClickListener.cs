/*
 * Connects the Java click callback onDataClicked(int, Object) with managed code in both
 * directions. The invoker wraps a Java listener: after the constructor checks the handle against
 * the interface, OnDataClicked looks up the method on the object's class and calls it with
 * CallVoidMethod. The implementor goes the other way. It creates its own Java peer object, and
 * when Java calls its OnDataClicked it raises the managed Handler with a TableDataClickEventArgs
 * holding the row index and data. __IsEmpty reports whether any handler is still attached.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace DranoNia.TableViews.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='de.dranonia.tableview.listeners']/interface[@name='TableDataClickListener']"
	[global::Android.Runtime.Register("de/dranonia/tableview/listeners/TableDataClickListener", DoNotGenerateAcw=true)]
	internal partial class ITableDataClickListenerInvoker : global::Java.Lang.Object, ITableDataClickListener {
		static IntPtr java_class_ref = JNIEnv.FindClass ("de/dranonia/tableview/listeners/TableDataClickListener");

		/// <summary>
		/// Global reference to the wrapped object's concrete class; the method ID below is resolved
		/// against it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		public static ITableDataClickListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITableDataClickListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose object does not implement the listener interface before the
			// base constructor takes ownership of them.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "de.dranonia.tableview.listeners.TableDataClickListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion keeps repeated Dispose calls from freeing the global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITableDataClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and freed right away, so it
			// outlives the current native frame without leaking a local slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITableDataClickListenerInvoker); }
		}

		#pragma warning disable 0649
		// C#: System.Void OnDataClicked(int, Java.Lang.Object)
		static Delegate cb_onDataClicked_ILjava_lang_Object_;
		/// <summary>
		/// The row index arrives as a plain int; only the data handle needs wrapping, and
		/// DoNotTransfer leaves that reference owned by Java.
		/// </summary>
		static void n_OnDataClicked_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int rowIndex, IntPtr native_clickedData)
		{
			global::DranoNia.TableViews.Listeners.ITableDataClickListener __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.Listeners.ITableDataClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object clickedData = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_clickedData, JniHandleOwnership.DoNotTransfer);
			__this.OnDataClicked (rowIndex, clickedData);
		}
		#pragma warning restore 0649

		IntPtr id_onDataClicked_ILjava_lang_Object_;
		public unsafe void OnDataClicked (int rowIndex, global::Java.Lang.Object clickedData)
		{
			// The method ID is looked up once per instance with the void signature
			// "(ILjava/lang/Object;)V".
			if (id_onDataClicked_ILjava_lang_Object_ == IntPtr.Zero)
				id_onDataClicked_ILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onDataClicked", "(ILjava/lang/Object;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (rowIndex);
			__args [1] = new JValue (clickedData);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDataClicked_ILjava_lang_Object_, __args);
		}

		static Delegate GetOnDataClicked_ILjava_lang_Object_Handler ()
		{
			if (cb_onDataClicked_ILjava_lang_Object_ == null)
				cb_onDataClicked_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnDataClicked_ILjava_lang_Object_);
			return cb_onDataClicked_ILjava_lang_Object_;
		}
	}

	/// <summary>
	/// Immutable carrier for the two callback arguments; both are set only by the constructor.
	/// </summary>
	public class TableDataClickEventArgs : EventArgs {

		public TableDataClickEventArgs (int rowIndex, Java.Lang.Object clickedData)
		{
			this.rowIndex = rowIndex;
			this.clickedData = clickedData;
		}
		int rowIndex;
		Java.Lang.Object clickedData;

		public int RowIndex {
			get { return rowIndex; }
		}

		public Java.Lang.Object ClickedData {
			get { return clickedData; }
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='de.dranonia.tableview.listeners']/interface[@name='TableDataClickListener']"
	[global::Android.Runtime.Register ("mono/de/dranonia/tableview/listeners/TableDataClickListenerImplementor")]
	internal sealed class ITableDataClickListenerImplementor : global::Java.Lang.Object, ITableDataClickListener {
		
		/// <summary>
		/// The object reported as the event sender; it is fixed when the implementor is created.
		/// </summary>
		object sender;

		/// <summary>
		/// StartCreateInstance runs the Java class's no-argument constructor, and TransferLocalRef
		/// hands that local reference to the wrapper; FinishCreateInstance must run afterwards, on
		/// the wrapper's handle.
		/// </summary>
		public ITableDataClickListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/de/dranonia/tableview/listeners/TableDataClickListenerImplementor", "()V"), 
					JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
		
		/// <summary>
		/// A multicast delegate field; callers add or remove handlers on it directly.
		/// </summary>
		public EventHandler<TableDataClickEventArgs> Handler;
		public void OnDataClicked (int rowIndex, global::Java.Lang.Object clickedData)
		{
			// Copying to a local means that the delegate checked for null is the same one invoked,
			// even if Handler is reassigned in between.
			EventHandler<TableDataClickEventArgs> handler = this.Handler;
			if (handler != null)
				handler (this.sender, new TableDataClickEventArgs (rowIndex, clickedData));
		}

		/// <summary>
		/// Returns true once every handler has been removed; a null argument throws
		/// NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (ITableDataClickListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
