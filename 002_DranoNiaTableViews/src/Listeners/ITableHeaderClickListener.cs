/*
 * Binds a Java interface to C# so that code can react to a click on a table header column.
 */
using System;

using Android.Runtime;
using DranoNia.TableViews.Listeners;

namespace DranoNia.TableViews.Listeners
{
    [Register("de/dranonia/tableview/listeners/TableHeaderClickListener", "", "DranoNia.TableViews.Listeners.ITableHeaderClickListenerInvoker")]
    public interface ITableHeaderClickListener : IJavaObject, IDisposable
    {

        /// <summary>
        /// The signature (I)V means only the column index is passed and no result is returned.
        /// </summary>
        [Register("onHeaderClicked", "(I)V", "GetOnHeaderClicked_IHandler:DranoNia.TableViews.Listeners.ITableHeaderClickListenerInvoker, SortableTableView")]
        void OnHeaderClicked(int columnIndex);

    }
}
