/*
 * Wraps the Java class EsptouchGenerator as a managed peer that implements IEsptouchGenerator. It
 * is built from the same five values as DatumCode: SSID, BSSID, password, address and hidden flag.
 * GetDCBytes2 and GetGCBytes2 each call a Java method that returns an array of byte arrays and
 * copy it into a managed jagged array. As in the other peers, method ids are looked up once and
 * cached in static fields, and the n_ handlers carry calls from Java back into managed overrides.
 */
using System;
using Android.Runtime;
using Com.Lorrador.Android.Esptouch.Task;
using Java.Net;
using Java.Interop;
using Java.Lang;

namespace Com.Lorrador.Android.Esptouch.Protocol {
	[global::Android.Runtime.RegisterAttribute ("com/lorrador/android/esptouch/protocol/EsptouchGenerator", DoNotGenerateAcw = true)]
	public class EsptouchGenerator : Java.Lang.Object, global::Com.Lorrador.Android.Esptouch.Task.IEsptouchGenerator {
        /// <summary>
        /// Filled by JNIEnv.FindClass on the first read of class_ref; later reads return the stored
        /// reference without another lookup.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/lorrador/android/esptouch/protocol/EsptouchGenerator", ref java_class_handle);
            }
        }

        /// <summary>
        /// The getters compare GetType() with ThresholdType; a match means this exact class,
        /// anything else means a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (EsptouchGenerator); }
        }

        /// <summary>
        /// Wraps an existing Java reference; no Java constructor runs, and transfer decides who
        /// releases the reference.
        /// </summary>
        protected EsptouchGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_net_InetAddress_Z;
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/net/InetAddress;Z)V", "")]
        public unsafe EsptouchGenerator (string apSsid, string apBssid, string apPassword, InetAddress inetAddress, bool isSsidHiden) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returning early leaves an object that is already bound to this peer untouched.
            if (Handle != IntPtr.Zero)
                return;

            // The three strings become Java local references here and are released in the finally
            // block on every path, including a throw from creation.
            IntPtr native_apSsid = JNIEnv.NewString (apSsid);
            IntPtr native_apBssid = JNIEnv.NewString (apBssid);
            IntPtr native_apPassword = JNIEnv.NewString (apPassword);
            try {
                // The stackalloc buffer lives only for this call, which is long enough because
                // both creation calls read it before the constructor returns.
                JValue* __args = stackalloc JValue[5];
                __args [0] = new JValue (native_apSsid);
                __args [1] = new JValue (native_apBssid);
                __args [2] = new JValue (native_apPassword);
                // The InetAddress is passed as its Java handle; the KeepAlive in the finally block
                // keeps the wrapper from being collected first.
                __args [3] = new JValue (inetAddress);
                __args [4] = new JValue (isSsidHiden);
                // For a subclass the Java type comes from GetType(), so the object created is the
                // subclass's Java counterpart and its overrides stay reachable from Java.
                if (GetType () != typeof (EsptouchGenerator)) {
                    SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/net/InetAddress;Z)V", __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/net/InetAddress;Z)V", __args);
                    return;
                }

                // The constructor id is looked up once per process and reused by every later
                // EsptouchGenerator created directly.
                if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_net_InetAddress_Z == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_net_InetAddress_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/net/InetAddress;Z)V");
                // SetHandle runs between allocation and construction so the peer is registered
                // before any Java constructor code can call back into it.
                SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_net_InetAddress_Z, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_net_InetAddress_Z, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_apSsid);
                JNIEnv.DeleteLocalRef (native_apBssid);
                JNIEnv.DeleteLocalRef (native_apPassword);
                global::System.GC.KeepAlive (inetAddress);
            }
        }

        /// <summary>
        /// Holds the delegate built on first request so that later registrations reuse it and the
        /// garbage collector does not reclaim it.
        /// </summary>
        static global::System.Delegate cb_getDCBytes2;
#pragma warning disable 0169
        static global::System.Delegate GetGetDCBytes2Handler () {
            if (cb_getDCBytes2 == null)
                cb_getDCBytes2 = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetDCBytes2);
            return cb_getDCBytes2;
        }

        /// <summary>
        /// Called from Java: finds the managed peer for native__this and converts its byte[][]
        /// result into a Java array of byte arrays.
        /// </summary>
        static global::System.IntPtr n_GetDCBytes2 (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            global::Com.Lorrador.Android.Esptouch.Protocol.EsptouchGenerator __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Protocol.EsptouchGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray<byte[]>(__this.GetDCBytes2 ());
        }
#pragma warning restore 0169

        static IntPtr id_getDCBytes2;
        [global::Android.Runtime.RegisterAttribute ("getDCBytes2", "()[[B", "GetGetDCBytes2Handler")]
        public virtual unsafe byte[][] GetDCBytes2 ()
        {
            if (id_getDCBytes2 == IntPtr.Zero)
                id_getDCBytes2 = JNIEnv.GetMethodID (class_ref, "getDCBytes2", "()[[B");
            // Signature ()[[B returns a Java array of byte arrays; GetArray with element type
            // byte[] copies it into a jagged managed array, and TransferLocalRef frees the
            // returned reference after the copy.
            if (GetType () == ThresholdType)
                return (byte[][]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getDCBytes2), JniHandleOwnership.TransferLocalRef, typeof (byte[]));
            else
                return (byte[][]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDCBytes2", "()[[B")), JniHandleOwnership.TransferLocalRef, typeof (byte[]));
        }

        /// <summary>
        /// Cached like cb_getDCBytes2 and returned by the handler named in the Register attribute
        /// of GetGCBytes2.
        /// </summary>
        static Delegate cb_getGCBytes2;
#pragma warning disable 0169
        static Delegate GetGetGCBytes2Handler () {
            if (cb_getGCBytes2 == null)
                cb_getGCBytes2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGCBytes2);
            return cb_getGCBytes2;
        }

        static IntPtr n_GetGCBytes2 (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lorrador.Android.Esptouch.Protocol.EsptouchGenerator __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Protocol.EsptouchGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray<byte[]> (__this.GetGCBytes2 ());
        }
#pragma warning restore 0169

        static IntPtr id_getGCBytes2;
        [global::Android.Runtime.RegisterAttribute ("getGCBytes2", "()[[B", "GetGetGCBytes2Handler")]
        public virtual unsafe byte[][] GetGCBytes2 ()
        {
            if (id_getGCBytes2 == IntPtr.Zero)
                id_getGCBytes2 = JNIEnv.GetMethodID (class_ref, "getGCBytes2", "()[[B");
            // Same dispatch rule as GetDCBytes2: virtual for EsptouchGenerator itself, nonvirtual
            // on ThresholdClass for a subclass.
            if (GetType () == ThresholdType)
                return (byte[][]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getGCBytes2), JniHandleOwnership.TransferLocalRef, typeof (byte[]));
            else
                return (byte[][]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGCBytes2", "()[[B")), JniHandleOwnership.TransferLocalRef, typeof (byte[]));
        }
    }
}
