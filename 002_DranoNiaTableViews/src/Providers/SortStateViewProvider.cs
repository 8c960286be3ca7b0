/*
 * Exposes the Java SortStateViewProvider interface to managed code: one constant and a wrapper for
 * calling getSortStateViewResource through JNI. NoImage sits in an abstract class that only this
 * assembly can derive from, and an obsolete subclass keeps the same constant reachable under the
 * older name. The invoker first checks that a handle implements the Java interface and keeps a
 * global reference to the object's class. Managed calls then resolve the method ID once and pass
 * the SortState's Java reference to CallIntMethod. Java calls into a managed provider arrive
 * through n_GetSortStateViewResource_Lde_dranonia_tableview_SortState_, which wraps both handles
 * before forwarding.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace DranoNia.TableViews.Providers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='de.dranonia.tableview.providers']/interface[@name='SortStateViewProvider']"
	[global::Android.Runtime.Register("de/dranonia/tableview/providers/SortStateViewProvider")]
	public abstract class SortStateViewProvider
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='de.dranonia.tableview.providers']/interface[@name='SortStateViewProvider']/field[@name='NO_IMAGE']"
		[Register ("NO_IMAGE")]
		public const int NoImage = (int) 0;

		/// <summary>
		/// The internal constructor lets only code in this assembly derive from the class, and
		/// because the class is abstract, it cannot be created directly.
		/// </summary>
		internal SortStateViewProvider () {}
	}

	/// <summary>
	///   <para>Use the 'SortStateViewProvider' type. This type will be removed in a future release.</para>
	/// </summary>
	[global::System.ObsoleteAttribute (@"Use the 'SortStateViewProvider' type. This type will be removed in a future release.")]
	public abstract class SortStateViewProviderConsts : SortStateViewProvider
	{

		/// <summary>
		/// With a private constructor on an abstract class, no outside code can create or derive
		/// from this type; it exists only so that the constant can be reached through it.
		/// </summary>
		private SortStateViewProviderConsts () {}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='de.dranonia.tableview.providers']/interface[@name='SortStateViewProvider']"
	[global::Android.Runtime.Register("de/dranonia/tableview/providers/SortStateViewProvider", DoNotGenerateAcw=true)]
	internal partial class ISortStateViewProviderInvoker : global::Java.Lang.Object, ISortStateViewProvider {
		/// <summary>
		/// Found once per type and then used by Validate to test each incoming handle.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("de/dranonia/tableview/providers/SortStateViewProvider");

		/// <summary>
		/// Global reference to the concrete class of the wrapped provider; method lookups use it,
		/// and Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		public static ISortStateViewProvider GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISortStateViewProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Any object that does not implement SortStateViewProvider is rejected here with
			// InvalidCastException.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "de.dranonia.tableview.providers.SortStateViewProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is cleared after deletion, so calling Dispose again does nothing to
			// it.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISortStateViewProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local class reference is valid only in the current native frame, so it is copied
			// to a global one and then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISortStateViewProviderInvoker); }
		}

		#pragma warning disable 0649
		// C#: System.Int32 GetSortStateViewResource(DranoNia.TableViews.SortState)
		static Delegate cb_getSortStateViewResource_Lde_dranonia_tableview_SortState_;
		/// <summary>
		/// Both the provider and the SortState argument come in as raw handles and are wrapped with
		/// DoNotTransfer, so Java keeps ownership of them.
		/// </summary>
		static int n_GetSortStateViewResource_Lde_dranonia_tableview_SortState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::DranoNia.TableViews.Providers.ISortStateViewProvider __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.Providers.ISortStateViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DranoNia.TableViews.SortState state = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.SortState> (native_state, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetSortStateViewResource (state);
			return __ret;
		}
		#pragma warning restore 0649

		IntPtr id_getSortStateViewResource_Lde_dranonia_tableview_SortState_;
		public unsafe int GetSortStateViewResource (global::DranoNia.TableViews.SortState state)
		{
			// The signature "(Lde/dranonia/tableview/SortState;)I" takes one SortState and returns
			// an int; the ID is fetched only while the field is still zero.
			if (id_getSortStateViewResource_Lde_dranonia_tableview_SortState_ == IntPtr.Zero)
				id_getSortStateViewResource_Lde_dranonia_tableview_SortState_ = JNIEnv.GetMethodID (class_ref, "getSortStateViewResource", "(Lde/dranonia/tableview/SortState;)I");
			JValue* __args = stackalloc JValue [1];
			// The JValue wraps the SortState's underlying Java reference, so the Java method
			// receives the enum constant itself.
			__args [0] = new JValue (state);
			int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getSortStateViewResource_Lde_dranonia_tableview_SortState_, __args);
			return __ret;
		}

		static Delegate GetGetSortStateViewResource_Lde_dranonia_tableview_SortState_Handler ()
		{
			// The delegate is built lazily, and the static field then returns that same delegate
			// on every later request.
			if (cb_getSortStateViewResource_Lde_dranonia_tableview_SortState_ == null)
				cb_getSortStateViewResource_Lde_dranonia_tableview_SortState_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetSortStateViewResource_Lde_dranonia_tableview_SortState_);
			return cb_getSortStateViewResource_Lde_dranonia_tableview_SortState_;
		}
	}
}
