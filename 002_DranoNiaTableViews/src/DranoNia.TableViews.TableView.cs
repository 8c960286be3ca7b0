/*
 * Wraps a Java table view so managed code can drive it, and lets Java call back into managed
 * overrides of its methods. Outbound, properties and events reach Java through JNI method and
 * field IDs that are looked up on first use, cached in static fields and resolved against
 * class_ref. Inbound, each n_ method is reached from Java through a delegate that its Get…Handler
 * builds once; it turns the raw JNI handles back into managed wrappers and forwards to the
 * matching instance member. Both click events share one Java listener object per view, created on
 * first subscription and held only weakly. The public DataAdapter property reads the Java field
 * directly but writes through SetDataAdapter.
 */
using System;
using Android.Runtime;
using DranoNia.TableViews;
using DranoNia.TableViews.Listeners;
using Java.Interop;

namespace DranoNia.TableViews {

	// Metadata.xml XPath class reference: path="/api/package[@name='de.dranonia.tableview']/class[@name='TableView']"
	[global::Android.Runtime.Register ("de/dranonia/tableview/TableView", DoNotGenerateAcw=true)]
	public partial class TableView : global::Android.Widget.LinearLayout {
		/// <summary>
		/// Weak reference to the one implementor that backs every DataClick handler, so this field
		/// alone does not keep the implementor alive; EventHelper builds a new one when the
		/// reference is empty.
		/// </summary>
		WeakReference dataClickListener;
		/// <summary>
		/// JNI field ID of the Java tableDataAdapter field; zero until TableDataAdapter first runs,
		/// then reused by both its getter and its setter.
		/// </summary>
		static IntPtr tableDataAdapter_jfieldId;
		/// <summary>
		/// Global class handle that FindClass fills in through class_ref; static, so all instances
		/// share it.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_;
		
		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer decides whether this
		/// wrapper takes over ownership of javaReference.
		/// </summary>
		protected TableView(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Properties
		public TableDataAdapter DataAdapter {
			// Reads the Java field straight through TableDataAdapter, so no Java getter logic runs
			// on the way.
			get { return TableDataAdapter; }
			// Writes through SetDataAdapter rather than the raw field, so whatever the view does
			// when an adapter is attached still runs.
			set { SetDataAdapter (value); }
		}

		/// <summary>
		/// All handlers attach to one shared implementor, so the Java side receives a single
		/// listener per view rather than one per handler.
		/// </summary>
		public event EventHandler<TableDataClickEventArgs> DataClick {
			// On the first add, or when the weak reference is empty, the lambda builds a new
			// implementor and AddDataClickListener registers it with Java; later adds only append
			// to its Handler.
			add {
				EventHelper.AddEventHandler<ITableDataClickListener, ITableDataClickListenerImplementor> (
						ref dataClickListener,
						() => new ITableDataClickListenerImplementor (this),
						AddDataClickListener,
						__h => __h.Handler += value
				);
			}
			// The handler is removed first; AddDataClickListener's counterpart,
			// RemoveDataClickListener, is called only when __IsEmpty reports that no handlers
			// remain, so Java keeps calling the listener while any subscriber is left.
			remove {
				EventHelper.RemoveEventHandler<ITableDataClickListener, ITableDataClickListenerImplementor> (
						ref dataClickListener,
						ITableDataClickListenerImplementor.__IsEmpty,
						RemoveDataClickListener,
						__h => __h.Handler -= value
				);
			}
		}

		/// <summary>
		/// Register ties this property to the Java field of the same name.
		/// </summary>
		[Register ("tableDataAdapter")]
		protected TableDataAdapter TableDataAdapter {
			get {
				// The lookup runs once; the descriptor must match the Java field type exactly or
				// GetFieldID fails.
				if (tableDataAdapter_jfieldId == IntPtr.Zero)
					tableDataAdapter_jfieldId = JNIEnv.GetFieldID (class_ref, "tableDataAdapter", "Lde/dranonia/tableview/TableDataAdapter;");
				// GetObjectField returns a local reference, and TransferLocalRef hands it to the
				// returned wrapper to release, so repeated reads do not pile up local references.
				return GetObject<TableDataAdapter> (JNIEnv.GetObjectField (Handle, tableDataAdapter_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tableDataAdapter_jfieldId == IntPtr.Zero)
					tableDataAdapter_jfieldId = JNIEnv.GetFieldID (class_ref, "tableDataAdapter", "Lde/dranonia/tableview/TableDataAdapter;");
				// A temporary local handle is needed only for SetField; once the value is stored,
				// the Java field holds its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, tableDataAdapter_jfieldId, native_value);
				} finally {
					// Freed in finally so the local reference is released even if SetField throws;
					// without this, each assignment would use up a slot in the JNI local reference
					// table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				// The first call resolves the class and stores a global handle in
				// java_class_handle; later calls return that cached handle.
				return JNIEnv.FindClass ("de/dranonia/tableview/TableView", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType mark where the Java class ends and managed subclasses
		/// begin; ColumnCount compares GetType() with ThresholdType to choose between a virtual and
		/// a nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override Type ThresholdType {
			get { return typeof (TableView); }
		}

		/// <summary>
		/// Kept in a static so the delegate is built once and stays reachable for as long as Java
		/// may call it.
		/// </summary>
		static Delegate cb_getColumnCount;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ColumnCount's getter names this method; the runtime uses it to
		/// route Java's getColumnCount into a managed override.
		/// </summary>
		static Delegate GetGetColumnCountHandler ()
		{
			if (cb_getColumnCount == null)
				cb_getColumnCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColumnCount);
			return cb_getColumnCount;
		}

		static int n_GetColumnCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the handles belong to the calling Java frame; the wrapper must
			// not delete them.
			global::DranoNia.TableViews.TableView __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ColumnCount;
		}
#pragma warning restore 0169

		static Delegate cb_setColumnCount_I;
#pragma warning disable 0169
		static Delegate GetSetColumnCount_IHandler ()
		{
			if (cb_setColumnCount_I == null)
				cb_setColumnCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetColumnCount_I);
			return cb_setColumnCount_I;
		}

		static void n_SetColumnCount_I (IntPtr jnienv, IntPtr native__this, int columnCount)
		{
			global::DranoNia.TableViews.TableView __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ColumnCount = columnCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getColumnCount, filled in on the first ColumnCount read.
		/// </summary>
		static IntPtr id_getColumnCount;
		static IntPtr id_setColumnCount_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='de.dranonia.tableview']/class[@name='TableView']/method[@name='getColumnCount' and count(parameter)=0]"
		public virtual unsafe int ColumnCount {
			[Register ("getColumnCount", "()I", "GetGetColumnCountHandler")]
			get {
				// Looked up once against class_ref, then reused.
				if (id_getColumnCount == IntPtr.Zero)
					id_getColumnCount = JNIEnv.GetMethodID (class_ref, "getColumnCount", "()I");
				try {

					// An exact TableView takes a plain virtual call. A managed subclass needs a
					// nonvirtual call on ThresholdClass: a virtual call would reach the Java
					// override, which calls back through n_GetColumnCount into the managed
					// override, and an override that calls base.ColumnCount would recurse forever.
					// For example, a subclass returning base.ColumnCount + 1 reaches Java's own
					// implementation through this branch. In this branch the method ID is looked
					// up on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getColumnCount);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColumnCount", "()I"));
				} finally {
				}
			}
			[Register ("setColumnCount", "(I)V", "GetSetColumnCount_IHandler")]
			set {
				if (id_setColumnCount_I == IntPtr.Zero)
					id_setColumnCount_I = JNIEnv.GetMethodID (class_ref, "setColumnCount", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setColumnCount_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColumnCount", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_addDataClickListener_Lde_dranonia_tableview_listeners_TableDataClickListener_;
		static IntPtr id_addDataClickListener_Lde_dranonia_tableview_listeners_TableDataClickListener_;
#pragma warning disable 0169
		static Delegate GetAddDataClickListener_Lde_dranonia_tableview_listeners_TableDataClickListener_Handler ()
		{
			if (cb_addDataClickListener_Lde_dranonia_tableview_listeners_TableDataClickListener_ == null)
				cb_addDataClickListener_Lde_dranonia_tableview_listeners_TableDataClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddDataClickListener_Lde_dranonia_tableview_listeners_TableDataClickListener_);
			return cb_addDataClickListener_Lde_dranonia_tableview_listeners_TableDataClickListener_;
		}

		/// <summary>
		/// Java's addDataClickListener enters here; both handles are borrowed from the caller, so
		/// neither wrapper takes ownership.
		/// </summary>
		static void n_AddDataClickListener_Lde_dranonia_tableview_listeners_TableDataClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::DranoNia.TableViews.TableView __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DranoNia.TableViews.Listeners.ITableDataClickListener listener = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.Listeners.ITableDataClickListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddDataClickListener (listener);
		}
#pragma warning restore 0169

		static Delegate cb_addHeaderClickListener_Lde_dranonia_tableview_listeners_TableHeaderClickListener_;
		static IntPtr id_addHeaderClickListener_Lde_dranonia_tableview_listeners_TableHeaderClickListener_;
#pragma warning disable 0169
		static Delegate GetAddHeaderClickListener_Lde_dranonia_tableview_listeners_TableHeaderClickListener_Handler ()
		{
			if (cb_addHeaderClickListener_Lde_dranonia_tableview_listeners_TableHeaderClickListener_ == null)
				cb_addHeaderClickListener_Lde_dranonia_tableview_listeners_TableHeaderClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddHeaderClickListener_Lde_dranonia_tableview_listeners_TableHeaderClickListener_);
			return cb_addHeaderClickListener_Lde_dranonia_tableview_listeners_TableHeaderClickListener_;
		}

		/// <summary>
		/// Same path for header listeners: the borrowed listener handle is wrapped and passed to
		/// AddHeaderClickListener.
		/// </summary>
		static void n_AddHeaderClickListener_Lde_dranonia_tableview_listeners_TableHeaderClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::DranoNia.TableViews.TableView __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DranoNia.TableViews.Listeners.ITableHeaderClickListener listener = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.Listeners.ITableHeaderClickListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddHeaderClickListener (listener);
		}
#pragma warning restore 0169

