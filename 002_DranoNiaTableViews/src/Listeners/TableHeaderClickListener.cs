/*
 * Connects the Java callback onHeaderClicked(int) with managed code in both directions. The
 * invoker wraps an existing Java listener: its constructor checks the handle against the interface
 * and keeps a global reference to the object's class. OnHeaderClicked then resolves the method ID
 * on that class and calls Java with the column index. The implementor creates its own Java peer,
 * and when Java calls it, it raises the managed Handler with a TableHeaderClickEventArgs.
 * __IsEmpty tells whether any handler remains attached.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace DranoNia.TableViews.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='de.dranonia.tableview.listeners']/interface[@name='TableHeaderClickListener']"
	[global::Android.Runtime.Register("de/dranonia/tableview/listeners/TableHeaderClickListener", DoNotGenerateAcw=true)]
	internal partial class ITableHeaderClickListenerInvoker : global::Java.Lang.Object, ITableHeaderClickListener {
		static IntPtr java_class_ref = JNIEnv.FindClass ("de/dranonia/tableview/listeners/TableHeaderClickListener");

		/// <summary>
		/// Global reference to the wrapped object's concrete class; Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static ITableHeaderClickListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITableHeaderClickListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException for any handle whose object is not a
			// TableHeaderClickListener, before the wrapper is built.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "de.dranonia.tableview.listeners.TableHeaderClickListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// After deletion the field is reset to IntPtr.Zero, so a later Dispose skips the
			// delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITableHeaderClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference, which is kept as a global one and then
			// freed so that it stays valid across calls.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITableHeaderClickListenerInvoker); }
		}

		#pragma warning disable 0649
		// C#: System.Void OnHeaderClicked(int)
		static Delegate cb_onHeaderClicked_I;
		/// <summary>
		/// The column index is passed through unchanged; only the receiver handle needs wrapping,
		/// and Java keeps ownership of it.
		/// </summary>
		static void n_OnHeaderClicked_I (IntPtr jnienv, IntPtr native__this, int columnIndex)
		{
			global::DranoNia.TableViews.Listeners.ITableHeaderClickListener __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.Listeners.ITableHeaderClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHeaderClicked (columnIndex);
		}
		#pragma warning restore 0649

		IntPtr id_onHeaderClicked_I;
		public unsafe void OnHeaderClicked (int columnIndex)
		{
			// The ID for "(I)V", one int in and nothing out, is looked up on the first call and
			// cached per instance.
			if (id_onHeaderClicked_I == IntPtr.Zero)
				id_onHeaderClicked_I = JNIEnv.GetMethodID (class_ref, "onHeaderClicked", "(I)V");
			// Only one JValue slot is needed, because the column index is the sole argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (columnIndex);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onHeaderClicked_I, __args);
		}

		static Delegate GetOnHeaderClicked_IHandler ()
		{
			if (cb_onHeaderClicked_I == null)
				cb_onHeaderClicked_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnHeaderClicked_I);
			return cb_onHeaderClicked_I;
		}
	}

	/// <summary>
	/// Immutable event data: the column index is set once in the constructor and read through
	/// ColumnIndex.
	/// </summary>
	public class TableHeaderClickEventArgs : EventArgs {

		public TableHeaderClickEventArgs (int columnIndex)
		{
			this.columnIndex = columnIndex;
		}
		int columnIndex;

		public int ColumnIndex {
			get { return columnIndex; }
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='de.dranonia.tableview.listeners']/interface[@name='TableHeaderClickListener']"
	[global::Android.Runtime.Register ("mono/de/dranonia/tableview/listeners/TableHeaderClickListenerImplementor")]
	internal sealed class ITableHeaderClickListenerImplementor : global::Java.Lang.Object, ITableHeaderClickListener {
		
		object sender;

		/// <summary>
		/// The Java peer is built with its no-argument constructor in two steps, and
		/// FinishCreateInstance must come after the base constructor has stored the handle.
		/// </summary>
		public ITableHeaderClickListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/de/dranonia/tableview/listeners/TableHeaderClickListenerImplementor", "()V"), 
					JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
		
		/// <summary>
		/// Public multicast delegate that OnHeaderClicked invokes; when it is null, clicks are
		/// dropped silently.
		/// </summary>
		public EventHandler<TableHeaderClickEventArgs> Handler;
		public void OnHeaderClicked (int columnIndex)
		{
			// Reading Handler once into a local keeps the null check and the call on the same
			// delegate.
			EventHandler<TableHeaderClickEventArgs> handler = this.Handler;
			if (handler != null)
				handler (this.sender, new TableHeaderClickEventArgs (columnIndex));
		}

		/// <summary>
		/// True when no handler is attached; it dereferences value, so a null argument throws.
		/// </summary>
		internal static bool __IsEmpty (ITableHeaderClickListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
