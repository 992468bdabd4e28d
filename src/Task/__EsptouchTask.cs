/*
 * Lets C# code build and drive a Java Esptouch task. The task is created from an access point
 * SSID, BSSID and password, an Android Context, a parameter object and a hidden-SSID flag. After
 * that it can be run for one or several results, checked for cancellation, interrupted, or given a
 * listener. Every member forwards over JNI, using method IDs found on first use and then cached.
 * The Esptouch event gathers C# handlers onto a single listener implementor, which it holds
 * through a weak reference and passes to SetEsptouchListener. I__IEsptouchTaskInvoker wraps any
 * Java object of the interface type, checks that type when it is built and holds a global
 * reference to the object's actual class for its lookups.
 */
using Android.Content;
using Android.Runtime;
using Com.Lorrador.Android.Esptouch.Task;
using System;

namespace Com.Lorrador.Android.Esptouch.Task{



// Metadata.xml XPath class reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/class[@name='__EsptouchTask']"
	[global::Android.Runtime.RegisterAttribute ("com/lorrador/android/esptouch/task/__EsptouchTask", DoNotGenerateAcw=true)]
	public class __EsptouchTask : global::Java.Lang.Object, global::Com.Lorrador.Android.Esptouch.Task.I__IEsptouchTask {
	/// <summary>
	/// Listener implementor shared by all Esptouch handlers, held weakly. Adding a handler reuses
	/// it if it is still alive, and removing the last handler detaches it.
	/// </summary>
	private System.WeakReference weak_implementor_SetEsptouchListener;

	/// <summary>
	/// Cached JNI class reference, filled by FindClass on first access and shared by all instances.
	/// </summary>
	internal static IntPtr java_class_handle;
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/lorrador/android/esptouch/task/__EsptouchTask", ref java_class_handle);
		}
	}

	/// <summary>
	/// Java class used for non-virtual calls when the runtime type is a subclass.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (__EsptouchTask); }
	}

	/// <summary>
	/// Wraps an existing Java object; transfer decides whether this wrapper owns the JNI reference.
	/// </summary>
	protected __EsptouchTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// On add, EventHelper creates the implementor if none is alive and passes it to
	/// SetEsptouchListener, then appends the handler to it. Later adds only append.
	/// </summary>
	public event EventHandler<EsptouchEventArgs> Esptouch {
		add {
			global::Java.Interop.EventHelper.AddEventHandler<global::Com.Lorrador.Android.Esptouch.IEsptouchListener, global::Com.Lorrador.Android.Esptouch.IEsptouchListenerImplementor> (
					ref weak_implementor_SetEsptouchListener,
					__CreateIEsptouchListenerImplementor,
					SetEsptouchListener,
					__h => __h.Handler += value);
		}
		// After the handler is taken off, the Java listener is cleared by passing null, but only
		// when __IsEmpty reports that no handlers remain on the implementor.
		remove {
			global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Lorrador.Android.Esptouch.IEsptouchListener, global::Com.Lorrador.Android.Esptouch.IEsptouchListenerImplementor>(
					ref weak_implementor_SetEsptouchListener,
					global::Com.Lorrador.Android.Esptouch.IEsptouchListenerImplementor.__IsEmpty,
					__v => SetEsptouchListener (null),
					__h => __h.Handler -= value);
		}
	}

	/// <summary>
	/// Factory called by EventHelper when no live implementor exists; this task is passed to the
	/// implementor's constructor.
	/// </summary>
	global::Com.Lorrador.Android.Esptouch.IEsptouchListenerImplementor __CreateIEsptouchListenerImplementor ()
	{
		return new global::Com.Lorrador.Android.Esptouch.IEsptouchListenerImplementor (this);
	}

	/// <summary>
	/// A C# const is copied into calling code at build time, so a change to the Java DEBUG field is
	/// not seen here until this value is edited.
	/// </summary>
	public static class InterfaceConsts {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/class[@name='__EsptouchTask']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = true;
	}

	/// <summary>
	/// Method ID of the six-argument Java constructor, looked up once and then reused.
	/// </summary>
	static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_Lcom_lorrador_android_esptouch_task_IEsptouchTaskParameter_Z;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/class[@name='__EsptouchTask']/constructor[@name='__EsptouchTask' and count(parameter)=6]"
	[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;Lcom/lorrador/android/esptouch/task/IEsptouchTaskParameter;Z)V", "")]
