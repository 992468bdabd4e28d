/*
 * Lets C# call onEsptouchResultAdded on a Java object that implements the IEsptouchListener
 * interface, and lets Java reach a C# implementation of that method. Construction checks the
 * handle against the interface, then keeps a global reference to the object's concrete class. The
 * method ID is looked up from that class once per instance, and Dispose releases the global
 * reference.
 */
using System;
using Android.Runtime;

namespace Com.Lorrador.Android.Esptouch {
	[global::Android.Runtime.RegisterAttribute ("com/lorrador/android/esptouch/IEsptouchListener", DoNotGenerateAcw=true)]
	internal class IEsptouchListenerInvoker : global::Java.Lang.Object, global::Com.Lorrador.Android.Esptouch.IEsptouchListener {

		/// <summary>
		/// Global reference to the wrapped object's concrete class; a local reference would expire
		/// once the creating JNI frame returns.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IEsptouchListenerInvoker); }
		}

		static Delegate cb_onEsptouchResultAdded_Lcom_lorrador_android_esptouch_IEsptouchResult_;
#pragma warning disable 0169
		static Delegate GetOnEsptouchResultAdded_Lcom_lorrador_android_esptouch_IEsptouchResult_Handler ()
		{
			if (cb_onEsptouchResultAdded_Lcom_lorrador_android_esptouch_IEsptouchResult_ == null)
				cb_onEsptouchResultAdded_Lcom_lorrador_android_esptouch_IEsptouchResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEsptouchResultAdded_Lcom_lorrador_android_esptouch_IEsptouchResult_);
			return cb_onEsptouchResultAdded_Lcom_lorrador_android_esptouch_IEsptouchResult_;
		}

		/// <summary>
		/// Java-side entry point: the receiver and the result are both owned by the caller, so each
		/// is wrapped with DoNotTransfer.
		/// </summary>
		static void n_OnEsptouchResultAdded_Lcom_lorrador_android_esptouch_IEsptouchResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Lorrador.Android.Esptouch.IEsptouchListener __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.IEsptouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Lorrador.Android.Esptouch.IEsptouchResult p0 = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.IEsptouchResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnEsptouchResultAdded (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per instance, not static, because each invoker may wrap a different concrete class.
		/// </summary>
		IntPtr id_onEsptouchResultAdded_Lcom_lorrador_android_esptouch_IEsptouchResult_;

		public unsafe void OnEsptouchResultAdded (global::Com.Lorrador.Android.Esptouch.IEsptouchResult p0)
		{
			if (id_onEsptouchResultAdded_Lcom_lorrador_android_esptouch_IEsptouchResult_ == IntPtr.Zero)
				id_onEsptouchResultAdded_Lcom_lorrador_android_esptouch_IEsptouchResult_ = JNIEnv.GetMethodID (class_ref, "onEsptouchResultAdded", "(Lcom/lorrador/android/esptouch/IEsptouchResult;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Always a virtual call, since this invoker only forwards to whatever Java
			// implementation it wraps.
			JNIEnv.CallVoidMethod  (Handle, id_onEsptouchResultAdded_Lcom_lorrador_android_esptouch_IEsptouchResult_, __args);
		}

		/// <summary>
		/// Resolved once when the type is initialized; only Validate uses it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/lorrador/android/esptouch/IEsptouchListener");

		public static new global::Com.Lorrador.Android.Esptouch.IEsptouchListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.IEsptouchListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so an object of the wrong type
		/// throws InvalidCastException before any wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.lorrador.android.esptouch.IEsptouchListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field means a second Dispose skips the delete instead of freeing the
			// global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEsptouchListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference; it is promoted to a global reference and
			// the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
