/*
 * Wraps the Java enum SortState for managed code. The properties NotSortable, Sortable, SortedAsc
 * and SortedDesc each read the static field of the same name through JNI. Each property resolves
 * its field ID on first access, caches it in a static field, and reads the field's value again on
 * every access. class_ref finds the Java class by name and stores the result in java_class_handle,
 * and every field, method and threshold lookup goes through it. Values calls the Java values()
 * method and converts the returned Java array into a managed SortState array.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace DranoNia.TableViews
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='de.dranonia.tableview']/interface[@name='SortState']"
	[global::Android.Runtime.Register("de/dranonia/tableview/SortState", DoNotGenerateAcw=true)]
	public sealed partial class SortState : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='de.dranonia.tableview']/interface[@name='SortState']/field[@name='NOT_SORTABLE']"
		[Register ("NOT_SORTABLE")]
		public static global::DranoNia.TableViews.SortState NotSortable {
			get {
				// The field ID is fetched once and kept; the enum value itself is read from Java
				// again on every access.
				if (NOT_SORTABLE_jfieldId == IntPtr.Zero)
					NOT_SORTABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_SORTABLE", "Lde/dranonia/tableview/SortState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NOT_SORTABLE_jfieldId);
				// GetStaticObjectField returns a local reference, and TransferLocalRef gives it to
				// the wrapper so that it is released there rather than left in the native frame.
				return global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.SortState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Zero until NotSortable is first read; it is shared by all callers because it is static.
		/// </summary>
		static IntPtr NOT_SORTABLE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='de.dranonia.tableview']/interface[@name='SortState']/field[@name='SORTABLE']"
		[Register ("SORTABLE")]
		public static global::DranoNia.TableViews.SortState Sortable {
			get {
				if (SORTABLE_jfieldId == IntPtr.Zero)
					SORTABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SORTABLE", "Lde/dranonia/tableview/SortState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SORTABLE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.SortState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr SORTABLE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='de.dranonia.tableview']/interface[@name='SortState']/field[@name='SORTED_ASC']"
		[Register ("SORTED_ASC")]
		public static global::DranoNia.TableViews.SortState SortedAsc {
			get {
				if (SORTED_ASC_jfieldId == IntPtr.Zero)
					SORTED_ASC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SORTED_ASC", "Lde/dranonia/tableview/SortState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SORTED_ASC_jfieldId);
				return global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.SortState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr SORTED_ASC_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='de.dranonia.tableview']/interface[@name='SortState']/field[@name='SORTED_DESC']"
		[Register ("SORTED_DESC")]
		public static global::DranoNia.TableViews.SortState SortedDesc {
			get {
				if (SORTED_DESC_jfieldId == IntPtr.Zero)
					SORTED_DESC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SORTED_DESC", "Lde/dranonia/tableview/SortState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SORTED_DESC_jfieldId);
				return global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.SortState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr SORTED_DESC_jfieldId;

		/// <summary>
		/// Only code in this assembly creates instances, always from an existing Java reference;
		/// managed code cannot make new enum constants.
		/// </summary>
		internal SortState (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Filled by FindClass on the first access to class_ref and reused on later accesses.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass store the class it finds there,
				// so later accesses reuse it.
				return JNIEnv.FindClass ("de/dranonia/tableview/SortState", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the enum's Java class, which is resolved through class_ref like every other
		/// lookup in this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SortState); }
		}

		static IntPtr id_valueOf_Ljava_lang_String_;

		static IntPtr id_values;
		[Register ("values", "()[Lde/dranonia/tableview/SortState;", "")]
		public static global::DranoNia.TableViews.SortState[] Values ()
		{
			// The static method ID is resolved on the first call; the signature returns an array
			// of SortState.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lde/dranonia/tableview/SortState;");
			// Each call fetches a new Java array, takes ownership of its local reference, and
			// converts it into a fresh managed array of SortState wrappers.
			return (global::DranoNia.TableViews.SortState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::DranoNia.TableViews.SortState));
		}
	}
}
