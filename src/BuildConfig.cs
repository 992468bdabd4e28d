/*
 * Exposes a Java class's build constants to .NET as C# constants and wraps that Java class so it
 * can be instantiated over JNI. The static class_ref property resolves the Java class once and
 * caches its handle in java_class_handle. The parameterless constructor reuses that handle,
 * together with a lazily cached constructor ID, to create the Java object and attach it to the new
 * wrapper.
 */
using System;
using Android.Runtime;

namespace Com.Lorrador.Android.Esptouch
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lorrador.android.esptouch']/class[@name='BuildConfig']"
	[global::Android.Runtime.RegisterAttribute("com/lorrador/android/esptouch/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on first use and returns the cached handle
				// afterwards, so later accesses don't search for the class again.
				return JNIEnv.FindClass ("com/lorrador/android/esptouch/BuildConfig", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BuildConfig); }
		}

		static IntPtr id_ctor;
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lorrador.android.esptouch']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe BuildConfig ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A wrapper whose handle is already set needs no new Java object.
			if (Handle != IntPtr.Zero)
				return;

			// For a subclass, the Java object is created from the runtime type instead of this
			// class's constructor ID, so the derived type's counterpart is built.
			if (GetType () != typeof (BuildConfig)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}

			// The constructor ID is looked up only once and then kept in id_ctor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the local reference from StartCreateInstance to the wrapper,
			// which then owns it; FinishCreateInstance runs the Java constructor on the attached
			// handle.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lorrador.android.esptouch']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[global::Android.Runtime.RegisterAttribute ("APPLICATION_ID")]
		public const string ApplicationId = "com.lorrador.android.esptouch";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lorrador.android.esptouch']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.RegisterAttribute ("BUILD_TYPE")]
		public const string BuildType = "release";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lorrador.android.esptouch']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.RegisterAttribute ("DEBUG")]
		public const bool Debug = false;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lorrador.android.esptouch']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[global::Android.Runtime.RegisterAttribute ("FLAVOR")]
		public const string Flavor = "";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lorrador.android.esptouch']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[global::Android.Runtime.RegisterAttribute ("VERSION_CODE")]
		public const int VersionCode = 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lorrador.android.esptouch']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[global::Android.Runtime.RegisterAttribute ("VERSION_NAME")]
		public const string VersionName = "1.0";
	}
}
