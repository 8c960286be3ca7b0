/*
 * Binds a Java interface to C# that maps a SortState value to an int view resource.
 */
using System;

using Android.Runtime;
using DranoNia.TableViews.Providers;

namespace DranoNia.TableViews.Providers
{
    [Register("de/dranonia/tableview/providers/SortStateViewProvider", "", "DranoNia.TableViews.Providers.ISortStateViewProviderInvoker")]
    public interface ISortStateViewProvider : IJavaObject, IDisposable
    {

        /// <summary>
        /// The JNI signature takes the Java type de.dranonia.tableview.SortState as its only
        /// argument and returns an int, which reaches C# as GetSortStateViewResource.
        /// </summary>
        [Register("getSortStateViewResource", "(Lde/dranonia/tableview/SortState;)I", "GetGetSortStateViewResource_Lde_dranonia_tableview_SortState_Handler:DranoNia.TableViews.Providers.ISortStateViewProviderInvoker, SortableTableView")]
        int GetSortStateViewResource(SortState state);

    }
}