		static Delegate cb_getColumnWeight_I;
		static IntPtr id_getColumnWeight_I;
#pragma warning disable 0169
		static Delegate GetGetColumnWeight_IHandler ()
		{
			if (cb_getColumnWeight_I == null)
				cb_getColumnWeight_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetColumnWeight_I);
			return cb_getColumnWeight_I;
		}

		/// <summary>
		/// columnIndex is passed through as is; nothing here checks its range.
		/// </summary>
		static int n_GetColumnWeight_I (IntPtr jnienv, IntPtr native__this, int columnIndex)
		{
			global::DranoNia.TableViews.TableView __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetColumnWeight (columnIndex);
		}
#pragma warning restore 0169

		static Delegate cb_removeHeaderListener_Lde_dranonia_tableview_listeners_TableHeaderClickListener_;
		static IntPtr id_removeHeaderListener_Lde_dranonia_tableview_listeners_TableHeaderClickListener_;
#pragma warning disable 0169
		static Delegate GetRemoveHeaderClickListener_Lde_dranonia_tableview_listeners_TableHeaderClickListener_Handler ()
		{
			if (cb_removeHeaderListener_Lde_dranonia_tableview_listeners_TableHeaderClickListener_ == null)
				cb_removeHeaderListener_Lde_dranonia_tableview_listeners_TableHeaderClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveHeaderClickListener_Lde_dranonia_tableview_listeners_TableHeaderClickListener_);
			return cb_removeHeaderListener_Lde_dranonia_tableview_listeners_TableHeaderClickListener_;
		}

		/// <summary>
		/// Java's header-listener removal enters here and forwards the wrapped listener to
		/// RemoveHeaderClickListener.
		/// </summary>
		static void n_RemoveHeaderClickListener_Lde_dranonia_tableview_listeners_TableHeaderClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::DranoNia.TableViews.TableView __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DranoNia.TableViews.Listeners.ITableHeaderClickListener listener = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.Listeners.ITableHeaderClickListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveHeaderClickListener (listener);
		}
