/*
 * Wraps the Java class DatumCode as a managed peer that implements ICodeData. The constructor
 * turns the SSID, BSSID and password into Java strings and passes them with the address and hidden
 * flag to the Java constructor, then binds the new object's handle to this peer. GetBytes and
 * GetU8s forward to the Java methods through JNI and cache their method ids in static fields on
 * first use, while the static n_ handlers let Java calls reach a managed subclass's overrides.
 */
using System;
using Android.Runtime;
using Com.Lorrador.Android.Esptouch.Task;
using Java.Net;
using Java.Interop;
using Java.Lang;

namespace Com.Lorrador.Android.Esptouch.Protocol {
	[global::Android.Runtime.RegisterAttribute("com/lorrador/android/esptouch/protocol/DatumCode", DoNotGenerateAcw = true)]
	public class DatumCode : Java.Lang.Object, global::Com.Lorrador.Android.Esptouch.Task.ICodeData {
        /// <summary>
        /// Holds the Java class reference that JNIEnv.FindClass fills in on the first read of
        /// class_ref and reuses on later reads.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass("com/lorrador/android/esptouch/protocol/DatumCode", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark this binding's place in the hierarchy; the getters
        /// compare the runtime type with ThresholdType to choose virtual or nonvirtual calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }
        protected override global::System.Type ThresholdType {
            get { return typeof (DatumCode); }
        }

        /// <summary>
        /// Used when the Java object already exists and only the managed wrapper is needed;
        /// transfer says whether this peer takes over the given reference.
        /// </summary>
        protected DatumCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_net_InetAddress_Z;
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/net/InetAddress;Z)V", "")]
        public unsafe DatumCode (string apSsid, string apBssid, string apPassword, global::Java.Net.InetAddress ipAddress, bool isSsidHiden) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already bound to this peer, so no second
            // object is created.
            if (Handle != IntPtr.Zero)
                return;

            // Each NewString yields a local reference; the finally block deletes all three whether
            // construction succeeds or throws.
            IntPtr native_apSsid = JNIEnv.NewString (apSsid);
            IntPtr native_apBssid = JNIEnv.NewString (apBssid);
            IntPtr native_apPassword = JNIEnv.NewString (apPassword);
            try {
                // Five slots in the order of the constructor signature: three strings, the
                // InetAddress, then the boolean.
                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (native_apSsid);
                __args [1] = new JValue (native_apBssid);
                __args [2] = new JValue (native_apPassword);
                __args [3] = new JValue (ipAddress);
                __args [4] = new JValue (isSsidHiden);
                // A managed subclass has its own Java type, so the instance is created from
                // GetType() by signature string; the cached constructor id belongs to DatumCode
                // and would build a plain DatumCode instead.
                if (GetType () != typeof (DatumCode)) {
                    SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/net/InetAddress;Z)V", __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/net/InetAddress;Z)V", __args);
                    return;
                }

                if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_net_InetAddress_Z == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_net_InetAddress_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/net/InetAddress;Z)V");
                // Allocation and the constructor call are split so that SetHandle binds this peer
                // to the new object before the Java constructor runs.
                SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_net_InetAddress_Z, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_net_InetAddress_Z, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_apSsid);
                JNIEnv.DeleteLocalRef (native_apBssid);
                JNIEnv.DeleteLocalRef (native_apPassword);
                // Keeps the ipAddress wrapper reachable until the JNI calls that read its handle
                // have finished.
                GC.KeepAlive (ipAddress);
            }
        }

        /// <summary>
        /// Cached so every registration gets the same delegate, which stays reachable for as long
        /// as Java can call it.
        /// </summary>
        static Delegate cb_getBytes;
#pragma warning disable 0169
        static Delegate GetGetBytesHandler () {
            if (cb_getBytes == null)
                cb_getBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBytes);
            return cb_getBytes;
        }

        /// <summary>
        /// Called from Java: looks up the managed peer without taking ownership of the reference,
        /// calls the possibly overridden GetBytes and returns the result as a new Java byte array.
        /// </summary>
        static IntPtr n_GetBytes (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lorrador.Android.Esptouch.Protocol.DatumCode __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Protocol.DatumCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.GetBytes ());
        }
#pragma warning restore 0169

        static IntPtr id_getBytes;
        [global::Android.Runtime.RegisterAttribute ("getBytes", "()[B", "GetGetBytesHandler")]
        public virtual unsafe byte [] GetBytes ()
        {
            if (id_getBytes == IntPtr.Zero)
                id_getBytes = JNIEnv.GetMethodID (class_ref, "getBytes", "()[B");
            // For the exact binding type the call is virtual; for a subclass it is nonvirtual on
            // ThresholdClass, so a managed override that calls base.GetBytes reaches the Java code
            // instead of looping back into itself.
            if (GetType () == ThresholdType)
                return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getBytes), JniHandleOwnership.TransferLocalRef, typeof (byte));
            else
                return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBytes", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        static Delegate cb_getU8s;
#pragma warning disable 0169
        static Delegate GetGetU8sHandler () {
            if (cb_getU8s == null)
                cb_getU8s = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetU8s);
            return cb_getU8s;
        }

        /// <summary>
        /// Same path as n_GetBytes, but the managed char[] is copied into a new Java char array.
        /// </summary>
        static IntPtr n_GetU8s (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lorrador.Android.Esptouch.Protocol.DatumCode __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Protocol.DatumCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.GetU8s ());
        }
#pragma warning restore 0169

        static IntPtr id_getU8s;
        /// <summary>
        /// Signature ()[C returns a Java char array, whose 16-bit elements map one to one onto .NET
        /// char.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("getU8s", "()[C", "GetGetU8sHandler")]
        public virtual unsafe char[] GetU8s ()
        {
            if (id_getU8s == IntPtr.Zero)
                id_getU8s = JNIEnv.GetMethodID (class_ref, "getU8s", "()[C");
            if (GetType () == ThresholdType)
                return (char[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getU8s), JniHandleOwnership.TransferLocalRef, typeof (char));
            else
                return (char[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getU8s", "()[C")), JniHandleOwnership.TransferLocalRef, typeof (char));
        }
    }
}
