/*
 * Binds a Java interface to C# so that callers can supply an int color for a table row, given its
 * index and data object.
 */
using System;

using Android.Runtime;
using DranoNia.TableViews.Colorizers;

namespace DranoNia.TableViews.Colorizers
{
    [Register("de/dranonia/tableview/colorizers/TableDataRowColorizer", "", "DranoNia.TableViews.Colorizers.ITableDataRowColorizerInvoker")]
    public interface ITableDataRowColorizer : IJavaObject, IDisposable
    {

        /// <summary>
        /// The JNI signature maps to Java getRowColor(int, Object), which returns int; the invoker
        /// class named here handles the calls.
        /// </summary>
        [Register("getRowColor", "(ILjava/lang/Object;)I", "GetGetRowColor_ILjava_lang_Object_Handler:DranoNia.TableViews.Colorizers.ITableDataRowColorizerInvoker, SortableTableView")]
        int GetRowColor(int rowIndex, Java.Lang.Object rowData);

    }
}