#pragma warning restore 0169

		static Delegate cb_removeTableDataClickListener_Lde_dranonia_tableview_listeners_TableDataClickListener_;
		static IntPtr id_removeTableDataClickListener_Lde_dranonia_tableview_listeners_TableDataClickListener_;
#pragma warning disable 0169
		static Delegate GetRemoveDataClickListener_Lde_dranonia_tableview_listeners_TableDataClickListener_Handler ()
		{
			if (cb_removeTableDataClickListener_Lde_dranonia_tableview_listeners_TableDataClickListener_ == null)
				cb_removeTableDataClickListener_Lde_dranonia_tableview_listeners_TableDataClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveDataClickListener_Lde_dranonia_tableview_listeners_TableDataClickListener_);
			return cb_removeTableDataClickListener_Lde_dranonia_tableview_listeners_TableDataClickListener_;
		}

		/// <summary>
		/// Java's data-listener removal enters here and forwards the wrapped listener to
		/// RemoveDataClickListener.
		/// </summary>
		static void n_RemoveDataClickListener_Lde_dranonia_tableview_listeners_TableDataClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::DranoNia.TableViews.TableView __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DranoNia.TableViews.Listeners.ITableDataClickListener listener = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.Listeners.ITableDataClickListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveDataClickListener (listener);
		}
