/*
 * Gives C# the Java toolkit's two static factories for sort-state arrow providers, returned as
 * ISortStateViewProvider. Each factory caches its static method ID, calls the Java static method,
 * and wraps the returned reference. The public constructor creates a Java instance, taking a
 * separate path when a managed subclass is being built.
 */
using System;
using Android.Runtime;

namespace DranoNia.TableViews.Toolkit {

	// Metadata.xml XPath class reference: path="/api/package[@name='de.dranonia.tableview.toolkit']/class[@name='SortStateViewProviders']"
	[global::Android.Runtime.Register ("de/dranonia/tableview/toolkit/SortStateViewProviders", DoNotGenerateAcw=true)]
	public sealed partial class SortStateViewProviders : global::Java.Lang.Object {

		/// <summary>
		/// Java class reference cached by FindClass on the first class_ref read.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		// Metadata.xml XPath method reference: path="/api/package[@name='de.dranonia.tableview.toolkit']/class[@name='SortStateViewProviders']/constructor[@name='SortStateViewProviders' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public SortStateViewProviders () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists and this managed object is
			// being attached to it, so no new Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its own Java class, so the instance is created from the
				// managed type and the "()V" signature instead of from class_ref.
				if (GetType () != typeof (SortStateViewProviders)) {
					// StartCreateInstance allocates the Java object, and SetHandle binds it to
					// this wrapper before FinishCreateInstance runs the Java constructor. Any
					// callback made during construction can therefore find the managed object.
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Constructor ID looked up on first use and reused afterwards.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Exact-type path: the Java class is allocated and constructed with the cached
				// "<init>" ID, using the same two steps as above.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}


		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("de/dranonia/tableview/toolkit/SortStateViewProviders", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SortStateViewProviders); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java instance.
		/// </summary>
		internal SortStateViewProviders (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static method ID, resolved on the first BrightArrows call.
		/// </summary>
		static IntPtr id_brightArrows;

		// Metadata.xml XPath method reference: path="/api/package[@name='de.dranonia.tableview.toolkit']/class[@name='SortStateViewProviders']/method[@name='brightArrows' and count(parameter)=0]"
		[global::Android.Runtime.Register ("brightArrows", "()Lde/dranonia/tableview/providers/SortStateViewProvider;", "")]
		public unsafe static global::DranoNia.TableViews.Providers.ISortStateViewProvider BrightArrows ()
		{
			// GetStaticMethodID is used because brightArrows is a static Java method; no instance
			// handle is involved.
			if (id_brightArrows == IntPtr.Zero)
				id_brightArrows = JNIEnv.GetStaticMethodID (class_ref, "brightArrows", "()Lde/dranonia/tableview/providers/SortStateViewProvider;");
			try {
				// The returned local reference is handed to GetObject with TransferLocalRef and
				// wrapped as the ISortStateViewProvider interface.
				return global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.Providers.ISortStateViewProvider> (JNIEnv.CallStaticObjectMethod  (class_ref, id_brightArrows), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_darkArrows;

		// Metadata.xml XPath method reference: path="/api/package[@name='de.dranonia.tableview.toolkit']/class[@name='SortStateViewProviders']/method[@name='darkArrows' and count(parameter)=0]"
		[global::Android.Runtime.Register ("darkArrows", "()Lde/dranonia/tableview/providers/SortStateViewProvider;", "")]
		public unsafe static global::DranoNia.TableViews.Providers.ISortStateViewProvider DarkArrows ()
		{
			// Resolved once, like BrightArrows, but cached in its own field.
			if (id_darkArrows == IntPtr.Zero)
				id_darkArrows = JNIEnv.GetStaticMethodID (class_ref, "darkArrows", "()Lde/dranonia/tableview/providers/SortStateViewProvider;");
			try {
				// Same wrapping as BrightArrows; each call makes a fresh JNI call rather than
				// reusing an earlier wrapper.
				return global::Java.Lang.Object.GetObject<global::DranoNia.TableViews.Providers.ISortStateViewProvider> (JNIEnv.CallStaticObjectMethod  (class_ref, id_darkArrows), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
