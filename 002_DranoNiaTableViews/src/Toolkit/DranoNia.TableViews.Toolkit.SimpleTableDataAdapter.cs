/*
 * Wraps the toolkit's Java SimpleTableDataAdapter as a sealed TableDataAdapter, so C# can hold
 * instances created in Java. It keeps its own Java class reference, and ThresholdType matches its
 * own type, so inherited members always make virtual JNI calls on it.
 */
using System;
using Android.Runtime;

namespace DranoNia.TableViews.Toolkit {

	// Metadata.xml XPath class reference: path="/api/package[@name='de.dranonia.tableview.toolkit']/class[@name='SimpleTableDataAdapter']"
	[global::Android.Runtime.Register ("de/dranonia/tableview/toolkit/SimpleTableDataAdapter", DoNotGenerateAcw=true)]
	public sealed partial class SimpleTableDataAdapter : global::DranoNia.TableViews.TableDataAdapter {

		internal static new IntPtr java_class_handle;
		static IntPtr id_ctor_Landroid_content_Context_arrayarrayLjava_lang_String_;
		static IntPtr id_ctor_Landroid_content_Context_Ljava_util_List_;
		static IntPtr id_getCellView_IILandroid_view_ViewGroup_;
		static IntPtr id_setPaddingBottom_I;
		static IntPtr id_setPaddingLeft_I;
		static IntPtr id_setPaddingRight_I;
		static IntPtr id_setPaddingTop_I;
		static IntPtr id_setPaddings_IIII;
		static IntPtr id_setTextColor_I;
		static IntPtr id_setTextSize_I;
		static IntPtr id_setTypeface_I;

		/// <summary>
		/// Declared with new to hide the base class_ref and java_class_handle, so lookups here
		/// resolve against the toolkit class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("de/dranonia/tableview/toolkit/SimpleTableDataAdapter", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SimpleTableDataAdapter); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java instance; transfer decides who owns
		/// javaReference.
		/// </summary>
		internal SimpleTableDataAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.dranonia.tableview.toolkit']/class[@name='SimpleTableDataAdapter']/method[@name='getCellView' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.view.ViewGroup']]"
		[Register ("getCellView", "(IILandroid/view/ViewGroup;)Landroid/view/View;", "")]
		public override unsafe global::Android.Views.View GetCellView (int rowIndex, int columnIndex, global::Android.Views.ViewGroup parentView)
		{
			if (id_getCellView_IILandroid_view_ViewGroup_ == IntPtr.Zero)
				id_getCellView_IILandroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "getCellView", "(IILandroid/view/ViewGroup;)Landroid/view/View;");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (rowIndex);
				__args [1] = new JValue (columnIndex);
				__args [2] = new JValue (parentView);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCellView_IILandroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
