/*
 * Lets .NET code drive a Java IEsptouchTask: run it for one result or for a requested number of
 * results, ask whether it was cancelled, interrupt it, and register a result listener. The
 * constructor rejects handles whose Java object does not implement IEsptouchTask and keeps a
 * global reference to the object's class. Each member fetches its Java method ID from that class
 * on first use, caches it per instance, and then calls through JNI, converting Java results into
 * .NET wrappers and lists. The static n_ methods and cached delegates handle the opposite
 * direction, converting Java arguments and forwarding calls to a .NET implementation.
 */
using System;
using Android.Runtime;

namespace Com.Lorrador.Android.Esptouch {

	[global::Android.Runtime.Register ("com/lorrador/android/esptouch/IEsptouchTask", DoNotGenerateAcw=true)]
	internal class IEsptouchTaskInvoker : global::Java.Lang.Object, global::Com.Lorrador.Android.Esptouch.IEsptouchTask {

		static readonly IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/lorrador/android/esptouch/IEsptouchTask");

		/// <summary>
		/// Owned global reference to the object's concrete class; method lookups depend on it, so
		/// it stays valid until Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IEsptouchTaskInvoker); }
		}

		public static new global::Com.Lorrador.Android.Esptouch.IEsptouchTask GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.IEsptouchTask> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Because this runs in the base constructor argument, a wrongly typed handle throws
			// InvalidCastException before the base class takes it over.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.lorrador.android.esptouch.IEsptouchTask"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a repeated Dispose skip the second DeleteGlobalRef.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEsptouchTaskInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class handle is first a local reference, which is only valid in the current JNI
			// frame; it is copied to a global reference and the local one is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isCancelled;
#pragma warning disable 0169
		static Delegate GetIsCancelledHandler ()
		{
			// Built once and cached in a static field, so the same delegate instance stays alive
			// for native callers.
			if (cb_isCancelled == null)
				cb_isCancelled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCancelled);
			return cb_isCancelled;
		}

		static bool n_IsCancelled (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the Java caller keeps ownership of its own reference to the task.
			global::Com.Lorrador.Android.Esptouch.IEsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.IEsptouchTask> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsCancelled;
		}
#pragma warning restore 0169

		IntPtr id_isCancelled;
		public unsafe bool IsCancelled {
			get {
				// A zero ID means not yet fetched; the lookup result is cached for every later
				// call on this instance.
				if (id_isCancelled == IntPtr.Zero)
					id_isCancelled = JNIEnv.GetMethodID (class_ref, "isCancelled", "()Z");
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

		static IntPtr n_ExecuteForResult (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lorrador.Android.Esptouch.IEsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.IEsptouchTask> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The .NET result is handed back to Java as a new local handle, which Java receives as
			// the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.ExecuteForResult ());
		}
#pragma warning restore 0169

		IntPtr id_executeForResult;
		public unsafe global::Com.Lorrador.Android.Esptouch.IEsptouchResult ExecuteForResult ()
		{
			if (id_executeForResult == IntPtr.Zero)
				id_executeForResult = JNIEnv.GetMethodID (class_ref, "executeForResult", "()Lcom/lorrador/android/esptouch/IEsptouchResult;");
			// The returned local reference is wrapped as an IEsptouchResult, and the wrapper takes
			// ownership of it.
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

		static IntPtr n_ExecuteForResults_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Lorrador.Android.Esptouch.IEsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.IEsptouchTask> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Converts the .NET list into a Java list handle so the Java caller receives a
			// java.util.List.
			return global::Android.Runtime.JavaList<global::Com.Lorrador.Android.Esptouch.IEsptouchResult>.ToLocalJniHandle (__this.ExecuteForResults (p0));
		}
#pragma warning restore 0169

		IntPtr id_executeForResults_I;
		public unsafe global::System.Collections.Generic.IList<global::Com.Lorrador.Android.Esptouch.IEsptouchResult> ExecuteForResults (int p0)
		{
			if (id_executeForResults_I == IntPtr.Zero)
				id_executeForResults_I = JNIEnv.GetMethodID (class_ref, "executeForResults", "(I)Ljava/util/List;");
			// The single int argument is passed through a stack-allocated JValue array, which
			// needs no heap allocation and is gone when the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java list is wrapped in a JavaList, which takes over the returned local
			// reference; with the "(I)Ljava/util/List;" signature p0 goes to Java unchanged, for
			// example 3 is passed as 3.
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

		static void n_Interrupt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lorrador.Android.Esptouch.IEsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.IEsptouchTask> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Runs the interrupt on the .NET implementation; there is no return value to convert.
			__this.Interrupt ();
		}
#pragma warning restore 0169

		IntPtr id_interrupt;
		public unsafe void Interrupt ()
		{
			if (id_interrupt == IntPtr.Zero)
				id_interrupt = JNIEnv.GetMethodID (class_ref, "interrupt", "()V");
			// "()V" signature, so the call is made with no arguments and returns nothing.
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

		static void n_SetEsptouchListener_Lcom_lorrador_android_esptouch_IEsptouchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Lorrador.Android.Esptouch.IEsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.IEsptouchTask> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The listener handle is wrapped without taking ownership, because the Java caller
			// still owns that reference.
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
			// JValue wraps the listener's Java handle, so a .NET listener must be a Java-backed
			// object such as IEsptouchListenerImplementor.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setEsptouchListener_Lcom_lorrador_android_esptouch_IEsptouchListener_, __args);
		}

	}
}