public unsafe __EsptouchTask(string apSsid, string apBssid, string apPassword, global::Android.Content.Context context, global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter parameter, bool isSsidHidden)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
{
		// A non-zero handle means the Java peer already exists, so the constructor stops here
		// without creating another.
		if (Handle != IntPtr.Zero)
			return;

		// Each string becomes a Java local reference here. The finally block releases all three on
		// every exit, including the subclass return and exceptions.
		IntPtr native_apSsid = JNIEnv.NewString (apSsid);
		IntPtr native_apBssid = JNIEnv.NewString (apBssid);
		IntPtr native_apPassword = JNIEnv.NewString (apPassword);
		try {
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_apSsid);
			__args [1] = new JValue (native_apBssid);
			__args [2] = new JValue (native_apPassword);
			// The context and parameter go to Java as their existing handles, so those managed
			// wrappers must stay alive until the call returns.
			__args [3] = new JValue (context);
			__args [4] = new JValue (parameter);
			__args [5] = new JValue (isSsidHidden);


			// A C# subclass needs a Java instance of its own peer type, so the object is created
			// by runtime type and signature instead of through the cached ID.
			if (GetType () != typeof (__EsptouchTask)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;Lcom/lorrador/android/esptouch/task/IEsptouchTaskParameter;Z)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;Lcom/lorrador/android/esptouch/task/IEsptouchTaskParameter;Z)V", __args);
				return;
			}

			if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_Lcom_lorrador_android_esptouch_task_IEsptouchTaskParameter_Z == IntPtr.Zero)
				id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_Lcom_lorrador_android_esptouch_task_IEsptouchTaskParameter_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;Lcom/lorrador/android/esptouch/task/IEsptouchTaskParameter;Z)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_Lcom_lorrador_android_esptouch_task_IEsptouchTaskParameter_Z, __args),
					JniHandleOwnership.TransferLocalRef);
			// Construction is done in two steps, and this one finishes it with the same arguments
			// after the handle has been set.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_Lcom_lorrador_android_esptouch_task_IEsptouchTaskParameter_Z, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_apSsid);
			JNIEnv.DeleteLocalRef (native_apBssid);
			JNIEnv.DeleteLocalRef (native_apPassword);
			// The handles of context and parameter were copied into __args. Without these calls
			// the wrappers could be collected before JNI had used those handles.
			GC.KeepAlive (context);
			GC.KeepAlive (parameter);
		}
	}

	/// <summary>
	/// The cached delegate is built once and stays reachable while Java can call back through it.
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
	/// Java calls this entry point. It finds the C# object without taking ownership and returns
	/// IsCancelled, which may be a subclass override.
	/// </summary>
	static bool n_IsCancelled (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Lorrador.Android.Esptouch.Task.__EsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.__EsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.IsCancelled;
	}