#pragma warning restore 0169

		static Delegate cb_setColumnWeight_II;
		static IntPtr id_setColumnWeight_II;
#pragma warning disable 0169
		static Delegate GetSetColumnWeight_IIHandler ()
		{
			if (cb_setColumnWeight_II == null)
				cb_setColumnWeight_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetColumnWeight_II);
			return cb_setColumnWeight_II;
		}

		/// <summary>
		/// Arguments are forwarded in order, index first and weight second; swapping them would set
		/// the weight of the wrong column.
		/// </summary>
		static void n_SetColumnWeight_II (IntPtr jnienv, IntPtr native__this, int columnIndex, int columnWeight)
		{
			global::DranoNia.TableViews.TableView __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetColumnWeight (columnIndex, columnWeight);
		}
#pragma warning restore 0169

		static Delegate cb_setDataAdapter_Lde_dranonia_tableview_TableDataAdapter_;
		static IntPtr id_setDataAdapter_Lde_dranonia_tableview_TableDataAdapter_;
#pragma warning disable 0169
		static Delegate GetSetDataAdapter_Lde_dranonia_tableview_TableDataAdapter_Handler ()
		{
			if (cb_setDataAdapter_Lde_dranonia_tableview_TableDataAdapter_ == null)
				cb_setDataAdapter_Lde_dranonia_tableview_TableDataAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDataAdapter_Lde_dranonia_tableview_TableDataAdapter_);
			return cb_setDataAdapter_Lde_dranonia_tableview_TableDataAdapter_;
		}

		/// <summary>
		/// Follows the same path as the DataAdapter setter, so both entry points end in
		/// SetDataAdapter.
		/// </summary>
		static void n_SetDataAdapter_Lde_dranonia_tableview_TableDataAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataAdapter)
		{
			global::DranoNia.TableViews.TableView __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DranoNia.TableViews.TableDataAdapter dataAdapter = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableDataAdapter> (native_dataAdapter, JniHandleOwnership.DoNotTransfer);
			__this.SetDataAdapter (dataAdapter);
		}
