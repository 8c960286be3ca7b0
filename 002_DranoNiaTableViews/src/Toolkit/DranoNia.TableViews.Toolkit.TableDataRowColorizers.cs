/*
 * Wraps the Java TableDataRowColorizers toolkit class so C# code can create and hold instances.
 * The constructor creates the Java object in two steps, allocation and then the Java constructor,
 * and picks the path by whether the managed type is exactly this class.
 */
using System;
using Android.Runtime;

namespace DranoNia.TableViews.Toolkit {

	// Metadata.xml XPath class reference: path="/api/package[@name='de.dranonia.tableview.toolkit']/class[@name='TableDataRowColorizers']"
	[global::Android.Runtime.Register ("de/dranonia/tableview/toolkit/TableDataRowColorizers", DoNotGenerateAcw=true)]
	public sealed partial class TableDataRowColorizers : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		// Metadata.xml XPath method reference: path="/api/package[@name='de.dranonia.tableview.toolkit']/class[@name='TableDataRowColorizers']/constructor[@name='TableDataRowColorizers' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public TableDataRowColorizers () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once when a Java object is already attached, for example when the runtime
			// is activating this wrapper for an instance Java created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created from its own type so the matching Java class is
				// instantiated.
				if (GetType () != typeof (TableDataRowColorizers)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The exact-type path uses the cached "<init>" ID against class_ref; the handle is
				// set before FinishCreateInstance runs the Java constructor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_alternatingRows_II;
		static IntPtr id_similarRowColor_I;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("de/dranonia/tableview/toolkit/TableDataRowColorizers", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TableDataRowColorizers); }
		}

		internal TableDataRowColorizers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.dranonia.tableview.toolkit']/class[@name='TableDataRowColorizers']/method[@name='alternatingRows' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("alternatingRows", "(II)Lde/dranonia/tableview/colorizers/TableDataRowColorizer;", "")]
		public static unsafe global::DranoNia.TableViews.Colorizers.ITableDataRowColorizer AlternatingRows (int evenRowColor, int oddRowColor)
		{
			if (id_alternatingRows_II == IntPtr.Zero)
				id_alternatingRows_II = JNIEnv.GetStaticMethodID (class_ref, "alternatingRows", "(II)Lde/dranonia/tableview/colorizers/TableDataRowColorizer;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (evenRowColor);
				__args [1] = new JValue (oddRowColor);
				return global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.Colorizers.ITableDataRowColorizer> (JNIEnv.CallStaticObjectMethod (class_ref, id_alternatingRows_II, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
