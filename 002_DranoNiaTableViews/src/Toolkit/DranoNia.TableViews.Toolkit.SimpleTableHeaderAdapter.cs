/*
 * Wraps the toolkit's Java SimpleTableHeaderAdapter as a sealed subclass of TableHeaderAdapter.
 * Inherited members such as ColumnCount and Context compare GetType() with this class's
 * ThresholdType, so they always dispatch virtually into the Java object.
 */
using System;
using Android.Runtime;

namespace DranoNia.TableViews.Toolkit {

	// Metadata.xml XPath class reference: path="/api/package[@name='de.dranonia.tableview.toolkit']/class[@name='SimpleTableHeaderAdapter']"
	[global::Android.Runtime.Register ("de/dranonia/tableview/toolkit/SimpleTableHeaderAdapter", DoNotGenerateAcw=true)]
	public sealed partial class SimpleTableHeaderAdapter : global::DranoNia.TableViews.TableHeaderAdapter {

		internal static new IntPtr java_class_handle;
		static IntPtr id_ctor_Landroid_content_Context_arrayLjava_lang_String_;
		static IntPtr id_getHeaderView_ILandroid_view_ViewGroup_;
		static IntPtr id_setPaddingBottom_I;
		static IntPtr id_setPaddingLeft_I;
		static IntPtr id_setPaddingRight_I;
		static IntPtr id_setPaddingTop_I;
		static IntPtr id_setPaddings_IIII;
		static IntPtr id_setTextColor_I;
		static IntPtr id_setTextSize_I;
		static IntPtr id_setTypeface_I;

		/// <summary>
		/// Declared with new to hide TableHeaderAdapter.class_ref, so lookups resolve against the
		/// toolkit class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("de/dranonia/tableview/toolkit/SimpleTableHeaderAdapter", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Sealed, so GetType() always equals this value and the nonvirtual branch in the base
		/// getters never runs.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SimpleTableHeaderAdapter); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java instance.
		/// </summary>
		internal SimpleTableHeaderAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='de.dranonia.tableview.toolkit']/class[@name='SimpleTableHeaderAdapter']/constructor[@name='SimpleTableHeaderAdapter' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String...']]"
		[Register (".ctor", "(Landroid/content/Context;[Ljava/lang/String;)V", "")]
		public unsafe SimpleTableHeaderAdapter (global::Android.Content.Context context, params string[] headers) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_headers = JNIEnv.NewArray (headers);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_headers);
				if (id_ctor_Landroid_content_Context_arrayLjava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;[Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_arrayLjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Landroid_content_Context_arrayLjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_headers);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.dranonia.tableview.toolkit']/class[@name='SimpleTableHeaderAdapter']/method[@name='getHeaderView' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.ViewGroup']]"
		[Register ("getHeaderView", "(ILandroid/view/ViewGroup;)Landroid/view/View;", "")]
		public override unsafe global::Android.Views.View GetHeaderView (int columnIndex, global::Android.Views.ViewGroup parentView)
		{
			if (id_getHeaderView_ILandroid_view_ViewGroup_ == IntPtr.Zero)
				id_getHeaderView_ILandroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "getHeaderView", "(ILandroid/view/ViewGroup;)Landroid/view/View;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (columnIndex);
				__args [1] = new JValue (parentView);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getHeaderView_ILandroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.dranonia.tableview.toolkit']/class[@name='SimpleTableHeaderAdapter']/method[@name='setTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTextColor", "(I)V", "")]
		public unsafe void SetTextColor (int textColor)
		{
			if (id_setTextColor_I == IntPtr.Zero)
				id_setTextColor_I = JNIEnv.GetMethodID (class_ref, "setTextColor", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (textColor);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setTextColor_I, __args);
			} finally {
			}
		}

	}
}
