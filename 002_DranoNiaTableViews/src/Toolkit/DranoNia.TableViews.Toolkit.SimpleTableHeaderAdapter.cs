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

	}
}