#pragma warning restore 0169

		static Delegate cb_setDataRowColoriser_Lde_dranonia_tableview_colorizers_TableDataRowColorizer_;
		static IntPtr id_setDataRowColoriser_Lde_dranonia_tableview_colorizers_TableDataRowColorizer_;
#pragma warning disable 0169
		static Delegate GetSetDataRowColoriser_Lde_dranonia_tableview_colorizers_TableDataRowColorizer_Handler ()
		{
			if (cb_setDataRowColoriser_Lde_dranonia_tableview_colorizers_TableDataRowColorizer_ == null)
				cb_setDataRowColoriser_Lde_dranonia_tableview_colorizers_TableDataRowColorizer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDataRowColoriser_Lde_dranonia_tableview_colorizers_TableDataRowColorizer_);
			return cb_setDataRowColoriser_Lde_dranonia_tableview_colorizers_TableDataRowColorizer_;
		}

		/// <summary>
		/// The coloriser is wrapped as the ITableDataRowColorizer interface, so any Java object
		/// that implements it can be passed.
		/// </summary>
		static void n_SetDataRowColoriser_Lde_dranonia_tableview_colorizers_TableDataRowColorizer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_coloriser)
		{
			global::DranoNia.TableViews.TableView __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DranoNia.TableViews.Colorizers.ITableDataRowColorizer coloriser = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.Colorizers.ITableDataRowColorizer> (native_coloriser, JniHandleOwnership.DoNotTransfer);
			__this.SetDataRowColoriser (coloriser);
		}
#pragma warning restore 0169

		static Delegate cb_setHeaderAdapter_Lde_dranonia_tableview_TableHeaderAdapter_;
		static IntPtr id_setHeaderAdapter_Lde_dranonia_tableview_TableHeaderAdapter_;
#pragma warning disable 0169
		static Delegate GetSetHeaderAdapter_Lde_dranonia_tableview_TableHeaderAdapter_Handler ()
		{
			if (cb_setHeaderAdapter_Lde_dranonia_tableview_TableHeaderAdapter_ == null)
				cb_setHeaderAdapter_Lde_dranonia_tableview_TableHeaderAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHeaderAdapter_Lde_dranonia_tableview_TableHeaderAdapter_);
			return cb_setHeaderAdapter_Lde_dranonia_tableview_TableHeaderAdapter_;
		}

		/// <summary>
		/// The header adapter handle is borrowed, wrapped and forwarded unchanged to
		/// SetHeaderAdapter.
		/// </summary>
		static void n_SetHeaderAdapter_Lde_dranonia_tableview_TableHeaderAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_headerAdapter)
		{
			global::DranoNia.TableViews.TableView __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DranoNia.TableViews.TableHeaderAdapter headerAdapter = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableHeaderAdapter> (native_headerAdapter, JniHandleOwnership.DoNotTransfer);
			__this.SetHeaderAdapter (headerAdapter);
		}
#pragma warning restore 0169

		static Delegate cb_setHeaderBackground_I;
		static IntPtr id_setHeaderBackground_I;
#pragma warning disable 0169
		static Delegate GetSetHeaderBackground_IHandler ()
		{
			if (cb_setHeaderBackground_I == null)
				cb_setHeaderBackground_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHeaderBackground_I);
			return cb_setHeaderBackground_I;
		}

		/// <summary>
		/// resId here and color in the next callback are both plain ints, so the compiler cannot
		/// catch passing one where the other is meant.
		/// </summary>
		static void n_SetHeaderBackground_I (IntPtr jnienv, IntPtr native__this, int resId)
		{
			global::DranoNia.TableViews.TableView __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetHeaderBackground (resId);
		}
#pragma warning restore 0169

		static Delegate cb_setHeaderBackgroundColor_I;
		static IntPtr id_setHeaderBackgroundColor_I;
#pragma warning disable 0169
		static Delegate GetSetHeaderBackgroundColor_IHandler ()
		{
			if (cb_setHeaderBackgroundColor_I == null)
				cb_setHeaderBackgroundColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHeaderBackgroundColor_I);
			return cb_setHeaderBackgroundColor_I;
		}

		static void n_SetHeaderBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::DranoNia.TableViews.TableView __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetHeaderBackgroundColor (color);
		}
