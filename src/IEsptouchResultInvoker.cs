/*
 * Wraps a Java object implementing IEsptouchResult so .NET code can read its BSSID, address,
 * cancelled flag and success flag. The constructor checks the handle's Java type and then keeps a
 * global reference to the object's runtime class. Each property getter looks up its Java method ID
 * on that class the first time it is read, caches it in a per-instance field, and calls it through
 * JNI. The static n_ methods and their lazily built delegates work the other way, letting Java
 * call into a .NET implementation of the interface.
 */
using System;
using Android.Runtime;

namespace Com.Lorrador.Android.Esptouch {

	[global::Android.Runtime.Register ("com/lorrador/android/esptouch/IEsptouchResult", DoNotGenerateAcw=true)]
	internal class IEsptouchResultInvoker : global::Java.Lang.Object, global::Com.Lorrador.Android.Esptouch.IEsptouchResult {

		/// <summary>
		/// Resolved once per process; Validate uses it to check every handle passed to the
		/// constructor.
		/// </summary>
		static readonly IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/lorrador/android/esptouch/IEsptouchResult");

		/// <summary>
		/// Global reference to the wrapped object's actual class, so method IDs are looked up on
		/// the concrete type; it is owned here and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IEsptouchResultInvoker); }
		}

		public static new global::Com.Lorrador.Android.Esptouch.IEsptouchResult GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.IEsptouchResult> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs inside the base constructor argument, so a handle of the wrong Java type
			// throws before the wrapper takes ownership of it, and the message names the real Java
			// class.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.lorrador.android.esptouch.IEsptouchResult"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted once and the field zeroed, so a second Dispose call
			// finds IntPtr.Zero and skips the delete.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEsptouchResultInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one and then
			// freed, because local references stop being valid when the current JNI frame ends.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getBssid;
#pragma warning disable 0169
		static Delegate GetGetBssidHandler ()
		{
			// The delegate is built on first request and reused, which also keeps it reachable
			// from a static field while native code holds it.
			if (cb_getBssid == null)
				cb_getBssid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBssid);
			return cb_getBssid;
		}

		static IntPtr n_GetBssid (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of the incoming handle with the Java caller, which
			// still holds its reference.
			global::Com.Lorrador.Android.Esptouch.IEsptouchResult __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.IEsptouchResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The .NET string goes back to Java as a new Java string handle.
			return global::Android.Runtime.JNIEnv.NewString (__this.Bssid);
		}
#pragma warning restore 0169

		IntPtr id_getBssid;
		public unsafe string Bssid {
			get {
				// IntPtr.Zero means the ID has not been fetched yet; afterwards each read skips
				// the lookup.
				if (id_getBssid == IntPtr.Zero)
					id_getBssid = JNIEnv.GetMethodID (class_ref, "getBssid", "()Ljava/lang/String;");
				// TransferLocalRef lets the conversion release the returned local reference once
				// the .NET string is built.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBssid), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getInetAddress;
#pragma warning disable 0169
		static Delegate GetGetInetAddressHandler ()
		{
			if (cb_getInetAddress == null)
				cb_getInetAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInetAddress);
			return cb_getInetAddress;
		}

		static IntPtr n_GetInetAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lorrador.Android.Esptouch.IEsptouchResult __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.IEsptouchResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// A null InetAddress is returned to Java as a null handle.
			return JNIEnv.ToLocalJniHandle (__this.InetAddress);
		}
#pragma warning restore 0169

		IntPtr id_getInetAddress;
		public unsafe global::Java.Net.InetAddress InetAddress {
			get {
				if (id_getInetAddress == IntPtr.Zero)
					id_getInetAddress = JNIEnv.GetMethodID (class_ref, "getInetAddress", "()Ljava/net/InetAddress;");
				// The returned InetAddress handle is wrapped, and the wrapper takes over its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallObjectMethod  (Handle, id_getInetAddress), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isCancelled;
#pragma warning disable 0169
		static Delegate GetIsCancelledHandler ()
		{
			if (cb_isCancelled == null)
				cb_isCancelled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCancelled);
			return cb_isCancelled;
		}

		static bool n_IsCancelled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lorrador.Android.Esptouch.IEsptouchResult __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.IEsptouchResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsCancelled;
		}
#pragma warning restore 0169

		IntPtr id_isCancelled;
		public unsafe bool IsCancelled {
			get {
				if (id_isCancelled == IntPtr.Zero)
					id_isCancelled = JNIEnv.GetMethodID (class_ref, "isCancelled", "()Z");
				// The JNI boolean ("()Z") maps straight to a .NET bool, so no conversion or
				// release is needed.
				return JNIEnv.CallBooleanMethod  (Handle, id_isCancelled);
			}
		}

		static Delegate cb_isSuc;
#pragma warning disable 0169
		static Delegate GetIsSucHandler ()
		{
			if (cb_isSuc == null)
				cb_isSuc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSuc);
			return cb_isSuc;
		}

		static bool n_IsSuc (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lorrador.Android.Esptouch.IEsptouchResult __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.IEsptouchResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsSuc;
		}
#pragma warning restore 0169

		IntPtr id_isSuc;
		public unsafe bool IsSuc {
			get {
				if (id_isSuc == IntPtr.Zero)
					id_isSuc = JNIEnv.GetMethodID (class_ref, "isSuc", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isSuc);
			}
		}

	}
}
