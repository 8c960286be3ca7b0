/*
 * Concrete wrapper for Java adapter objects that have no C# subclass, since the abstract base
 * cannot be created directly.
 */
using System;

using Android.Content.Res;
using Android.Runtime;
using Android.Views;

using DranoNia.TableViews.Colorizers;

using Object = Java.Lang.Object;

namespace DranoNia.TableViews
{
	[Register("de/dranonia/tableview/TableDataAdapter", DoNotGenerateAcw = true)]
	internal partial class TableDataAdapterInvoker : TableDataAdapter
	{
		static IntPtr id_getCellView_IILandroid_view_ViewGroup_;

		public TableDataAdapterInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		/// <summary>
		/// Matching the runtime type means the getters always use virtual Java calls.
		/// </summary>
		protected override Type ThresholdType
		{
			get { return typeof(TableDataAdapterInvoker); }
		}

		[Register("getCellView", "(IILandroid/view/ViewGroup;)Landroid/view/View;", "GetGetCellView_IILandroid_view_ViewGroup_Handler")]
		public override View GetCellView(int rowIndex, int columnIndex, ViewGroup parentView)
		{
			if (id_getCellView_IILandroid_view_ViewGroup_ == IntPtr.Zero)
				id_getCellView_IILandroid_view_ViewGroup_ = JNIEnv.GetMethodID(class_ref, "getCellView", "(IILandroid/view/ViewGroup;)Landroid/view/View;");
			JValue[] __args = { new JValue(rowIndex), new JValue(columnIndex), new JValue(parentView) };
			return Object.GetObject<View>(JNIEnv.CallObjectMethod(Handle, id_getCellView_IILandroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
