/*
 * Exposes the Java library's build constants as C# const fields, which callers compile in, so
 * reading them needs no JNI call and no instance. The class also maps to its Java class so
 * existing Java objects can be wrapped, and offers a constructor that creates a fresh Java peer,
 * choosing the Java class by the runtime type.
 */
using System;
using Android.Runtime;
using DranoNia.TableViews;

namespace DranoNia.TableViews {
	// Metadata.xml XPath class reference: path="/api/package[@name='de.dranonia.tableview']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("de/dranonia/tableview/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		/// <summary>
		/// Global class handle cached by class_ref on first use.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		/// <summary>
		/// Wraps a BuildConfig object that already exists in Java.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("de/dranonia/tableview/BuildConfig", ref java_class_handle);
			}
		}
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override System.Type ThresholdType {
			get { return typeof (BuildConfig); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='de.dranonia.tableview']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "de.dranonia.tableview";
		// Metadata.xml XPath field reference: path="/api/package[@name='de.dranonia.tableview']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";
		// Metadata.xml XPath field reference: path="/api/package[@name='de.dranonia.tableview']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;
		// Metadata.xml XPath field reference: path="/api/package[@name='de.dranonia.tableview']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = (string) "";
		// Metadata.xml XPath field reference: path="/api/package[@name='de.dranonia.tableview']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='de.dranonia.tableview']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "0.9.5";

		// Metadata.xml XPath constructor reference: path="/api/package[@name='de.dranonia.tableview']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, so creating another would
			// replace it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the instance is created from the runtime type, so Java
				// builds the subclass's own peer class instead of plain BuildConfig.
				if (GetType () != typeof (BuildConfig)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Constructor ID looked up once, then reused by later constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs after SetHandle so the Java constructor acts on the handle this wrapper now
				// owns.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
