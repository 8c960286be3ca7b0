/*
 * Binds the Java row view that a table's data cells are made in. A data adapter's getCellView gets
 * it as the parent view and can have it draw a text cell.
 */
using System;
using Android.Runtime;

namespace DranoNia.TableViews {

	// Metadata.xml XPath class reference: path="/api/package[@name='de.dranonia.tableview']/class[@name='TableDataRowLayout']"
	[global::Android.Runtime.Register ("de/dranonia/tableview/TableDataRowLayout", DoNotGenerateAcw=true)]
	public partial class TableDataRowLayout : global::Android.Widget.LinearLayout {

		/// <summary>
		/// Global class handle that FindClass fills in through class_ref on first use; it is
		/// static, so every instance shares it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("de/dranonia/tableview/TableDataRowLayout", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the Java class ends and managed subclasses
		/// begin. DrawTextCell compares GetType() with ThresholdType to choose between a virtual
		/// call and a nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TableDataRowLayout); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over ownership of javaReference.
		/// </summary>
		protected TableDataRowLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Held in a static so the delegate is built once and stays reachable for as long as Java
		/// may call it.
		/// </summary>
		static Delegate cb_drawTextCell_Ljava_lang_String_Lde_dranonia_tableview_TableDataAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on DrawTextCell names this method, and the runtime uses it to
		/// route Java's drawTextCell into a managed override.
		/// </summary>
		static Delegate GetDrawTextCell_Ljava_lang_String_Lde_dranonia_tableview_TableDataAdapter_Handler ()
		{
			if (cb_drawTextCell_Ljava_lang_String_Lde_dranonia_tableview_TableDataAdapter_ == null)
				cb_drawTextCell_Ljava_lang_String_Lde_dranonia_tableview_TableDataAdapter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DrawTextCell_Ljava_lang_String_Lde_dranonia_tableview_TableDataAdapter_);
			return cb_drawTextCell_Ljava_lang_String_Lde_dranonia_tableview_TableDataAdapter_;
		}

		static IntPtr n_DrawTextCell_Ljava_lang_String_Lde_dranonia_tableview_TableDataAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text, IntPtr native_tableDataAdapter)
		{
			// All three handles belong to the calling Java frame, so DoNotTransfer keeps the
			// wrappers from deleting them.
			global::DranoNia.TableViews.TableDataRowLayout __this = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableDataRowLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			global::DranoNia.TableViews.TableDataAdapter tableDataAdapter = global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.TableDataAdapter> (native_tableDataAdapter, JniHandleOwnership.DoNotTransfer);
			// The TextView that DrawTextCell returns is turned into a local reference so Java
			// receives it as the method result.
			return JNIEnv.ToLocalJniHandle (__this.DrawTextCell (text, tableDataAdapter));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for drawTextCell; it stays zero until the first DrawTextCell call and is
		/// reused after that.
		/// </summary>
		static IntPtr id_drawTextCell_Ljava_lang_String_Lde_dranonia_tableview_TableDataAdapter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='de.dranonia.tableview']/class[@name='TableDataRowLayout']/method[@name='drawTextCell' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='de.dranonia.tableview.TableDataAdapter']]"
		[Register ("drawTextCell", "(Ljava/lang/String;Lde/dranonia/tableview/TableDataAdapter;)Landroid/widget/TextView;", "GetDrawTextCell_Ljava_lang_String_Lde_dranonia_tableview_TableDataAdapter_Handler")]
		public virtual unsafe global::Android.Widget.TextView DrawTextCell (string text, global::DranoNia.TableViews.TableDataAdapter tableDataAdapter)
		{
			if (id_drawTextCell_Ljava_lang_String_Lde_dranonia_tableview_TableDataAdapter_ == IntPtr.Zero)
				id_drawTextCell_Ljava_lang_String_Lde_dranonia_tableview_TableDataAdapter_ = JNIEnv.GetMethodID (class_ref, "drawTextCell", "(Ljava/lang/String;Lde/dranonia/tableview/TableDataAdapter;)Landroid/widget/TextView;");
			// The managed text is copied into a new Java string, whose local reference is released
			// in finally.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_text);
				__args [1] = new JValue (tableDataAdapter);

				// An exact TableDataRowLayout takes a plain virtual call. A managed subclass needs
				// a nonvirtual call on ThresholdClass, because a virtual call would come back
				// through n_DrawTextCell into the override, and an override that calls
				// base.DrawTextCell would recurse forever. In this branch the method ID is looked
				// up on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (JNIEnv.CallObjectMethod (Handle, id_drawTextCell_Ljava_lang_String_Lde_dranonia_tableview_TableDataAdapter_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "drawTextCell", "(Ljava/lang/String;Lde/dranonia/tableview/TableDataAdapter;)Landroid/widget/TextView;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the call throws, so each DrawTextCell frees its string's local
				// reference instead of filling the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_text);
			}
		}
	}
}