#pragma warning restore 0169

	static IntPtr id_isCancelled;
	/// <summary>
	/// Returns the Java task's cancelled flag and performs no check of its own.
	/// </summary>
	public virtual unsafe bool IsCancelled {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/class[@name='__EsptouchTask']/method[@name='isCancelled' and count(parameter)=0]"
		[Register ("isCancelled", "()Z", "GetIsCancelledHandler")]
		get {
			if (id_isCancelled == IntPtr.Zero)
				id_isCancelled = JNIEnv.GetMethodID (class_ref, "isCancelled", "()Z");
			// The exact type uses a virtual call. A subclass gets a non-virtual call on this Java
			// class, so an override that calls base does not loop back into itself.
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
	/// Wraps the C# result of ExecuteForResult in a new local reference that Java can use.
	/// </summary>
	static IntPtr n_ExecuteForResult (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Lorrador.Android.Esptouch.Task.__EsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.__EsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.ExecuteForResult ());
	}
#pragma warning restore 0169

	static IntPtr id_executeForResult;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/class[@name='__EsptouchTask']/method[@name='executeForResult' and count(parameter)=0]"
	[Register ("executeForResult", "()Lcom/lorrador/android/esptouch/IEsptouchResult;", "GetExecuteForResultHandler")]
	public virtual unsafe global::Com.Lorrador.Android.Esptouch.IEsptouchResult ExecuteForResult ()
	{
		if (id_executeForResult == IntPtr.Zero)
			id_executeForResult = JNIEnv.GetMethodID (class_ref, "executeForResult", "()Lcom/lorrador/android/esptouch/IEsptouchResult;");
		// The returned local reference is taken over and wrapped as an IEsptouchResult.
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
	/// The C# list returned by ExecuteForResults, possibly a subclass override, is converted into a
	/// Java list handle for the Java caller.
	/// </summary>
	static IntPtr n_ExecuteForResults_I (IntPtr jnienv, IntPtr native__this, int expectTaskResultCount)
	{
		global::Com.Lorrador.Android.Esptouch.Task.__EsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.__EsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return global::Android.Runtime.JavaList<global::Com.Lorrador.Android.Esptouch.IEsptouchResult>.ToLocalJniHandle (__this.ExecuteForResults (expectTaskResultCount));
	}
#pragma warning restore 0169

	static IntPtr id_executeForResults_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/class[@name='__EsptouchTask']/method[@name='executeForResults' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("executeForResults", "(I)Ljava/util/List;", "GetExecuteForResults_IHandler")]
	public virtual unsafe global::System.Collections.Generic.IList<global::Com.Lorrador.Android.Esptouch.IEsptouchResult> ExecuteForResults (int expectTaskResultCount)
	{
		// expectTaskResultCount is passed to Java unchanged. Nothing here checks its range; the
		// Java method decides what it accepts.
		if (id_executeForResults_I == IntPtr.Zero)
			id_executeForResults_I = JNIEnv.GetMethodID (class_ref, "executeForResults", "(I)Ljava/util/List;");
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (expectTaskResultCount);
			// The java.util.List that comes back is taken over and wrapped in a JavaList of
			// IEsptouchResult.
			if (GetType () == ThresholdType)
				return global::Android.Runtime.JavaList<global::Com.Lorrador.Android.Esptouch.IEsptouchResult>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_executeForResults_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.JavaList<global::Com.Lorrador.Android.Esptouch.IEsptouchResult>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeForResults", "(I)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
		} finally {
		}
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
	/// Java calls this entry point, which passes on to Interrupt, possibly a subclass override.
	/// </summary>
	static void n_Interrupt (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Lorrador.Android.Esptouch.Task.__EsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.__EsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.Interrupt ();
	}
#pragma warning restore 0169

	static IntPtr id_interrupt;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/class[@name='__EsptouchTask']/method[@name='interrupt' and count(parameter)=0]"
	[Register ("interrupt", "()V", "GetInterruptHandler")]
	public virtual unsafe void Interrupt ()
	{
		if (id_interrupt == IntPtr.Zero)
			id_interrupt = JNIEnv.GetMethodID (class_ref, "interrupt", "()V");
		// Dispatch works as in the other members: virtual for the exact type, non-virtual on this
		// Java class for subclasses.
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
	/// Wraps the listener handle from Java without taking ownership and forwards it to
	/// SetEsptouchListener.
	/// </summary>
	static void n_SetEsptouchListener_Lcom_lorrador_android_esptouch_IEsptouchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_esptouchListener)
	{
		global::Com.Lorrador.Android.Esptouch.Task.__EsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.__EsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Lorrador.Android.Esptouch.IEsptouchListener esptouchListener = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.IEsptouchListener> (native_esptouchListener, JniHandleOwnership.DoNotTransfer);
		__this.SetEsptouchListener (esptouchListener);
	}
#pragma warning restore 0169

	static IntPtr id_setEsptouchListener_Lcom_lorrador_android_esptouch_IEsptouchListener_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/class[@name='__EsptouchTask']/method[@name='setEsptouchListener' and count(parameter)=1 and parameter[1][@type='com.lorrador.android.esptouch.IEsptouchListener']]"
	[Register ("setEsptouchListener", "(Lcom/lorrador/android/esptouch/IEsptouchListener;)V", "GetSetEsptouchListener_Lcom_lorrador_android_esptouch_IEsptouchListener_Handler")]
	public virtual unsafe void SetEsptouchListener (global::Com.Lorrador.Android.Esptouch.IEsptouchListener esptouchListener)
	{
		if (id_setEsptouchListener_Lcom_lorrador_android_esptouch_IEsptouchListener_ == IntPtr.Zero)
			id_setEsptouchListener_Lcom_lorrador_android_esptouch_IEsptouchListener_ = JNIEnv.GetMethodID (class_ref, "setEsptouchListener", "(Lcom/lorrador/android/esptouch/IEsptouchListener;)V");
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (esptouchListener);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setEsptouchListener_Lcom_lorrador_android_esptouch_IEsptouchListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEsptouchListener", "(Lcom/lorrador/android/esptouch/IEsptouchListener;)V"), __args);
		} finally {
			// Keeps the listener's wrapper alive until Java has received its handle.
			GC.KeepAlive (esptouchListener);
		}
	}

}
}

