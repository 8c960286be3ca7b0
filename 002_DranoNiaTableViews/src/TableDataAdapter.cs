/*
 * Connects a Java table adapter class to C# so that C# subclasses can answer its calls. Calls go
 * both ways. The C# property getters call into Java through cached JNI method IDs. The static n_
 * callbacks work the other way: they are reached through the handler factories named in the
 * Register attributes, find the C# wrapper for the Java receiver, and pass the call on to the
 * managed member. Class handles, method IDs and delegates are static, so they are resolved once
 * and shared by every adapter instance. Subclasses must implement GetCellView.
 */
using System;
using System.Collections;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DranoNia.TableViews;
using DranoNia.TableViews.Colorizers;
using Object = Java.Lang.Object;
namespace DranoNia.TableViews
{
    [Register("de/dranonia/tableview/TableDataAdapter", DoNotGenerateAcw = true)]
    public abstract partial class TableDataAdapter : ArrayAdapter
    {
        /// <summary>
        /// Filled by JNIEnv.FindClass the first time class_ref is read. It is passed by ref so that
        /// later reads reuse the stored handle instead of looking the class up again.
        /// </summary>
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor_Landroid_content_Context_Lde_dranonia_tableview_TableColumnModel_Ljava_util_List_;
        static IntPtr id_ctor_Landroid_content_Context_ILjava_util_List_;
        static IntPtr id_ctor_Landroid_content_Context_Ljava_util_List_;
        static IntPtr id_ctor_Landroid_content_Context_arrayLjava_lang_Object_;
        /// <summary>
        /// Each callback delegate starts null and is created on its first request by its
        /// Get...Handler factory, then reused. Each method ID starts as IntPtr.Zero and is filled
        /// the first time its getter runs.
        /// </summary>
        static Delegate cb_getColumnCount;
        static Delegate cb_setColumnCount_I;
        static IntPtr id_getColumnCount;
        static IntPtr id_setColumnCount_I;
        static Delegate cb_getColumnModel;
        static Delegate cb_setColumnModel_Lde_dranonia_tableview_TableColumnModel_;
        static IntPtr id_getColumnModel;
        static IntPtr id_setColumnModel_Lde_dranonia_tableview_TableColumnModel_;
        static Delegate cb_getColumnWeightSum;
        static IntPtr id_getColumnWeightSum;
        static Delegate cb_getData;
        static IntPtr id_getData;
        static Delegate cb_getLayoutInflater;
        static IntPtr id_getLayoutInflater;
        static Delegate cb_getResources;
        static IntPtr id_getResources;
        static Delegate cb_getCellView_IILandroid_view_ViewGroup_;
        static Delegate cb_getColumnWeight_I;
        static IntPtr id_getColumnWeight_I;
        static Delegate cb_getRowData_I;
        static IntPtr id_getRowData_I;
        static Delegate cb_setColumnWeight_II;
        static IntPtr id_setColumnWeight_II;
        static Delegate cb_setRowColoriser_Lde_dranonia_tableview_colorizers_TableDataRowColorizer_;
        static IntPtr id_setRowColoriser_Lde_dranonia_tableview_colorizers_TableDataRowColorizer_;

        /// <summary>
        /// The Register attribute binds the Java getCellView(int, int, ViewGroup) returning View to
        /// the factory named as the third argument. Java calls reach
        /// n_GetCellView_IILandroid_view_ViewGroup_, which invokes this override and returns the
        /// view to Java as a new local handle.
        /// </summary>
        [Register("getCellView", "(IILandroid/view/ViewGroup;)Landroid/view/View;", "GetGetCellView_IILandroid_view_ViewGroup_Handler")]
        public abstract View GetCellView(int rowIndex, int columnIndex, ViewGroup parentView);

