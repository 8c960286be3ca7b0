/*
 * Binds a Java click-listener interface to C#, which reports a clicked row's index together with
 * that row's data object.
 */
using System;

using Android.Runtime;
using DranoNia.TableViews.Listeners;

namespace DranoNia.TableViews.Listeners
{
    [Register("de/dranonia/tableview/listeners/TableDataClickListener", "", "DranoNia.TableViews.Listeners.ITableDataClickListenerInvoker")]
    public interface ITableDataClickListener : IJavaObject, IDisposable
    {

        /// <summary>
        /// The signature (ILjava/lang/Object;)V means Java onDataClicked takes an int and an Object
        /// and returns nothing.
        /// </summary>
        [Register("onDataClicked", "(ILjava/lang/Object;)V", "GetOnDataClicked_ILjava_lang_Object_Handler:DranoNia.TableViews.Listeners.ITableDataClickListenerInvoker, SortableTableView")]
        void OnDataClicked(int rowIndex, Java.Lang.Object clickedData);

    }
}