namespace Com.Lorrador.Android.Esptouch.Task {
	/// <summary>
	/// Invoker for the Java interface. It lets any Java object that implements it be used as
	/// I__IEsptouchTask from C#.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/lorrador/android/esptouch/task/__IEsptouchTask", DoNotGenerateAcw=true)]
	internal class I__IEsptouchTaskInvoker : global::Java.Lang.Object, I__IEsptouchTask {

		/// <summary>
		/// Global reference to this object's actual Java class, so method IDs are resolved on the
		/// implementing class. Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='__IEsptouchTask']"
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/lorrador/android/esptouch/task/__IEsptouchTask");

		/// <summary>
		/// Points at the per-instance class rather than a shared static, because each invoker may
		/// wrap a different implementing class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (I__IEsptouchTaskInvoker); }
		}

		/// <summary>
		/// Returns the C# wrapper for the handle, reusing an existing one where the runtime has it.
		/// </summary>
		public static I__IEsptouchTask GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<I__IEsptouchTask> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle that does not implement the interface is
		/// never wrapped. The exception names the handle's actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.lorrador.android.esptouch.task.__IEsptouchTask"));
			return handle;
		}

		/// <summary>
		/// The global class reference is released only once; zeroing it keeps a second Dispose from
		/// deleting it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public I__IEsptouchTaskInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one that lasts as long as the
			// invoker, and the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isCancelled;
#pragma warning disable 0169
		static Delegate GetIsCancelledHandler ()
		{
			if (cb_isCancelled == null)
				cb_isCancelled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCancelled);
			return cb_isCancelled;
		}

		/// <summary>
		/// Java calls this entry point. It resolves the interface wrapper for the handle and reads
		/// IsCancelled.
		/// </summary>
		static bool n_IsCancelled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lorrador.Android.Esptouch.Task.I__IEsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.I__IEsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCancelled;
		}