        /// <summary>
        /// Wraps an existing Java object. The transfer argument decides whether this wrapper takes
        /// over the JNI reference it is given or leaves it with the caller.
        /// </summary>
        protected TableDataAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java adapter; Java gets its own copy of the data list.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Ljava/util/List;)V", "")]
        public TableDataAdapter(Context context, IList data) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            IntPtr native_data = JavaList.ToLocalJniHandle(data);
            try
            {
                JValue[] __args = { new JValue(context), new JValue(native_data) };
                if (GetType() != typeof(TableDataAdapter))
                {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;Ljava/util/List;)V", __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;Ljava/util/List;)V", __args);
                    return;
                }
                if (id_ctor_Landroid_content_Context_Ljava_util_List_ == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;Ljava/util/List;)V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_util_List_, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_data);
            }
        }

        /// <summary>
        /// Evaluated on every access, but the ref field means the class is found only once.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("de/dranonia/tableview/TableDataAdapter", ref java_class_handle); }
        }

        /// <summary>
        /// The getters use ThresholdClass and ThresholdType to choose between a virtual and a
        /// nonvirtual Java call.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(TableDataAdapter); }
        }

        /// <summary>
        /// Creates the delegate lazily so the managed-to-native wrapper is built at most once. The
        /// same delegate object is returned on every later request.
        /// </summary>
        static Delegate GetGetColumnCountHandler()
        {
            if (cb_getColumnCount == null)
                cb_getColumnCount = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetColumnCount));
            return cb_getColumnCount;
        }

        static int n_GetColumnCount(IntPtr jnienv, IntPtr native__this)
        {
            // The receiver handle belongs to the Java caller, so DoNotTransfer stops the wrapper
            // from releasing it.
            TableDataAdapter adapter = Object.GetObject<TableDataAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return adapter.ColumnCount;
        }

        static Delegate GetSetColumnCount_IHandler()
        {
            if (cb_setColumnCount_I == null)
                cb_setColumnCount_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetColumnCount_I));
            return cb_setColumnCount_I;
        }

        static void n_SetColumnCount_I(IntPtr jnienv, IntPtr native__this, int columnCount)
        {
            TableDataAdapter adapter = Object.GetObject<TableDataAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            adapter.ColumnCount = columnCount;
        }

        /// <summary>
        /// This getter only runs the Java-side getColumnCount. Whether an override exists decides
        /// which implementation answers.
        /// </summary>
        protected virtual int ColumnCount
        {
            [Register("getColumnCount", "()I", "GetGetColumnCountHandler")]
            get
            {
                if (id_getColumnCount == IntPtr.Zero)
                    id_getColumnCount = JNIEnv.GetMethodID(class_ref, "getColumnCount", "()I");
                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getColumnCount);
                // The nonvirtual method ID is looked up against ThresholdClass on each call; it is
                // not stored in id_getColumnCount.
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getColumnCount", "()I"));
            }
            [Register("setColumnCount", "(I)V", "GetSetColumnCount_IHandler")]
            set
            {
                if (id_setColumnCount_I == IntPtr.Zero)
                    id_setColumnCount_I = JNIEnv.GetMethodID(class_ref, "setColumnCount", "(I)V");
                JValue[] __args = { new JValue(value) };
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setColumnCount_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setColumnCount", "(I)V"), __args);
            }
        }

        static Delegate GetGetColumnModelHandler()
        {
            if (cb_getColumnModel == null)
                cb_getColumnModel = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetColumnModel));
            return cb_getColumnModel;
        }

        static IntPtr n_GetColumnModel(IntPtr jnienv, IntPtr native__this)
        {
            TableDataAdapter adapter = Object.GetObject<TableDataAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java receives a new local reference to the model as the return value of its native
            // method.
            return JNIEnv.ToLocalJniHandle(adapter.ColumnModel);
        }

        static Delegate GetSetColumnModel_Lde_dranonia_tableview_TableColumnModel_Handler()
        {
            if (cb_setColumnModel_Lde_dranonia_tableview_TableColumnModel_ == null)
                cb_setColumnModel_Lde_dranonia_tableview_TableColumnModel_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetColumnModel_Lde_dranonia_tableview_TableColumnModel_));
            return cb_setColumnModel_Lde_dranonia_tableview_TableColumnModel_;
        }

        static void n_SetColumnModel_Lde_dranonia_tableview_TableColumnModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_columnModel)
        {
            TableDataAdapter adapter = Object.GetObject<TableDataAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument handle is also borrowed from Java, so it is wrapped without taking
            // ownership.
            TableColumnModel columnModel = Object.GetObject<TableColumnModel>(native_columnModel, JniHandleOwnership.DoNotTransfer);
            adapter.ColumnModel = columnModel;
        }

        protected virtual TableColumnModel ColumnModel
        {
            [Register("getColumnModel", "()Lde/dranonia/tableview/TableColumnModel;", "GetGetColumnModelHandler")]
            get
            {
                // Same lazy ID lookup and virtual-versus-nonvirtual choice as ColumnCount.
                if (id_getColumnModel == IntPtr.Zero)
                    id_getColumnModel = JNIEnv.GetMethodID(class_ref, "getColumnModel", "()Lde/dranonia/tableview/TableColumnModel;");
                if (GetType() == ThresholdType)
                    return Object.GetObject<TableColumnModel>(JNIEnv.CallObjectMethod(Handle, id_getColumnModel), JniHandleOwnership.TransferLocalRef);
                return Object.GetObject<TableColumnModel>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getColumnModel", "()Lde/dranonia/tableview/TableColumnModel;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setColumnModel", "(Lde/dranonia/tableview/TableColumnModel;)V", "GetSetColumnModel_Lde_dranonia_tableview_TableColumnModel_Handler")]
            set
            {
                if (id_setColumnModel_Lde_dranonia_tableview_TableColumnModel_ == IntPtr.Zero)
                    id_setColumnModel_Lde_dranonia_tableview_TableColumnModel_ = JNIEnv.GetMethodID(class_ref, "setColumnModel", "(Lde/dranonia/tableview/TableColumnModel;)V");
                JValue[] __args = { new JValue(value) };
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setColumnModel_Lde_dranonia_tableview_TableColumnModel_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setColumnModel", "(Lde/dranonia/tableview/TableColumnModel;)V"), __args);
            }
        }

        static Delegate GetGetColumnWeightSumHandler()
        {
            if (cb_getColumnWeightSum == null)
                cb_getColumnWeightSum = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetColumnWeightSum));
            return cb_getColumnWeightSum;
        }

        static int n_GetColumnWeightSum(IntPtr jnienv, IntPtr native__this)
        {
            TableDataAdapter adapter = Object.GetObject<TableDataAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java reads the total weight through this callback. A subclass that overrides
            // ColumnWeightSum therefore changes the value the Java side sees.
            return adapter.ColumnWeightSum;
        }

        protected virtual int ColumnWeightSum
        {
            [Register("getColumnWeightSum", "()I", "GetGetColumnWeightSumHandler")]
            get
            {
                if (id_getColumnWeightSum == IntPtr.Zero)
                    id_getColumnWeightSum = JNIEnv.GetMethodID(class_ref, "getColumnWeightSum", "()I");
                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getColumnWeightSum);
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getColumnWeightSum", "()I"));
            }
        }

        static Delegate GetGetDataHandler()
        {
            if (cb_getData == null)
                cb_getData = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetData));
            return cb_getData;
        }

        static IntPtr n_GetData(IntPtr jnienv, IntPtr native__this)
        {
            TableDataAdapter adapter = Object.GetObject<TableDataAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed IList is turned into a Java list handle for the Java caller.
            return JavaList.ToLocalJniHandle(adapter.Data);
        }

        /**
         * @return all the row data of this table
         */
        public virtual IList Data
        {
            // The Java list comes back wrapped as an IList through JavaList.FromJniHandle, which
            // takes ownership of the local reference.
            [Register("getData", "()Ljava/util/List;", "GetGetDataHandler")]
            get
            {
                if (id_getData == IntPtr.Zero)
                    id_getData = JNIEnv.GetMethodID(class_ref, "getData", "()Ljava/util/List;");
                if (GetType() == ThresholdType)
                    return JavaList.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getData), JniHandleOwnership.TransferLocalRef);
                return JavaList.FromJniHandle(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getData", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetLayoutInflaterHandler()
        {
            if (cb_getLayoutInflater == null)
                cb_getLayoutInflater = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetLayoutInflater));
            return cb_getLayoutInflater;
        }

        static IntPtr n_GetLayoutInflater(IntPtr jnienv, IntPtr native__this)
        {
            TableDataAdapter adapter = Object.GetObject<TableDataAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java gets a local handle to whatever inflater the managed property returns,
            // including a subclass override.
            return JNIEnv.ToLocalJniHandle(adapter.LayoutInflater);
        }

        /// <summary>
        /// Same call pattern as ColumnModel, but public, so callers outside the class hierarchy can
        /// reach the inflater.
        /// </summary>
        public virtual LayoutInflater LayoutInflater
        {
            [Register("getLayoutInflater", "()Landroid/view/LayoutInflater;", "GetGetLayoutInflaterHandler")]
            get
            {
                if (id_getLayoutInflater == IntPtr.Zero)
                    id_getLayoutInflater = JNIEnv.GetMethodID(class_ref, "getLayoutInflater", "()Landroid/view/LayoutInflater;");
                if (GetType() == ThresholdType)
                    return Object.GetObject<LayoutInflater>(JNIEnv.CallObjectMethod(Handle, id_getLayoutInflater), JniHandleOwnership.TransferLocalRef);
                return Object.GetObject<LayoutInflater>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getLayoutInflater", "()Landroid/view/LayoutInflater;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetResourcesHandler()
        {
            if (cb_getResources == null)
                cb_getResources = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetResources));
            return cb_getResources;
        }

        static IntPtr n_GetResources(IntPtr jnienv, IntPtr native__this)
        {
            TableDataAdapter adapter = Object.GetObject<TableDataAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same forwarding as n_GetLayoutInflater, applied to the Resources property.
            return JNIEnv.ToLocalJniHandle(adapter.Resources);
        }

        /// <summary>
        /// Public like LayoutInflater and built on the same lazy ID and dispatch choice.
        /// </summary>
        public virtual Resources Resources
        {
            [Register("getResources", "()Landroid/content/res/Resources;", "GetGetResourcesHandler")]
            get
            {
                if (id_getResources == IntPtr.Zero)
                    id_getResources = JNIEnv.GetMethodID(class_ref, "getResources", "()Landroid/content/res/Resources;");
                if (GetType() == ThresholdType)
                    return Object.GetObject<Resources>(JNIEnv.CallObjectMethod(Handle, id_getResources), JniHandleOwnership.TransferLocalRef);
                return Object.GetObject<Resources>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getResources", "()Landroid/content/res/Resources;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetCellView_IILandroid_view_ViewGroup_Handler()
        {
            if (cb_getCellView_IILandroid_view_ViewGroup_ == null)
                cb_getCellView_IILandroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr>(n_GetCellView_IILandroid_view_ViewGroup_));
            return cb_getCellView_IILandroid_view_ViewGroup_;
        }

        /// <summary>
        /// Both the receiver and the parent view are borrowed from Java. Only the returned cell
        /// view becomes a new local reference that Java takes on return.
        /// </summary>
        static IntPtr n_GetCellView_IILandroid_view_ViewGroup_(IntPtr jnienv, IntPtr native__this, int rowIndex, int columnIndex, IntPtr native_parentView)
        {
            TableDataAdapter adapter = Object.GetObject<TableDataAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ViewGroup parentView = Object.GetObject<ViewGroup>(native_parentView, JniHandleOwnership.DoNotTransfer);
            // rowIndex and columnIndex are passed to the abstract override unchanged. Which view
            // is produced for a given pair is decided only by the subclass.
            return JNIEnv.ToLocalJniHandle(adapter.GetCellView(rowIndex, columnIndex, parentView));
        }

        static Delegate GetGetColumnWeight_IHandler()
        {
            if (cb_getColumnWeight_I == null)
                cb_getColumnWeight_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, int>(n_GetColumnWeight_I));
            return cb_getColumnWeight_I;
        }

        /// <summary>
        /// The column index arrives from Java unchanged, and the int result goes straight back with
        /// no conversion.
        /// </summary>
        static int n_GetColumnWeight_I(IntPtr jnienv, IntPtr native__this, int columnIndex)
        {
            TableDataAdapter adapter = Object.GetObject<TableDataAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return adapter.GetColumnWeight(columnIndex);
        }

        [Register("getColumnWeight", "(I)I", "GetGetColumnWeight_IHandler")]
        protected virtual int GetColumnWeight(int columnIndex)
        {
            if (id_getColumnWeight_I == IntPtr.Zero)
                id_getColumnWeight_I = JNIEnv.GetMethodID(class_ref, "getColumnWeight", "(I)I");
            JValue[] __args = { new JValue(columnIndex) };
            if (GetType() == ThresholdType)
                return JNIEnv.CallIntMethod(Handle, id_getColumnWeight_I, __args);
            return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getColumnWeight", "(I)I"), __args);
        }

        static Delegate GetGetRowData_IHandler()
        {
            if (cb_getRowData_I == null)
                cb_getRowData_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, IntPtr>(n_GetRowData_I));
            return cb_getRowData_I;
        }

        static IntPtr n_GetRowData_I(IntPtr jnienv, IntPtr native__this, int rowIndex)
        {
            TableDataAdapter adapter = Object.GetObject<TableDataAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The row object from GetRowData is returned to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(adapter.GetRowData(rowIndex));
        }

        /// <summary>
        /// The row at that index in the table's own list, which sorting reorders.
        /// </summary>
        [Register("getRowData", "(I)Ljava/lang/Object;", "GetGetRowData_IHandler")]
        public virtual Object GetRowData(int rowIndex)
        {
            if (id_getRowData_I == IntPtr.Zero)
                id_getRowData_I = JNIEnv.GetMethodID(class_ref, "getRowData", "(I)Ljava/lang/Object;");
            JValue[] __args = { new JValue(rowIndex) };
            if (GetType() == ThresholdType)
                return Object.GetObject<Object>(JNIEnv.CallObjectMethod(Handle, id_getRowData_I, __args), JniHandleOwnership.TransferLocalRef);
            return Object.GetObject<Object>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getRowData", "(I)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetSetColumnWeight_IIHandler()
        {
            if (cb_setColumnWeight_II == null)
                cb_setColumnWeight_II = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int>(n_SetColumnWeight_II));
            return cb_setColumnWeight_II;
        }

        /// <summary>
        /// Both ints are forwarded unchanged to SetColumnWeight. Range rules on the index, if any,
        /// belong to that method.
        /// </summary>
        static void n_SetColumnWeight_II(IntPtr jnienv, IntPtr native__this, int columnIndex, int columnWeight)
        {
            TableDataAdapter adapter = Object.GetObject<TableDataAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            adapter.SetColumnWeight(columnIndex, columnWeight);
        }

        [Register("setColumnWeight", "(II)V", "GetSetColumnWeight_IIHandler")]
        protected virtual void SetColumnWeight(int columnIndex, int columnWeight)
        {
            if (id_setColumnWeight_II == IntPtr.Zero)
                id_setColumnWeight_II = JNIEnv.GetMethodID(class_ref, "setColumnWeight", "(II)V");
            JValue[] __args = { new JValue(columnIndex), new JValue(columnWeight) };
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_setColumnWeight_II, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setColumnWeight", "(II)V"), __args);
        }

        static Delegate GetSetRowColoriser_Lde_dranonia_tableview_colorizers_TableDataRowColorizer_Handler()
        {
            if (cb_setRowColoriser_Lde_dranonia_tableview_colorizers_TableDataRowColorizer_ == null)
                cb_setRowColoriser_Lde_dranonia_tableview_colorizers_TableDataRowColorizer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetRowColoriser_Lde_dranonia_tableview_colorizers_TableDataRowColorizer_));
            return cb_setRowColoriser_Lde_dranonia_tableview_colorizers_TableDataRowColorizer_;
        }

        static void n_SetRowColoriser_Lde_dranonia_tableview_colorizers_TableDataRowColorizer_(IntPtr jnienv, IntPtr native__this, IntPtr native_rowColorizer)
        {
            TableDataAdapter adapter = Object.GetObject<TableDataAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java colorizer is wrapped through the ITableDataRowColorizer interface so that
            // managed code can call it without knowing its concrete Java class.
            ITableDataRowColorizer rowColorizer = Object.GetObject<ITableDataRowColorizer>(native_rowColorizer, JniHandleOwnership.DoNotTransfer);
            adapter.SetRowColoriser(rowColorizer);
        }

        [Register("setRowColoriser", "(Lde/dranonia/tableview/colorizers/TableDataRowColorizer;)V", "GetSetRowColoriser_Lde_dranonia_tableview_colorizers_TableDataRowColorizer_Handler")]
        public virtual void SetRowColoriser(ITableDataRowColorizer rowColorizer)
        {
            if (id_setRowColoriser_Lde_dranonia_tableview_colorizers_TableDataRowColorizer_ == IntPtr.Zero)
                id_setRowColoriser_Lde_dranonia_tableview_colorizers_TableDataRowColorizer_ = JNIEnv.GetMethodID(class_ref, "setRowColoriser", "(Lde/dranonia/tableview/colorizers/TableDataRowColorizer;)V");
            JValue[] __args = { new JValue(rowColorizer) };
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_setRowColoriser_Lde_dranonia_tableview_colorizers_TableDataRowColorizer_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setRowColoriser", "(Lde/dranonia/tableview/colorizers/TableDataRowColorizer;)V"), __args);
        }
    }
}
