/*
 * Lets C# code call a Java table header adapter and subclass it. Each Java method has three parts:
 * a cached method ID, a property or method that calls into Java, and a static n_ callback whose
 * delegate is built on first request. The Register attributes tie each Java name and signature to
 * the handler that hands Java that delegate, so a managed override can answer calls that start in
 * Java. Every property chooses a virtual or a nonvirtual JNI call by comparing GetType() with
 * ThresholdType. The invoker class at the end wraps Java instances whose concrete class has no
 * managed type.
 */
using System;
using Android.Runtime;

namespace DranoNia.TableViews {

	// Metadata.xml XPath class reference: path="/api/package[@name='de.dranonia.tableview']/class[@name='TableHeaderAdapter']"
	[global::Android.Runtime.Register ("de/dranonia/tableview/TableHeaderAdapter", DoNotGenerateAcw=true)]
	public abstract partial class TableHeaderAdapter : global::Java.Lang.Object {

		/// <summary>
		/// Java class reference that FindClass stores here on the first class_ref read and reuses
		/// on later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// JNI method IDs, each left at zero until the first member that needs it looks it up, then
		/// reused; the suffix mirrors the Java parameter signature, so the three constructor IDs
		/// differ only by argument list.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lde_dranonia_tableview_TableColumnModel_;
		static IntPtr id_ctor_Landroid_content_Context_I;
		static IntPtr id_ctor_Landroid_content_Context_;
		static IntPtr id_getColumnCount;
		static IntPtr id_setColumnCount_I;
		static IntPtr id_getColumnModel;
		static IntPtr id_setColumnModel_Lde_dranonia_tableview_TableColumnModel_;
		static IntPtr id_getColumnWeightSum;
		static IntPtr id_getContext;
		static IntPtr id_getLayoutInflater;
		static IntPtr id_getResources;
		static IntPtr id_getColumnWeight_I;
		static IntPtr id_getHeaderView_ILandroid_view_ViewGroup_;
		static IntPtr id_setColumnWeight_II;
		/// <summary>
		/// Java calls to getHeaderView reach a managed implementation through the handler named
		/// here; every concrete subclass must return the view for columnIndex inside parentView.
		/// </summary>
		[global::Android.Runtime.Register ("getHeaderView", "(ILandroid/view/ViewGroup;)Landroid/view/View;", "GetGetHeaderView_ILandroid_view_ViewGroup_Handler")]
		public abstract global::Android.Views.View GetHeaderView (int columnIndex, global::Android.Views.ViewGroup parentView);