#pragma warning restore 0169

		/// <summary>
		/// An instance field rather than a static one, because the ID belongs to this instance's
		/// class_ref.
		/// </summary>
		IntPtr id_isCancelled;
		public bool IsCancelled {
			get {
				if (id_isCancelled == IntPtr.Zero)
					id_isCancelled = JNIEnv.GetMethodID (class_ref, "isCancelled", "()Z");
				// Always a virtual call: unlike __EsptouchTask, the invoker has no threshold
				// check.
				return JNIEnv.CallBooleanMethod  (Handle, id_isCancelled);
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
		/// Returns the C# result as a new local reference for the Java caller.
		/// </summary>
		static IntPtr n_ExecuteForResult (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lorrador.Android.Esptouch.Task.I__IEsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.I__IEsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ExecuteForResult ());
		}
#pragma warning restore 0169

		IntPtr id_executeForResult;
		public global::Com.Lorrador.Android.Esptouch.IEsptouchResult ExecuteForResult ()
		{
			if (id_executeForResult == IntPtr.Zero)
				id_executeForResult = JNIEnv.GetMethodID (class_ref, "executeForResult", "()Lcom/lorrador/android/esptouch/IEsptouchResult;");
			// The local reference that comes back is taken over and wrapped as an IEsptouchResult.
			return global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.IEsptouchResult> (JNIEnv.CallObjectMethod  (Handle, id_executeForResult), JniHandleOwnership.TransferLocalRef);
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
		/// Forwards p0 to ExecuteForResults and converts the returned C# list into a Java list
		/// handle.
		/// </summary>
		static IntPtr n_ExecuteForResults_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Lorrador.Android.Esptouch.Task.I__IEsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.I__IEsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Lorrador.Android.Esptouch.IEsptouchResult>.ToLocalJniHandle (__this.ExecuteForResults (p0));
		}
#pragma warning restore 0169

		IntPtr id_executeForResults_I;
		public unsafe global::System.Collections.Generic.IList<global::Com.Lorrador.Android.Esptouch.IEsptouchResult> ExecuteForResults (int p0)
		{
			if (id_executeForResults_I == IntPtr.Zero)
				id_executeForResults_I = JNIEnv.GetMethodID (class_ref, "executeForResults", "(I)Ljava/util/List;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// p0 goes to Java unchanged, and the returned list reference is taken over and wrapped
			// as a JavaList.
			return global::Android.Runtime.JavaList<global::Com.Lorrador.Android.Esptouch.IEsptouchResult>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_executeForResults_I, __args), JniHandleOwnership.TransferLocalRef);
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
		/// Java calls this entry point, which resolves the wrapper and passes on to Interrupt.
		/// </summary>
		static void n_Interrupt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lorrador.Android.Esptouch.Task.I__IEsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.I__IEsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Interrupt ();
		}
#pragma warning restore 0169

		IntPtr id_interrupt;
		public void Interrupt ()
		{
			if (id_interrupt == IntPtr.Zero)
				id_interrupt = JNIEnv.GetMethodID (class_ref, "interrupt", "()V");
			// Virtual call on the wrapped object, using the method ID resolved against its own
			// class.
			JNIEnv.CallVoidMethod  (Handle, id_interrupt);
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
		/// Wraps both handles without taking ownership before forwarding the listener.
		/// </summary>
		static void n_SetEsptouchListener_Lcom_lorrador_android_esptouch_IEsptouchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Lorrador.Android.Esptouch.Task.I__IEsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.I__IEsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Lorrador.Android.Esptouch.IEsptouchListener p0 = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.IEsptouchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEsptouchListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setEsptouchListener_Lcom_lorrador_android_esptouch_IEsptouchListener_;
		public unsafe void SetEsptouchListener (global::Com.Lorrador.Android.Esptouch.IEsptouchListener p0)
		{
			if (id_setEsptouchListener_Lcom_lorrador_android_esptouch_IEsptouchListener_ == IntPtr.Zero)
				id_setEsptouchListener_Lcom_lorrador_android_esptouch_IEsptouchListener_ = JNIEnv.GetMethodID (class_ref, "setEsptouchListener", "(Lcom/lorrador/android/esptouch/IEsptouchListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Passes the listener's handle straight to Java; a null listener is passed on as well,
			// with no check here.
			JNIEnv.CallVoidMethod  (Handle, id_setEsptouchListener_Lcom_lorrador_android_esptouch_IEsptouchListener_, __args);
		}

	}

}
