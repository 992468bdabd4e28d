/*
 * Wraps the Java class GuideCode as a managed peer that implements ICodeData and exposes the Java
 * constant GUIDE_CODE_LEN. Unlike DatumCode it has only a parameterless constructor, so no Java
 * strings are created and none need freeing. GetBytes and GetU8s forward to Java with cached
 * method ids, and the n_ handlers let Java reach managed overrides of them.
 */
using System;
using Android.Runtime;
using Com.Lorrador.Android.Esptouch.Task;
using Java.Net;
using Java.Interop;
using Java.Lang;

namespace Com.Lorrador.Android.Esptouch.Protocol {
	[global::Android.Runtime.RegisterAttribute ("com/lorrador/android/esptouch/protocol/GuideCode", DoNotGenerateAcw = true)]
	public class GuideCode : Java.Lang.Object, global::Com.Lorrador.Android.Esptouch.Task.ICodeData {
        /// <summary>
        /// Bound to the Java field GUIDE_CODE_LEN; as a C# const the value 4 is copied into calling
        /// assemblies when they compile, so a changed Java value only shows up after rebuilding.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("GUIDE_CODE_LEN")]
        public const int GuideCodeLen = 4;

        internal static new IntPtr java_class_handle;
        /// <summary>
        /// FindClass fills java_class_handle on the first read and returns the stored reference on
        /// later reads.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/lorrador/android/esptouch/protocol/GuideCode", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (GuideCode); }
        }

        protected GuideCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static IntPtr id_ctor;
        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public GuideCode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java object is bound, so the constructor does
            // nothing more.
            if (Handle != IntPtr.Zero)
                return;
            // A managed subclass is created from its own Java type by signature, so Java calls on
            // it can reach its overrides.
            if (GetType () != typeof (GuideCode))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }

            // The id of the no-argument constructor is looked up once and reused.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            // SetHandle binds the peer between allocation and the constructor call, before Java
            // code in the constructor could call back.
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Cached so every registration reuses one delegate, which stays alive while Java holds it.
        /// </summary>
        static Delegate cb_getBytes;
#pragma warning disable 0169
        static Delegate GetGetBytesHandler () {
            if (cb_getBytes == null)
                cb_getBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBytes);
            return cb_getBytes;
        }

        /// <summary>
        /// Called from Java: gets the peer without taking ownership and copies the managed byte[]
        /// result into a new Java array.
        /// </summary>
        static IntPtr n_GetBytes (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lorrador.Android.Esptouch.Protocol.GuideCode __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Protocol.GuideCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.GetBytes ());
        }
#pragma warning restore 0169

        static IntPtr id_getBytes;
        [global::Android.Runtime.RegisterAttribute ("getBytes", "()[B", "GetGetBytesHandler")]
        public virtual unsafe byte[] GetBytes ()
        {
            if (id_getBytes == IntPtr.Zero)
                id_getBytes = JNIEnv.GetMethodID (class_ref, "getBytes", "()[B");
            // The exact type calls virtually; a subclass calls the Java implementation
            // nonvirtually so that base.GetBytes in an override does not recurse.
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

        static IntPtr n_GetU8s (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lorrador.Android.Esptouch.Protocol.GuideCode __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Protocol.GuideCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.GetU8s ());
        }
#pragma warning restore 0169

        static IntPtr id_getU8s;
        [global::Android.Runtime.RegisterAttribute ("getU8s", "()[C", "GetGetU8sHandler")]
        public virtual unsafe char[] GetU8s ()
        {
            if (id_getU8s == IntPtr.Zero)
                id_getU8s = JNIEnv.GetMethodID (class_ref, "getU8s", "()[C");
            // Same dispatch as GetBytes; the ()[C result is copied into a .NET char array, element
            // for element.
            if (GetType () == ThresholdType)
                return (char[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getU8s), JniHandleOwnership.TransferLocalRef, typeof (char));
            else
                return (char[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getU8s", "()[C")), JniHandleOwnership.TransferLocalRef, typeof (char));
        }
    }
}
