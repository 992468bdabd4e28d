/*
 * Wraps a Java EsptouchTask object through JNI so C# code can construct it, run it, cancel it and
 * receive results, and so Java can reach C# overrides. Each constructor turns the three strings
 * into JNI local references and packs every argument into a stack-allocated JValue array in
 * descriptor order. It then either creates the plain Java object or, for a C# subclass, creates
 * that subclass's Java peer. Method and field IDs are looked up on first use and cached in static
 * fields that all instances share. Calls go to Java virtually when the object is exactly
 * EsptouchTask and nonvirtually on the base class otherwise. Each overridable member also has a
 * static n_ callback that Java invokes to reach the C# code. The Esptouch event is built on
 * SetEsptouchListener and keeps one listener implementor through a weak reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Lorrador.Android.Esptouch {
	[global::Android.Runtime.RegisterAttribute ("com/lorrador/android/esptouch/EsptouchTask", DoNotGenerateAcw=true)]
	public class EsptouchTask : global::Java.Lang.Object, global::Com.Lorrador.Android.Esptouch.IEsptouchTask {

		/// <summary>
		/// Holds the Java class reference once class_ref has first looked it up; FindClass receives
		/// it by ref, so later reads reuse it instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lorrador/android/esptouch/EsptouchTask", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType this chooses the call path: members compare GetType()
		/// against ThresholdType and, on a mismatch, call this class's Java implementation
		/// nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EsptouchTask); }
		}

		/// <summary>
		/// Field ID of the Java field _mEsptouchTask, resolved by whichever accessor runs first and
		/// then reused by both.
		/// </summary>
		static IntPtr _mEsptouchTask_jfieldId;

		[global::Android.Runtime.Register ("_mEsptouchTask")]
		public global::Com.Lorrador.Android.Esptouch.Task.__EsptouchTask MEsptouchTask {
			get {
				if (_mEsptouchTask_jfieldId == IntPtr.Zero)
					_mEsptouchTask_jfieldId = JNIEnv.GetFieldID (class_ref, "_mEsptouchTask", "Lcom/lorrador/android/esptouch/task/__EsptouchTask;");
				// GetObjectField yields a local reference; TransferLocalRef makes the returned
				// wrapper its owner so it is released once and not leaked.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _mEsptouchTask_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.__EsptouchTask> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (_mEsptouchTask_jfieldId == IntPtr.Zero)
					_mEsptouchTask_jfieldId = JNIEnv.GetFieldID (class_ref, "_mEsptouchTask", "Lcom/lorrador/android/esptouch/task/__EsptouchTask;");
				// The value becomes a temporary local reference that is only needed for SetField,
				// so the finally block deletes it even when SetField throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _mEsptouchTask_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Wraps an already existing Java object; no Java constructor runs, and the transfer flag
		/// decides who releases the passed reference.
		/// </summary>
		protected EsptouchTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		//
		// Constructor with argument apSsid
		//
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lorrador.android.esptouch']/class[@name='EsptouchTask']/constructor[@name='EsptouchTask' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='android.content.Context']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)V", "")]
		public unsafe EsptouchTask (string apSsid, string apBssid, string apPassword, global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound to this C# object, so building
			// a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Local references for the strings must outlive the constructor call and are deleted
			// in the finally block whichever branch returns.
			IntPtr native_apSsid = JNIEnv.NewString (apSsid);
			IntPtr native_apBssid = JNIEnv.NewString (apBssid);
			IntPtr native_apPassword = JNIEnv.NewString (apPassword);
			try {
				// Slot order must match the descriptor: ssid, bssid, password, then the Context
				// object.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_apSsid);
				__args [1] = new JValue (native_apBssid);
				__args [2] = new JValue (native_apPassword);
				__args [3] = new JValue (context);
				// For a C# subclass, StartCreateInstance is given the C# type so the subclass's
				// own Java peer is created and its overrides can be called back from Java.
				if (GetType () != typeof (EsptouchTask)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)V", __args);
					return;
				}

				// The constructor ID is resolved once per process and stored in a static shared by
				// every instance of this overload.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance allocates the object and FinishCreateInstance runs the Java
				// constructor with the same argument array.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_apSsid);
				JNIEnv.DeleteLocalRef (native_apBssid);
				JNIEnv.DeleteLocalRef (native_apPassword);
				// Keeps the Context wrapper alive until here, because __args only holds its raw
				// handle and does not stop the collector from finalizing it.
				GC.KeepAlive (context);
			}
		}

		//
		// Constructor with argument apSsid
		//
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLandroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lorrador.android.esptouch']/class[@name='EsptouchTask']/constructor[@name='EsptouchTask' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean'] and parameter[5][@type='android.content.Context']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLandroid/content/Context;)V", "")]
		public unsafe EsptouchTask (string apSsid, string apBssid, string apPassword, bool isSsidHidden, global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same sequence as the four-argument constructor; isSsidHidden is added as a JNI
			// boolean, which is the Z in the descriptor.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_apSsid = JNIEnv.NewString (apSsid);
			IntPtr native_apBssid = JNIEnv.NewString (apBssid);
			IntPtr native_apPassword = JNIEnv.NewString (apPassword);
			try {
				// Five slots with the boolean at index 3 and the Context moved to index 4,
				// matching the descriptor order.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_apSsid);
				__args [1] = new JValue (native_apBssid);
				__args [2] = new JValue (native_apPassword);
				__args [3] = new JValue (isSsidHidden);
				__args [4] = new JValue (context);
				if (GetType () != typeof (EsptouchTask)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLandroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLandroid/content/Context;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLandroid_content_Context_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLandroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLandroid/content/Context;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLandroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLandroid_content_Context_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_apSsid);
				JNIEnv.DeleteLocalRef (native_apBssid);
				JNIEnv.DeleteLocalRef (native_apPassword);
				GC.KeepAlive (context);
			}
		}

		//
		// Constructor with argument apSsid
		//
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZILandroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lorrador.android.esptouch']/class[@name='EsptouchTask']/constructor[@name='EsptouchTask' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean'] and parameter[5][@type='int'] and parameter[6][@type='android.content.Context']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZILandroid/content/Context;)V", "")]
		public unsafe EsptouchTask (string apSsid, string apBssid, string apPassword, bool isSsidHidden, int timeoutMillisecond, global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Six-argument form carrying both isSsidHidden and timeoutMillisecond; in the
			// descriptor ZI fixes the boolean before the int.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_apSsid = JNIEnv.NewString (apSsid);
			IntPtr native_apBssid = JNIEnv.NewString (apBssid);
			IntPtr native_apPassword = JNIEnv.NewString (apPassword);
			try {
				// Slots: three strings at 0 to 2, boolean at 3, timeout at 4, Context at 5.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_apSsid);
				__args [1] = new JValue (native_apBssid);
				__args [2] = new JValue (native_apPassword);
				__args [3] = new JValue (isSsidHidden);
				__args [4] = new JValue (timeoutMillisecond);
				__args [5] = new JValue (context);
				if (GetType () != typeof (EsptouchTask)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZILandroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZILandroid/content/Context;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZILandroid_content_Context_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZILandroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZILandroid/content/Context;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZILandroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZILandroid_content_Context_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_apSsid);
				JNIEnv.DeleteLocalRef (native_apBssid);
				JNIEnv.DeleteLocalRef (native_apPassword);
				GC.KeepAlive (context);
			}
		}

		//
		// Constructor with argument apSsid
		//
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILandroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lorrador.android.esptouch']/class[@name='EsptouchTask']/constructor[@name='EsptouchTask' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='android.content.Context']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILandroid/content/Context;)V", "")]
		public unsafe EsptouchTask (string apSsid, string apBssid, string apPassword, int timeoutMillisecond, global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_apSsid = JNIEnv.NewString (apSsid);
			IntPtr native_apBssid = JNIEnv.NewString (apBssid);
			IntPtr native_apPassword = JNIEnv.NewString (apPassword);
			try {
				// The int timeout takes index 3, where the boolean form puts isSsidHidden;
				// swapping them would not match this descriptor.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_apSsid);
				__args [1] = new JValue (native_apBssid);
				__args [2] = new JValue (native_apPassword);
				__args [3] = new JValue (timeoutMillisecond);
				__args [4] = new JValue (context);
				if (GetType () != typeof (EsptouchTask)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILandroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILandroid/content/Context;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILandroid_content_Context_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILandroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILandroid/content/Context;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILandroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILandroid_content_Context_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_apSsid);
				JNIEnv.DeleteLocalRef (native_apBssid);
				JNIEnv.DeleteLocalRef (native_apPassword);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Delegate for Java callbacks into IsCancelled, created the first time
		/// GetIsCancelledHandler is called; the Register attribute names that handler so the
		/// runtime can find it.
		/// </summary>
		static Delegate cb_isCancelled;
#pragma warning disable 0169
		static Delegate GetIsCancelledHandler ()
		{
			if (cb_isCancelled == null)
				cb_isCancelled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCancelled);
			return cb_isCancelled;
		}

		/// <summary>
		/// Java calls this when its isCancelled lands on a C# peer. It looks up the existing
		/// wrapper without taking ownership (DoNotTransfer) and reads the virtual property, so a C#
		/// override supplies the answer.
		/// </summary>
		static bool n_IsCancelled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lorrador.Android.Esptouch.EsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.EsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCancelled;
		}
#pragma warning restore 0169

		static IntPtr id_isCancelled;
		public virtual unsafe bool IsCancelled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch']/class[@name='EsptouchTask']/method[@name='isCancelled' and count(parameter)=0]"
			[Register ("isCancelled", "()Z", "GetIsCancelledHandler")]
			get {
				// Cached ID for the virtual path; the nonvirtual branch below resolves its own ID
				// against ThresholdClass on every call.
				if (id_isCancelled == IntPtr.Zero)
					id_isCancelled = JNIEnv.GetMethodID (class_ref, "isCancelled", "()Z");
				// A nonvirtual call for subclasses makes a base.IsCancelled call from an override
				// reach the Java implementation instead of dispatching back to the C# override and
				// recursing.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isCancelled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCancelled", "()Z"));
			}
		}

		static Delegate cb_executeForResult;
#pragma warning disable 0169
		static Delegate GetExecuteForResultHandler ()
		{
			if (cb_executeForResult == null)
				cb_executeForResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ExecuteForResult);
			return cb_executeForResult;
		}

		/// <summary>
		/// Java-side entry for executeForResult; the C# result is returned as a new local reference
		/// for Java to consume.
		/// </summary>
		static IntPtr n_ExecuteForResult (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lorrador.Android.Esptouch.EsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.EsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ExecuteForResult ());
		}
#pragma warning restore 0169

		static IntPtr id_executeForResult;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch']/class[@name='EsptouchTask']/method[@name='executeForResult' and count(parameter)=0]"
		[Register ("executeForResult", "()Lcom/lorrador/android/esptouch/IEsptouchResult;", "GetExecuteForResultHandler")]
		public virtual unsafe global::Com.Lorrador.Android.Esptouch.IEsptouchResult ExecuteForResult ()
		{
			if (id_executeForResult == IntPtr.Zero)
				id_executeForResult = JNIEnv.GetMethodID (class_ref, "executeForResult", "()Lcom/lorrador/android/esptouch/IEsptouchResult;");
			// The returned local reference is handed to the wrapper with TransferLocalRef; the
			// same virtual or nonvirtual choice as in IsCancelled applies.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.IEsptouchResult> (JNIEnv.CallObjectMethod  (Handle, id_executeForResult), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.IEsptouchResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeForResult", "()Lcom/lorrador/android/esptouch/IEsptouchResult;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_executeForResults_I;
#pragma warning disable 0169
		static Delegate GetExecuteForResults_IHandler ()
		{
			if (cb_executeForResults_I == null)
				cb_executeForResults_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ExecuteForResults_I);
			return cb_executeForResults_I;
		}

		/// <summary>
		/// The count is passed on unchanged. JavaList.ToLocalJniHandle turns the C# IList into a
		/// java.util.List local reference that Java can use.
		/// </summary>
		static IntPtr n_ExecuteForResults_I (IntPtr jnienv, IntPtr native__this, int expectTaskResultCount)
		{
			global::Com.Lorrador.Android.Esptouch.EsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.EsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Lorrador.Android.Esptouch.IEsptouchResult>.ToLocalJniHandle (__this.ExecuteForResults (expectTaskResultCount));
		}
#pragma warning restore 0169

		static IntPtr id_executeForResults_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch']/class[@name='EsptouchTask']/method[@name='executeForResults' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("executeForResults", "(I)Ljava/util/List;", "GetExecuteForResults_IHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Lorrador.Android.Esptouch.IEsptouchResult> ExecuteForResults (int expectTaskResultCount)
		{
			if (id_executeForResults_I == IntPtr.Zero)
				id_executeForResults_I = JNIEnv.GetMethodID (class_ref, "executeForResults", "(I)Ljava/util/List;");
			// The single int argument goes in a one-slot JValue array, matching the (I) in the
			// descriptor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (expectTaskResultCount);
			if (GetType () == ThresholdType)
				return JavaList<global::Com.Lorrador.Android.Esptouch.IEsptouchResult>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_executeForResults_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return JavaList<global::Com.Lorrador.Android.Esptouch.IEsptouchResult>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeForResults", "(I)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_interrupt;
#pragma warning disable 0169
		static Delegate GetInterruptHandler ()
		{
			if (cb_interrupt == null)
				cb_interrupt = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Interrupt);
			return cb_interrupt;
		}

		/// <summary>
		/// Lets Java reach a C# override of Interrupt through the same lookup-and-forward pattern
		/// as the other callbacks.
		/// </summary>
		static void n_Interrupt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lorrador.Android.Esptouch.EsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.EsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Interrupt ();
		}
#pragma warning restore 0169

		static IntPtr id_interrupt;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch']/class[@name='EsptouchTask']/method[@name='interrupt' and count(parameter)=0]"
		[Register ("interrupt", "()V", "GetInterruptHandler")]
		public virtual unsafe void Interrupt ()
		{
			if (id_interrupt == IntPtr.Zero)
				id_interrupt = JNIEnv.GetMethodID (class_ref, "interrupt", "()V");
			// As in the other members, a subclass calls the Java interrupt nonvirtually so that
			// base calls from overrides do not loop.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_interrupt);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "interrupt", "()V"));
		}

		static Delegate cb_setEsptouchListener_Lcom_lorrador_android_esptouch_IEsptouchListener_;
#pragma warning disable 0169
		static Delegate GetSetEsptouchListener_Lcom_lorrador_android_esptouch_IEsptouchListener_Handler ()
		{
			if (cb_setEsptouchListener_Lcom_lorrador_android_esptouch_IEsptouchListener_ == null)
				cb_setEsptouchListener_Lcom_lorrador_android_esptouch_IEsptouchListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEsptouchListener_Lcom_lorrador_android_esptouch_IEsptouchListener_);
			return cb_setEsptouchListener_Lcom_lorrador_android_esptouch_IEsptouchListener_;
		}

		/// <summary>
		/// Both handles belong to the Java caller, so both are wrapped with DoNotTransfer and
		/// neither is released here.
		/// </summary>
		static void n_SetEsptouchListener_Lcom_lorrador_android_esptouch_IEsptouchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_esptouchListener)
		{
			global::Com.Lorrador.Android.Esptouch.EsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.EsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Lorrador.Android.Esptouch.IEsptouchListener esptouchListener = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.IEsptouchListener> (native_esptouchListener, JniHandleOwnership.DoNotTransfer);
			__this.SetEsptouchListener (esptouchListener);
		}
#pragma warning restore 0169

		static IntPtr id_setEsptouchListener_Lcom_lorrador_android_esptouch_IEsptouchListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch']/class[@name='EsptouchTask']/method[@name='setEsptouchListener' and count(parameter)=1 and parameter[1][@type='com.lorrador.android.esptouch.IEsptouchListener']]"
		[Register ("setEsptouchListener", "(Lcom/lorrador/android/esptouch/IEsptouchListener;)V", "GetSetEsptouchListener_Lcom_lorrador_android_esptouch_IEsptouchListener_Handler")]
		public virtual unsafe void SetEsptouchListener (global::Com.Lorrador.Android.Esptouch.IEsptouchListener esptouchListener)
		{
			if (id_setEsptouchListener_Lcom_lorrador_android_esptouch_IEsptouchListener_ == IntPtr.Zero)
				id_setEsptouchListener_Lcom_lorrador_android_esptouch_IEsptouchListener_ = JNIEnv.GetMethodID (class_ref, "setEsptouchListener", "(Lcom/lorrador/android/esptouch/IEsptouchListener;)V");
			JValue* __args = stackalloc JValue [1];
			// Only the listener's handle goes into the argument slot; the KeepAlive below keeps
			// its wrapper reachable until the Java call has returned.
			__args [0] = new JValue (esptouchListener);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setEsptouchListener_Lcom_lorrador_android_esptouch_IEsptouchListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEsptouchListener", "(Lcom/lorrador/android/esptouch/IEsptouchListener;)V"), __args);
			GC.KeepAlive (esptouchListener);
		}

		/// <summary>
		/// Weak link to the listener implementor, so add and remove share the same implementor
		/// without this field keeping it alive.
		/// </summary>
		WeakReference weak_implementor_SetEsptouchListener;

		public event EventHandler<EsptouchEventArgs> Esptouch
		{
			add
			{
				// EventHelper reuses the implementor if the weak reference still holds one;
				// otherwise it creates one, registers it through SetEsptouchListener and stores
				// it. The handler is then appended to the implementor's Handler.
				global::Java.Interop.EventHelper.AddEventHandler<IEsptouchListener, IEsptouchListenerImplementor>(ref weak_implementor_SetEsptouchListener,
				__CreateIEsptouchListenerImplementor,
				SetEsptouchListener,
				(__h) => __h.Handler += value);
			}
			remove
			{
				// The handler is removed from the implementor; when __IsEmpty reports that no
				// handlers remain, SetEsptouchListener(null) clears the Java listener.
				global::Java.Interop.EventHelper.RemoveEventHandler<IEsptouchListener, IEsptouchListenerImplementor>(ref weak_implementor_SetEsptouchListener,
					IEsptouchListenerImplementor.__IsEmpty,
					__v => SetEsptouchListener(null),
					_h => _h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory used by the event's add accessor; it passes this task to the implementor's
		/// constructor.
		/// </summary>
		IEsptouchListenerImplementor __CreateIEsptouchListenerImplementor()
		{
			return new IEsptouchListenerImplementor(this);
		}
	}
}
