/*
 * Maps the two Java package names to lookup functions so the Java.Interop TypeManager can find the
 * managed type for a Java class name. Each package has a table of "javaName:managedName" strings,
 * built on its first lookup. Lookup searches that table and resolves the managed name with
 * Type.GetType.
 */
namespace Java.Interop {

#pragma warning disable 1591

	partial class __TypeRegistrations {
		/// <summary>
		/// Left null until the first lookup for the matching package, then filled and reused.
		/// </summary>
		static string[] package_de_dranonia_tableview_mappings;
		static string[] package_de_dranonia_tableview_toolkit_mappings;

		/// <summary>
		/// The two arrays are paired by position: the first package string uses the first lookup
		/// function, and so on.
		/// </summary>
		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (
					new string[]  {
							"de/dranonia/tableview",
							"de/dranonia/tableview/toolkit",
					},
					new global::System.Converter<string, global::System.Type>[]  {
							lookup_de_dranonia_tableview_package,
							lookup_de_dranonia_tableview_toolkit_package,
					}
			);
		}

		/// <summary>
		/// Returns null when the Java name is not in the table, and also when Type.GetType cannot
		/// resolve the managed name.
		/// </summary>
		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			string t = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null)
				return null;
			return global::System.Type.GetType (t);
		}

		static global::System.Type lookup_de_dranonia_tableview_package (string klass)
		{
			// The table is built only on the first call. For example,
			// "de/dranonia/tableview/TableView" maps to "DranoNia.TableViews.TableView", which
			// Type.GetType then resolves.
			if (package_de_dranonia_tableview_mappings == null) {
				package_de_dranonia_tableview_mappings = new string[] {
					"de/dranonia/tableview/BuildConfig:DranoNia.TableViews.BuildConfig",
					"de/dranonia/tableview/SortState:DranoNia.TableViews.SortState",
					"de/dranonia/tableview/SortableTableView:DranoNia.TableViews.SortableTableView",
					"de/dranonia/tableview/TableColumnModel:DranoNia.TableViews.TableColumnModel",
					"de/dranonia/tableview/TableDataAdapter:DranoNia.TableViews.TableDataAdapter",
					"de/dranonia/tableview/TableDataRowLayout:DranoNia.TableViews.TableDataRowLayout",
					"de/dranonia/tableview/TableHeaderAdapter:DranoNia.TableViews.TableHeaderAdapter",
					"de/dranonia/tableview/TableView:DranoNia.TableViews.TableView",
				};
			}
			return Lookup (package_de_dranonia_tableview_mappings, klass);
		}

		static global::System.Type lookup_de_dranonia_tableview_toolkit_package (string klass)
		{
			// Same lazy fill for the toolkit package; its Java names carry the toolkit suffix, so
			// they never match entries in the base package table.
			if (package_de_dranonia_tableview_toolkit_mappings == null) {
				package_de_dranonia_tableview_toolkit_mappings = new string[] {
					"de/dranonia/tableview/toolkit/SimpleTableDataAdapter:DranoNia.TableViews.Toolkit.SimpleTableDataAdapter",
					"de/dranonia/tableview/toolkit/SimpleTableHeaderAdapter:DranoNia.TableViews.Toolkit.SimpleTableHeaderAdapter",
					"de/dranonia/tableview/toolkit/SortStateViewProviders:DranoNia.TableViews.Toolkit.SortStateViewProviders",
					"de/dranonia/tableview/toolkit/TableDataRowColorizers:DranoNia.TableViews.Toolkit.TableDataRowColorizers",
				};
			}
			return Lookup (package_de_dranonia_tableview_toolkit_mappings, klass);
		}
	}
#pragma warning restore 1591
}