#pragma warning restore 0169

		static Delegate cb_setHeaderElevation_I;
		static IntPtr id_setHeaderElevation_I;
#pragma warning disable 0169
		static Delegate GetSetHeaderElevation_IHandler ()
		{
			if (cb_setHeaderElevation_I == null)
				cb_setHeaderElevation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHeaderElevation_I);
			return cb_setHeaderElevation_I;
		}

		/// <summary>
		/// The elevation int is forwarded unchanged; no unit conversion happens on this path.
		/// </summary>
		static void n_SetHeaderElevation_I (IntPtr jnienv, IntPtr native__this, int elevation)
		{
			global::DranoNia.TableViews.TableView __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetHeaderElevation (elevation);
		}
#pragma warning restore 0169

		[Register ("addDataClickListener", "(Lde/dranonia/tableview/listeners/TableDataClickListener;)V", "GetAddDataClickListener_Lde_dranonia_tableview_listeners_TableDataClickListener_Handler")]
		public virtual unsafe void AddDataClickListener (global::DranoNia.TableViews.Listeners.ITableDataClickListener listener)
		{
			if (id_addDataClickListener_Lde_dranonia_tableview_listeners_TableDataClickListener_ == IntPtr.Zero)
				id_addDataClickListener_Lde_dranonia_tableview_listeners_TableDataClickListener_ = JNIEnv.GetMethodID (class_ref, "addDataClickListener", "(Lde/dranonia/tableview/listeners/TableDataClickListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (listener);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addDataClickListener_Lde_dranonia_tableview_listeners_TableDataClickListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addDataClickListener", "(Lde/dranonia/tableview/listeners/TableDataClickListener;)V"), __args);
			} finally {
			}
		}

		[Register ("addHeaderClickListener", "(Lde/dranonia/tableview/listeners/TableHeaderClickListener;)V", "GetAddHeaderClickListener_Lde_dranonia_tableview_listeners_TableHeaderClickListener_Handler")]
		public virtual unsafe void AddHeaderClickListener (global::DranoNia.TableViews.Listeners.ITableHeaderClickListener listener)
		{
			if (id_addHeaderClickListener_Lde_dranonia_tableview_listeners_TableHeaderClickListener_ == IntPtr.Zero)
				id_addHeaderClickListener_Lde_dranonia_tableview_listeners_TableHeaderClickListener_ = JNIEnv.GetMethodID (class_ref, "addHeaderClickListener", "(Lde/dranonia/tableview/listeners/TableHeaderClickListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (listener);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addHeaderClickListener_Lde_dranonia_tableview_listeners_TableHeaderClickListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addHeaderClickListener", "(Lde/dranonia/tableview/listeners/TableHeaderClickListener;)V"), __args);
			} finally {
			}
		}

		[Register ("getColumnWeight", "(I)I", "GetGetColumnWeight_IHandler")]
		public virtual unsafe int GetColumnWeight (int columnIndex)
		{
			if (id_getColumnWeight_I == IntPtr.Zero)
				id_getColumnWeight_I = JNIEnv.GetMethodID (class_ref, "getColumnWeight", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (columnIndex);

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getColumnWeight_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColumnWeight", "(I)I"), __args);
			} finally {
			}
		}

		[Register ("removeHeaderListener", "(Lde/dranonia/tableview/listeners/TableHeaderClickListener;)V", "GetRemoveHeaderClickListener_Lde_dranonia_tableview_listeners_TableHeaderClickListener_Handler")]
		public virtual unsafe void RemoveHeaderClickListener (global::DranoNia.TableViews.Listeners.ITableHeaderClickListener listener)
		{
			if (id_removeHeaderListener_Lde_dranonia_tableview_listeners_TableHeaderClickListener_ == IntPtr.Zero)
				id_removeHeaderListener_Lde_dranonia_tableview_listeners_TableHeaderClickListener_ = JNIEnv.GetMethodID (class_ref, "removeHeaderListener", "(Lde/dranonia/tableview/listeners/TableHeaderClickListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (listener);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeHeaderListener_Lde_dranonia_tableview_listeners_TableHeaderClickListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeHeaderListener", "(Lde/dranonia/tableview/listeners/TableHeaderClickListener;)V"), __args);
			} finally {
			}
		}

		[Register ("removeTableDataClickListener", "(Lde/dranonia/tableview/listeners/TableDataClickListener;)V", "GetRemoveDataClickListener_Lde_dranonia_tableview_listeners_TableDataClickListener_Handler")]
		public virtual unsafe void RemoveDataClickListener (global::DranoNia.TableViews.Listeners.ITableDataClickListener listener)
		{
			if (id_removeTableDataClickListener_Lde_dranonia_tableview_listeners_TableDataClickListener_ == IntPtr.Zero)
				id_removeTableDataClickListener_Lde_dranonia_tableview_listeners_TableDataClickListener_ = JNIEnv.GetMethodID (class_ref, "removeTableDataClickListener", "(Lde/dranonia/tableview/listeners/TableDataClickListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (listener);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeTableDataClickListener_Lde_dranonia_tableview_listeners_TableDataClickListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeTableDataClickListener", "(Lde/dranonia/tableview/listeners/TableDataClickListener;)V"), __args);
			} finally {
			}
		}

		[Register ("setColumnWeight", "(II)V", "GetSetColumnWeight_IIHandler")]
		public virtual unsafe void SetColumnWeight (int columnIndex, int columnWeight)
		{
			if (id_setColumnWeight_II == IntPtr.Zero)
				id_setColumnWeight_II = JNIEnv.GetMethodID (class_ref, "setColumnWeight", "(II)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (columnIndex);
				__args [1] = new JValue (columnWeight);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setColumnWeight_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColumnWeight", "(II)V"), __args);
			} finally {
			}
		}

		[Register ("setDataAdapter", "(Lde/dranonia/tableview/TableDataAdapter;)V", "GetSetDataAdapter_Lde_dranonia_tableview_TableDataAdapter_Handler")]
		public virtual unsafe void SetDataAdapter (global::DranoNia.TableViews.TableDataAdapter dataAdapter)
		{
			if (id_setDataAdapter_Lde_dranonia_tableview_TableDataAdapter_ == IntPtr.Zero)
				id_setDataAdapter_Lde_dranonia_tableview_TableDataAdapter_ = JNIEnv.GetMethodID (class_ref, "setDataAdapter", "(Lde/dranonia/tableview/TableDataAdapter;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (dataAdapter);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDataAdapter_Lde_dranonia_tableview_TableDataAdapter_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDataAdapter", "(Lde/dranonia/tableview/TableDataAdapter;)V"), __args);
			} finally {
			}
		}

		[Register ("setDataRowColoriser", "(Lde/dranonia/tableview/colorizers/TableDataRowColorizer;)V", "GetSetDataRowColoriser_Lde_dranonia_tableview_colorizers_TableDataRowColorizer_Handler")]
		public virtual unsafe void SetDataRowColoriser (global::DranoNia.TableViews.Colorizers.ITableDataRowColorizer coloriser)
		{
			if (id_setDataRowColoriser_Lde_dranonia_tableview_colorizers_TableDataRowColorizer_ == IntPtr.Zero)
				id_setDataRowColoriser_Lde_dranonia_tableview_colorizers_TableDataRowColorizer_ = JNIEnv.GetMethodID (class_ref, "setDataRowColoriser", "(Lde/dranonia/tableview/colorizers/TableDataRowColorizer;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (coloriser);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDataRowColoriser_Lde_dranonia_tableview_colorizers_TableDataRowColorizer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDataRowColoriser", "(Lde/dranonia/tableview/colorizers/TableDataRowColorizer;)V"), __args);
			} finally {
			}
		}

		[Register ("setHeaderAdapter", "(Lde/dranonia/tableview/TableHeaderAdapter;)V", "GetSetHeaderAdapter_Lde_dranonia_tableview_TableHeaderAdapter_Handler")]
		public virtual unsafe void SetHeaderAdapter (global::DranoNia.TableViews.TableHeaderAdapter headerAdapter)
		{
			if (id_setHeaderAdapter_Lde_dranonia_tableview_TableHeaderAdapter_ == IntPtr.Zero)
				id_setHeaderAdapter_Lde_dranonia_tableview_TableHeaderAdapter_ = JNIEnv.GetMethodID (class_ref, "setHeaderAdapter", "(Lde/dranonia/tableview/TableHeaderAdapter;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (headerAdapter);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHeaderAdapter_Lde_dranonia_tableview_TableHeaderAdapter_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHeaderAdapter", "(Lde/dranonia/tableview/TableHeaderAdapter;)V"), __args);
			} finally {
			}
		}

		[Register ("setHeaderBackground", "(I)V", "GetSetHeaderBackground_IHandler")]
		public virtual unsafe void SetHeaderBackground (int resId)
		{
			if (id_setHeaderBackground_I == IntPtr.Zero)
				id_setHeaderBackground_I = JNIEnv.GetMethodID (class_ref, "setHeaderBackground", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (resId);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHeaderBackground_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHeaderBackground", "(I)V"), __args);
			} finally {
			}
		}

		[Register ("setHeaderBackgroundColor", "(I)V", "GetSetHeaderBackgroundColor_IHandler")]
		public virtual unsafe void SetHeaderBackgroundColor (int color)
		{
			if (id_setHeaderBackgroundColor_I == IntPtr.Zero)
				id_setHeaderBackgroundColor_I = JNIEnv.GetMethodID (class_ref, "setHeaderBackgroundColor", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (color);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHeaderBackgroundColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHeaderBackgroundColor", "(I)V"), __args);
			} finally {
			}
		}

		[Register ("setHeaderElevation", "(I)V", "GetSetHeaderElevation_IHandler")]
		public virtual unsafe void SetHeaderElevation (int elevation)
		{
			if (id_setHeaderElevation_I == IntPtr.Zero)
				id_setHeaderElevation_I = JNIEnv.GetMethodID (class_ref, "setHeaderElevation", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (elevation);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHeaderElevation_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHeaderElevation", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Plays the same role for HeaderClick that dataClickListener plays for DataClick: a weak
		/// handle to the one shared implementor.
		/// </summary>
		WeakReference weak_implementor_AddHeaderClickListener;

		/// <summary>
		/// Uses the same scheme as DataClick, but builds the implementor through
		/// __CreateITableHeaderClickListenerImplementor instead of a lambda.
		/// </summary>
		public event EventHandler<TableHeaderClickEventArgs> HeaderClick {
			add {
				EventHelper.AddEventHandler<ITableHeaderClickListener, ITableHeaderClickListenerImplementor> (
						ref weak_implementor_AddHeaderClickListener,
						__CreateITableHeaderClickListenerImplementor,
						AddHeaderClickListener,
						__h => __h.Handler += value
				);
			}
			// RemoveHeaderClickListener runs only once __IsEmpty reports no handlers left on the
			// shared implementor.
			remove {
				EventHelper.RemoveEventHandler<ITableHeaderClickListener, ITableHeaderClickListenerImplementor> (
						ref weak_implementor_AddHeaderClickListener,
						ITableHeaderClickListenerImplementor.__IsEmpty,
						RemoveHeaderClickListener,
						__h => __h.Handler -= value
				);
			}
		}

		/// <summary>
		/// Factory that HeaderClick's add passes to EventHelper; it gives the new implementor this
		/// view.
		/// </summary>
		ITableHeaderClickListenerImplementor __CreateITableHeaderClickListenerImplementor ()
		{
			return new ITableHeaderClickListenerImplementor (this);
		}
	}
}