		/// <summary>
		/// Declared with new to hide the base member, so JNI lookups in this class resolve against
		/// the TableHeaderAdapter Java class rather than the base Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("de/dranonia/tableview/TableHeaderAdapter", ref java_class_handle);
			}
		}
		/// <summary>
		/// The Java class whose implementation the nonvirtual calls below run when the receiver is
		/// a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares this with GetType(). When they are equal, the object is exactly
		/// this binding and a normal virtual JNI call is made. A managed subclass gets a nonvirtual
		/// call instead, so an override that calls base runs the Java code rather than coming back
		/// to itself through Java.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TableHeaderAdapter); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over
		/// javaReference or leaves it with the caller. The class is abstract, so this runs only
		/// through subclasses such as the invoker.
		/// </summary>
		protected TableHeaderAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java adapter of a managed subclass; the table that it is set on hands it the
		/// column model.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		protected unsafe TableHeaderAdapter (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (context);
				if (GetType () != typeof (TableHeaderAdapter)) {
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

		/// <summary>
		/// Cached so the handler returns the same delegate every time it is asked.
		/// </summary>
		static Delegate cb_getColumnCount;
		/// <summary>
		/// Named as the handler in the Register attribute on the ColumnCount getter; it is asked
		/// for the callback when a managed subclass overrides that getter.
		/// </summary>
		static Delegate GetGetColumnCountHandler ()
		{
			if (cb_getColumnCount == null)
				cb_getColumnCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColumnCount);
			return cb_getColumnCount;
		}

		/// <summary>
		/// Runs when Java calls getColumnCount on the Java side of a managed subclass. It finds the
		/// managed object for native__this with DoNotTransfer, because that reference belongs to
		/// the JNI caller, then returns the managed property value.
		/// </summary>
		static int n_GetColumnCount (IntPtr jnienv, IntPtr native__this)
		{
			global::DranoNia.TableViews.TableHeaderAdapter __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableHeaderAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ColumnCount;
		}

		static Delegate cb_setColumnCount_I;
		static Delegate GetSetColumnCount_IHandler ()
		{
			if (cb_setColumnCount_I == null)
				cb_setColumnCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetColumnCount_I);
			return cb_setColumnCount_I;
		}

		/// <summary>
		/// Java's int argument is assigned to ColumnCount unchanged; no range check happens on this
		/// path.
		/// </summary>
		static void n_SetColumnCount_I (IntPtr jnienv, IntPtr native__this, int columnCount)
		{
			global::DranoNia.TableViews.TableHeaderAdapter __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableHeaderAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ColumnCount = columnCount;
		}

		/// <summary>
		/// Reads the count from Java. On a TableHeaderAdapterInvoker, GetType() equals
		/// ThresholdType, so CallIntMethod dispatches virtually to whichever Java class the object
		/// really has. On a managed subclass, the ID is looked up against ThresholdClass and called
		/// nonvirtually.
		/// </summary>
		protected virtual unsafe int ColumnCount {
			[Register ("getColumnCount", "()I", "GetGetColumnCountHandler")]
			get {
				// A zero ID means it has not been resolved yet; later reads skip the lookup.
				if (id_getColumnCount == IntPtr.Zero)
					id_getColumnCount = JNIEnv.GetMethodID (class_ref, "getColumnCount", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getColumnCount);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColumnCount", "()I"));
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
						JNIEnv.CallVoidMethod (Handle, id_setColumnCount_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColumnCount", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getColumnModel;
		static Delegate GetGetColumnModelHandler ()
		{
			if (cb_getColumnModel == null)
				cb_getColumnModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColumnModel);
			return cb_getColumnModel;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed model into a new local reference that Java can use
		/// after this callback returns.
		/// </summary>
		static IntPtr n_GetColumnModel (IntPtr jnienv, IntPtr native__this)
		{
			global::DranoNia.TableViews.TableHeaderAdapter __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableHeaderAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ColumnModel);
		}

		static Delegate cb_setColumnModel_Lde_dranonia_tableview_TableColumnModel_;
		static Delegate GetSetColumnModel_Lde_dranonia_tableview_TableColumnModel_Handler ()
		{
			if (cb_setColumnModel_Lde_dranonia_tableview_TableColumnModel_ == null)
				cb_setColumnModel_Lde_dranonia_tableview_TableColumnModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetColumnModel_Lde_dranonia_tableview_TableColumnModel_);
			return cb_setColumnModel_Lde_dranonia_tableview_TableColumnModel_;
		}

		/// <summary>
		/// Both the receiver and the incoming model reference belong to the Java caller, so each is
		/// wrapped with DoNotTransfer before the assignment.
		/// </summary>
		static void n_SetColumnModel_Lde_dranonia_tableview_TableColumnModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnModel)
		{
			global::DranoNia.TableViews.TableHeaderAdapter __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableHeaderAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DranoNia.TableViews.TableColumnModel columnModel = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableColumnModel> (native_columnModel, JniHandleOwnership.DoNotTransfer);
			__this.ColumnModel = columnModel;
		}

		/// <summary>
		/// The object reference Java returns goes to GetObject with TransferLocalRef, so the
		/// wrapper takes over that local reference instead of leaving it open. Context,
		/// LayoutInflater and Resources below wrap their results the same way.
		/// </summary>
		protected virtual unsafe global::DranoNia.TableViews.TableColumnModel ColumnModel {
			[Register ("getColumnModel", "()Lde/dranonia/tableview/TableColumnModel;", "GetGetColumnModelHandler")]
			get {
				if (id_getColumnModel == IntPtr.Zero)
					id_getColumnModel = JNIEnv.GetMethodID (class_ref, "getColumnModel", "()Lde/dranonia/tableview/TableColumnModel;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableColumnModel> (JNIEnv.CallObjectMethod (Handle, id_getColumnModel), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableColumnModel> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColumnModel", "()Lde/dranonia/tableview/TableColumnModel;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setColumnModel", "(Lde/dranonia/tableview/TableColumnModel;)V", "GetSetColumnModel_Lde_dranonia_tableview_TableColumnModel_Handler")]
			set {
				if (id_setColumnModel_Lde_dranonia_tableview_TableColumnModel_ == IntPtr.Zero)
					id_setColumnModel_Lde_dranonia_tableview_TableColumnModel_ = JNIEnv.GetMethodID (class_ref, "setColumnModel", "(Lde/dranonia/tableview/TableColumnModel;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setColumnModel_Lde_dranonia_tableview_TableColumnModel_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColumnModel", "(Lde/dranonia/tableview/TableColumnModel;)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getColumnWeightSum;
		static Delegate GetGetColumnWeightSumHandler ()
		{
			if (cb_getColumnWeightSum == null)
				cb_getColumnWeightSum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColumnWeightSum);
			return cb_getColumnWeightSum;
		}

		static int n_GetColumnWeightSum (IntPtr jnienv, IntPtr native__this)
		{
			global::DranoNia.TableViews.TableHeaderAdapter __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableHeaderAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ColumnWeightSum;
		}

		/// <summary>
		/// Read-only from managed code. The value comes from the Java implementation unless a
		/// managed subclass overrides this getter; Java callers are then routed to the override
		/// through n_GetColumnWeightSum.
		/// </summary>
		protected virtual unsafe int ColumnWeightSum {
			[Register ("getColumnWeightSum", "()I", "GetGetColumnWeightSumHandler")]
			get {
				if (id_getColumnWeightSum == IntPtr.Zero)
					id_getColumnWeightSum = JNIEnv.GetMethodID (class_ref, "getColumnWeightSum", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getColumnWeightSum);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColumnWeightSum", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getContext;
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
			return cb_getContext;
		}

		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			global::DranoNia.TableViews.TableHeaderAdapter __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableHeaderAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}

		/// <summary>
		/// Public, unlike the column members, so app code can reach the adapter's context. A
		/// managed override also answers Java's getContext through n_GetContext.
		/// </summary>
		public virtual unsafe global::Android.Content.Context Context {
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Landroid/content/Context;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod (Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContext", "()Landroid/content/Context;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getLayoutInflater;
		static Delegate GetGetLayoutInflaterHandler ()
		{
			if (cb_getLayoutInflater == null)
				cb_getLayoutInflater = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLayoutInflater);
			return cb_getLayoutInflater;
		}

		static IntPtr n_GetLayoutInflater (IntPtr jnienv, IntPtr native__this)
		{
			global::DranoNia.TableViews.TableHeaderAdapter __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableHeaderAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LayoutInflater);
		}

		/// <summary>
		/// Same virtual or nonvirtual choice as the other getters; the inflater is wrapped with
		/// TransferLocalRef.
		/// </summary>
		public virtual unsafe global::Android.Views.LayoutInflater LayoutInflater {
			[Register ("getLayoutInflater", "()Landroid/view/LayoutInflater;", "GetGetLayoutInflaterHandler")]
			get {
				if (id_getLayoutInflater == IntPtr.Zero)
					id_getLayoutInflater = JNIEnv.GetMethodID (class_ref, "getLayoutInflater", "()Landroid/view/LayoutInflater;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Views.LayoutInflater> (JNIEnv.CallObjectMethod (Handle, id_getLayoutInflater), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Views.LayoutInflater> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLayoutInflater", "()Landroid/view/LayoutInflater;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getResources;
		static Delegate GetGetResourcesHandler ()
		{
			if (cb_getResources == null)
				cb_getResources = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResources);
			return cb_getResources;
		}

		static IntPtr n_GetResources (IntPtr jnienv, IntPtr native__this)
		{
			global::DranoNia.TableViews.TableHeaderAdapter __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableHeaderAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Resources);
		}

		/// <summary>
		/// Same pattern again; the Resources object returned by Java is wrapped and owned by the
		/// managed side.
		/// </summary>
		public virtual unsafe global::Android.Content.Res.Resources Resources {
			[Register ("getResources", "()Landroid/content/res/Resources;", "GetGetResourcesHandler")]
			get {
				if (id_getResources == IntPtr.Zero)
					id_getResources = JNIEnv.GetMethodID (class_ref, "getResources", "()Landroid/content/res/Resources;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Content.Res.Resources> (JNIEnv.CallObjectMethod (Handle, id_getResources), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Content.Res.Resources> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResources", "()Landroid/content/res/Resources;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getColumnWeight_I;
		static Delegate GetGetColumnWeight_IHandler ()
		{
			if (cb_getColumnWeight_I == null)
				cb_getColumnWeight_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetColumnWeight_I);
			return cb_getColumnWeight_I;
		}

		/// <summary>
		/// Forwards Java's getColumnWeight(int) to GetColumnWeight with the same index. The index
		/// is not checked here, so range handling is whatever that method does.
		/// </summary>
		static int n_GetColumnWeight_I (IntPtr jnienv, IntPtr native__this, int columnIndex)
		{
			global::DranoNia.TableViews.TableHeaderAdapter __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableHeaderAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetColumnWeight (columnIndex);
		}

		[Register ("getColumnWeight", "(I)I", "GetGetColumnWeight_IHandler")]
		protected virtual unsafe int GetColumnWeight (int columnIndex)
		{
			if (id_getColumnWeight_I == IntPtr.Zero)
				id_getColumnWeight_I = JNIEnv.GetMethodID (class_ref, "getColumnWeight", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (columnIndex);
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getColumnWeight_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColumnWeight", "(I)I"), __args);
			} finally {
			}
		}

		static Delegate cb_getHeaderView_ILandroid_view_ViewGroup_;
#pragma warning disable 0169
		static Delegate GetGetHeaderView_ILandroid_view_ViewGroup_Handler ()
		{
			if (cb_getHeaderView_ILandroid_view_ViewGroup_ == null)
				cb_getHeaderView_ILandroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_GetHeaderView_ILandroid_view_ViewGroup_);
			return cb_getHeaderView_ILandroid_view_ViewGroup_;
		}

		/// <summary>
		/// Java's getHeaderView call lands here. The parent view reference is borrowed with
		/// DoNotTransfer, the abstract GetHeaderView builds the view, and the result goes back to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_GetHeaderView_ILandroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, int columnIndex, IntPtr native_parentView)
		{
			global::DranoNia.TableViews.TableHeaderAdapter __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableHeaderAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup parentView = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_parentView, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetHeaderView (columnIndex, parentView));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setColumnWeight_II;
		static Delegate GetSetColumnWeight_IIHandler ()
		{
			if (cb_setColumnWeight_II == null)
				cb_setColumnWeight_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetColumnWeight_II);
			return cb_setColumnWeight_II;
		}

		/// <summary>
		/// Argument order matches Java's setColumnWeight(int, int), index first and weight second;
		/// for example, a Java call setColumnWeight(2, 3) becomes SetColumnWeight(2, 3).
		/// </summary>
		static void n_SetColumnWeight_II (IntPtr jnienv, IntPtr native__this, int columnIndex, int columnWeight)
		{
			global::DranoNia.TableViews.TableHeaderAdapter __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableHeaderAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetColumnWeight (columnIndex, columnWeight);
		}

		[Register ("setColumnWeight", "(II)V", "GetSetColumnWeight_IIHandler")]
		protected virtual unsafe void SetColumnWeight (int columnIndex, int columnWeight)
		{
			if (id_setColumnWeight_II == IntPtr.Zero)
				id_setColumnWeight_II = JNIEnv.GetMethodID (class_ref, "setColumnWeight", "(II)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (columnIndex);
				__args [1] = new JValue (columnWeight);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setColumnWeight_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColumnWeight", "(II)V"), __args);
			} finally {
			}
		}

	}

	[global::Android.Runtime.Register ("de/dranonia/tableview/TableHeaderAdapter", DoNotGenerateAcw=true)]
	internal partial class TableHeaderAdapterInvoker : TableHeaderAdapter {
		/// <summary>
		/// Its own method ID cache, kept apart from the base class field of the same name.
		/// </summary>
		static IntPtr id_getHeaderView_ILandroid_view_ViewGroup_;
		/// <summary>
		/// Used by the runtime to wrap a Java TableHeaderAdapter whose class has no managed
		/// subclass.
		/// </summary>
		public TableHeaderAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning the invoker type makes GetType() equal ThresholdType for invoker instances, so
		/// every inherited getter uses virtual JNI dispatch into the Java object.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TableHeaderAdapterInvoker); }
		}

		[Register ("getHeaderView", "(ILandroid/view/ViewGroup;)Landroid/view/View;", "GetGetHeaderView_ILandroid_view_ViewGroup_Handler")]
		public override unsafe global::Android.Views.View GetHeaderView (int columnIndex, global::Android.Views.ViewGroup parentView)
		{
			if (id_getHeaderView_ILandroid_view_ViewGroup_ == IntPtr.Zero)
				id_getHeaderView_ILandroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "getHeaderView", "(ILandroid/view/ViewGroup;)Landroid/view/View;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (columnIndex);
			__args [1] = new JValue (parentView);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getHeaderView_ILandroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}

}
