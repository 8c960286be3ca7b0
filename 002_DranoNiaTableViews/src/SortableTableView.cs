/*
 * Binds a Java table view that can sort its rows to a managed class. C# code can read the header's
 * sort-state provider, and Java can call into managed overrides of the sorting members. Each
 * member Java can call has a delegate that is built on first use and cached in a static field. Its
 * static n_ callback finds the managed object for the Java object and forwards the call to the
 * virtual C# member. Calls from C# to Java use a class reference and JNI method IDs, which are
 * kept in static fields shared by every instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DranoNia.TableViews {
	[global::Android.Runtime.Register ("de/dranonia/tableview/SortableTableView", DoNotGenerateAcw=true)]
	public partial class SortableTableView : global::DranoNia.TableViews.TableView {
		/// <summary>
		/// Holds the Java class reference once class_ref has looked it up. The new modifier hides
		/// the base class's field, so this type caches its own class rather than TableView's.
		/// </summary>
		internal new static IntPtr java_class_handle;

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_;

		/// <summary>
		/// FindClass fills java_class_handle through the ref argument on the first read, so later
		/// reads reuse the cached reference without another lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("de/dranonia/tableview/SortableTableView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this lets the property getter tell whether the object is
		/// exactly SortableTableView or a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SortableTableView); }
		}



		/// <summary>
		/// Wraps an existing Java object. The transfer value says whether this wrapper takes over
		/// the passed reference or leaves it with the caller.
		/// </summary>
		protected SortableTableView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SortableTableView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (context);
				if (GetType () != typeof (SortableTableView)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		static Delegate cb_getHeaderSortStateViewProvider;
		/// <summary>
		/// Creates the wrapping delegate on the first request and keeps it in a static field, so
		/// the same delegate is reused and stays reachable for as long as Java may call through it.
		/// </summary>
		static Delegate GetGetHeaderSortStateViewProviderHandler ()
		{
			if (cb_getHeaderSortStateViewProvider == null)
				cb_getHeaderSortStateViewProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHeaderSortStateViewProvider);
			return cb_getHeaderSortStateViewProvider;
		}

		/// <summary>
		/// Runs when Java calls the getter. The code finds the managed object for native__this
		/// without taking over the reference, and returns the result as a new local reference that
		/// Java then owns.
		/// </summary>
		static IntPtr n_GetHeaderSortStateViewProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::DranoNia.TableViews.SortableTableView __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.SortableTableView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HeaderSortStateViewProvider);
		}

		static Delegate cb_setHeaderSortStateViewProvider_Lde_dranonia_tableview_providers_SortStateViewProvider_;
		static Delegate GetSetHeaderSortStateViewProvider_Lde_dranonia_tableview_providers_SortStateViewProvider_Handler ()
		{
			if (cb_setHeaderSortStateViewProvider_Lde_dranonia_tableview_providers_SortStateViewProvider_ == null)
				cb_setHeaderSortStateViewProvider_Lde_dranonia_tableview_providers_SortStateViewProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHeaderSortStateViewProvider_Lde_dranonia_tableview_providers_SortStateViewProvider_);
			return cb_setHeaderSortStateViewProvider_Lde_dranonia_tableview_providers_SortStateViewProvider_;
		}

		static void n_SetHeaderSortStateViewProvider_Lde_dranonia_tableview_providers_SortStateViewProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider)
		{
			global::DranoNia.TableViews.SortableTableView __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.SortableTableView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both incoming references belong to the JNI call, so they are wrapped with
			// DoNotTransfer and the wrappers must not release them.
			global::DranoNia.TableViews.Providers.ISortStateViewProvider provider = global::Java.Lang.Object.GetObject<DranoNia.TableViews.Providers.ISortStateViewProvider> (native_provider, JniHandleOwnership.DoNotTransfer);
			__this.HeaderSortStateViewProvider = provider;
		}

		static IntPtr id_getHeaderSortStateViewProvider;
		static IntPtr id_setHeaderSortStateViewProvider_Lde_dranonia_tableview_providers_SortStateViewProvider_;
		public virtual unsafe global::DranoNia.TableViews.Providers.ISortStateViewProvider HeaderSortStateViewProvider {
			[Register ("getHeaderSortStateViewProvider", "()Lde/dranonia/tableview/providers/SortStateViewProvider;", "GetGetHeaderSortStateViewProviderHandler")]
			get {
				// The method ID is looked up on the first read and reused on every later read.
				if (id_getHeaderSortStateViewProvider == IntPtr.Zero)
					id_getHeaderSortStateViewProvider = JNIEnv.GetMethodID (class_ref, "getHeaderSortStateViewProvider", "()Lde/dranonia/tableview/providers/SortStateViewProvider;");
				try {
					// For an object that is exactly SortableTableView, an ordinary virtual call is
					// enough. For a managed subclass the call is made nonvirtually against this
					// class, so a subclass override that calls base reaches the Java
					// implementation instead of calling back into itself. TransferLocalRef lets
					// the wrapper take over and release the local reference that the call returns.
					if (GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<global::DranoNia.TableViews.Providers.ISortStateViewProvider> (JNIEnv.CallObjectMethod (Handle, id_getHeaderSortStateViewProvider), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<global::DranoNia.TableViews.Providers.ISortStateViewProvider> (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeaderSortStateViewProvider", "()Lde/dranonia/tableview/providers/SortStateViewProvider;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setHeaderSortStateViewProvider", "(Lde/dranonia/tableview/providers/SortStateViewProvider;)V", "GetSetHeaderSortStateViewProvider_Lde_dranonia_tableview_providers_SortStateViewProvider_Handler")]
			set {
				if (id_setHeaderSortStateViewProvider_Lde_dranonia_tableview_providers_SortStateViewProvider_ == IntPtr.Zero)
					id_setHeaderSortStateViewProvider_Lde_dranonia_tableview_providers_SortStateViewProvider_ = JNIEnv.GetMethodID (class_ref, "setHeaderSortStateViewProvider", "(Lde/dranonia/tableview/providers/SortStateViewProvider;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setHeaderSortStateViewProvider_Lde_dranonia_tableview_providers_SortStateViewProvider_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHeaderSortStateViewProvider", "(Lde/dranonia/tableview/providers/SortStateViewProvider;)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getColumnComparator_I;
		static Delegate GetGetColumnComparator_IHandler ()
		{
			if (cb_getColumnComparator_I == null)
				cb_getColumnComparator_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetColumnComparator_I);
			return cb_getColumnComparator_I;
		}

		/// <summary>
		/// Passes columnIndex unchanged to GetColumnComparator and gives the comparator back to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_GetColumnComparator_I (IntPtr jnienv, IntPtr native__this, int columnIndex)
		{
			global::DranoNia.TableViews.SortableTableView __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.SortableTableView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetColumnComparator (columnIndex));
		}

		static IntPtr id_getColumnComparator_I;
		[Register ("getColumnComparator", "(I)Ljava/util/Comparator;", "GetGetColumnComparator_IHandler")]
		public virtual unsafe global::Java.Util.IComparator GetColumnComparator (int columnIndex)
		{
			if (id_getColumnComparator_I == IntPtr.Zero)
				id_getColumnComparator_I = JNIEnv.GetMethodID (class_ref, "getColumnComparator", "(I)Ljava/util/Comparator;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (columnIndex);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.IComparator> (JNIEnv.CallObjectMethod (Handle, id_getColumnComparator_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.IComparator> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColumnComparator", "(I)Ljava/util/Comparator;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_setColumnComparator_ILjava_util_Comparator_;
		static Delegate GetSetColumnComparator_ILjava_util_Comparator_Handler ()
		{
			if (cb_setColumnComparator_ILjava_util_Comparator_ == null)
				cb_setColumnComparator_ILjava_util_Comparator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetColumnComparator_ILjava_util_Comparator_);
			return cb_setColumnComparator_ILjava_util_Comparator_;
		}

		/// <summary>
		/// The column index and comparator from Java go straight to SetColumnComparator. The
		/// comparator is wrapped as a Java.Util.IComparator without taking over the argument
		/// reference.
		/// </summary>
		static void n_SetColumnComparator_ILjava_util_Comparator_ (IntPtr jnienv, IntPtr native__this, int columnIndex, IntPtr native_columnComparator)
		{
			global::DranoNia.TableViews.SortableTableView __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.SortableTableView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.IComparator columnComparator = global::Java.Lang.Object.GetObject<Java.Util.IComparator> (native_columnComparator, JniHandleOwnership.DoNotTransfer);
			__this.SetColumnComparator (columnIndex, columnComparator);
		}

		static IntPtr id_setColumnComparator_ILjava_util_Comparator_;
		[Register ("setColumnComparator", "(ILjava/util/Comparator;)V", "GetSetColumnComparator_ILjava_util_Comparator_Handler")]
		public virtual unsafe void SetColumnComparator (int columnIndex, global::Java.Util.IComparator columnComparator)
		{
			if (id_setColumnComparator_ILjava_util_Comparator_ == IntPtr.Zero)
				id_setColumnComparator_ILjava_util_Comparator_ = JNIEnv.GetMethodID (class_ref, "setColumnComparator", "(ILjava/util/Comparator;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (columnIndex);
				__args [1] = new JValue (columnComparator);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setColumnComparator_ILjava_util_Comparator_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColumnComparator", "(ILjava/util/Comparator;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_sort_I;
		static Delegate GetSort_IHandler ()
		{
			if (cb_sort_I == null)
				cb_sort_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Sort_I);
			return cb_sort_I;
		}

		/// <summary>
		/// Passes the column index from Java unchanged to the managed Sort(int) overload.
		/// </summary>
		static void n_Sort_I (IntPtr jnienv, IntPtr native__this, int columnIndex)
		{
			global::DranoNia.TableViews.SortableTableView __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.SortableTableView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Sort (columnIndex);
		}

		static IntPtr id_sort_I;
		[Register ("sort", "(I)V", "GetSort_IHandler")]
		public virtual unsafe void Sort (int columnIndex)
		{
			if (id_sort_I == IntPtr.Zero)
				id_sort_I = JNIEnv.GetMethodID (class_ref, "sort", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (columnIndex);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sort_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sort", "(I)V"), __args);
			} finally {
			}
		}

		static Delegate cb_sort_Ljava_util_Comparator_;
		static Delegate GetSort_Ljava_util_Comparator_Handler ()
		{
			if (cb_sort_Ljava_util_Comparator_ == null)
				cb_sort_Ljava_util_Comparator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Sort_Ljava_util_Comparator_);
			return cb_sort_Ljava_util_Comparator_;
		}

		/// <summary>
		/// Calls the Sort overload that takes a comparator. The comparator arrives as a Java
		/// reference and is wrapped, without taking it over, before the managed call.
		/// </summary>
		static void n_Sort_Ljava_util_Comparator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_comparator)
		{
			global::DranoNia.TableViews.SortableTableView __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.SortableTableView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.IComparator comparator = global::Java.Lang.Object.GetObject<Java.Util.IComparator> (native_comparator, JniHandleOwnership.DoNotTransfer);
			__this.Sort (comparator);
		}

		static IntPtr id_sort_Ljava_util_Comparator_;
		[Register ("sort", "(Ljava/util/Comparator;)V", "GetSort_Ljava_util_Comparator_Handler")]
		public virtual unsafe void Sort (global::Java.Util.IComparator comparator)
		{
			if (id_sort_Ljava_util_Comparator_ == IntPtr.Zero)
				id_sort_Ljava_util_Comparator_ = JNIEnv.GetMethodID (class_ref, "sort", "(Ljava/util/Comparator;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (comparator);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sort_Ljava_util_Comparator_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sort", "(Ljava/util/Comparator;)V"), __args);
			} finally {
			}
		}
	}
}
