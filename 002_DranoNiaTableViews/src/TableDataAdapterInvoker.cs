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
	}
}
