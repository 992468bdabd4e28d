/*
 * Wraps a Java UDP server object so managed code can drive it through JNI. The constructor takes a
 * port, a socket timeout and an Android Context, and the object can then close, interrupt, read
 * one byte or a fixed-length byte array, and change the socket timeout. Each public method looks
 * up its JNI method ID on first use and caches it. It then makes a plain virtual call when the
 * instance is exactly this class, or a nonvirtual call into this Java class when a managed
 * subclass is involved. The static Get*Handler and n_* pairs run the other way: Java calls an n_
 * method, which finds the managed wrapper and invokes the matching virtual method, so managed
 * overrides are reached from Java.
 */
using System;
using Android.Runtime;

namespace Com.Lorrador.Android.Esptouch.Udp
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.lorrador.android.esptouch.udp']/class[@name='UDPSocketServer']"
    [global::Android.Runtime.Register("com/lorrador/android/esptouch/udp/UDPSocketServer", DoNotGenerateAcw=true)]
    public class UDPSocketServer : global::Java.Lang.Object
    {
        /// <summary>
        /// Filled by JNIEnv.FindClass the first time class_ref is read, and shared by all
        /// instances; it hides the base member of the same name.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// The handle is passed by ref, so the Java class is resolved once and later reads reuse
        /// the cached value.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/lorrador/android/esptouch/udp/UDPSocketServer", ref java_class_handle);
            }
        }

        /// <summary>
        /// Names the Java class that nonvirtual calls target, so subclasses still reach this
        /// class's Java implementations.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Every method compares this with GetType(); if they are equal there is no managed
        /// subclass, and an ordinary virtual JNI call is enough.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (UDPSocketServer); }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java object; transfer says whether the wrapper
        /// takes over the given reference.
        /// </summary>
        protected UDPSocketServer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Constructor ID cached only for direct instances of this class; subclasses are created by
        /// type and signature instead.
        /// </summary>
        static IntPtr id_ctor_IILandroid_content_Context_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.lorrador.android.esptouch.udp']/class[@name='UDPSocketServer']/constructor[@name='UDPSocketServer' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Context']]"
        [Register (".ctor", "(IILandroid/content/Context;)V", "")]
        public unsafe UDPSocketServer (int port, int socketTimeout, global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call passed IntPtr.Zero, so a non-zero handle means a Java object is
            // already bound to this instance and nothing more must be created.
            if (Handle != IntPtr.Zero)
                return;

            // Arguments follow the order of the signature (int, int, Context): port,
            // socketTimeout, context.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (port);
            __args [1] = new JValue (socketTimeout);
            __args [2] = new JValue (context);
            // A managed subclass has its own Java peer class, so it is instantiated by its runtime
            // type rather than by this class's cached constructor ID.
            if (GetType () != typeof (UDPSocketServer)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(IILandroid/content/Context;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                // Creation has two steps: StartCreateInstance allocates the object and SetHandle
                // binds it to this wrapper before FinishCreateInstance runs the Java constructor,
                // so Java callbacks made during construction can find the managed peer.
                JNIEnv.FinishCreateInstance (Handle, "(IILandroid/content/Context;)V", __args);
                return;
            }

            if (id_ctor_IILandroid_content_Context_ == IntPtr.Zero)
                id_ctor_IILandroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(IILandroid/content/Context;)V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_IILandroid_content_Context_, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IILandroid_content_Context_, __args);
            // On this path it keeps the Context wrapper alive until the Java constructor has
            // received its handle.
            GC.KeepAlive (context);
        }

        /// <summary>
        /// Created lazily and reused; the runtime finds GetCloseHandler through the name given in
        /// the Register attribute on Close.
        /// </summary>
        static Delegate cb_close;
#pragma warning disable 0169
        static Delegate GetCloseHandler ()
        {
            if (cb_close == null)
                cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
            return cb_close;
        }

        /// <summary>
        /// Entry point from Java. It gets the managed wrapper for the Java object without taking
        /// ownership of the reference (DoNotTransfer), then calls the virtual Close so any override
        /// runs.
        /// </summary>
        static void n_Close (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lorrador.Android.Esptouch.Udp.UDPSocketServer __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Udp.UDPSocketServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Close ();
        }
#pragma warning restore 0169

        static IntPtr id_close;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.udp']/class[@name='UDPSocketServer']/method[@name='close' and count(parameter)=0]"
        [Register ("close", "()V", "GetCloseHandler")]
        public virtual void Close ()
        {
            // The method ID is looked up once, on the first call, and reused after that.
            if (id_close == IntPtr.Zero)
                id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");

            // A subclass's Java peer routes close back into managed code. If an override called
            // base.Close through a virtual call, it would loop, so the nonvirtual call runs this
            // Java class's close directly. That branch looks up its method ID on every call.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_close);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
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
            global::Com.Lorrador.Android.Esptouch.Udp.UDPSocketServer __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Udp.UDPSocketServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Interrupt ();
        }
#pragma warning restore 0169

        static IntPtr id_interrupt;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.udp']/class[@name='UDPSocketServer']/method[@name='interrupt' and count(parameter)=0]"
        [Register ("interrupt", "()V", "GetInterruptHandler")]
        public virtual void Interrupt ()
        {
            if (id_interrupt == IntPtr.Zero)
                id_interrupt = JNIEnv.GetMethodID (class_ref, "interrupt", "()V");

            // Same dispatch as Close: a virtual call for this exact type, otherwise a nonvirtual
            // call that avoids re-entering a managed override.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_interrupt);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "interrupt", "()V"));
        }

        static Delegate cb_receiveOneByte;
#pragma warning disable 0169
        static Delegate GetReceiveOneByteHandler ()
        {
            if (cb_receiveOneByte == null)
                cb_receiveOneByte = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_ReceiveOneByte);
            return cb_receiveOneByte;
        }

        /// <summary>
        /// A Java byte is signed, so the result travels as sbyte in the range -128 to 127.
        /// </summary>
        static sbyte n_ReceiveOneByte (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lorrador.Android.Esptouch.Udp.UDPSocketServer __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Udp.UDPSocketServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ReceiveOneByte ();
        }
#pragma warning restore 0169

        static IntPtr id_receiveOneByte;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.udp']/class[@name='UDPSocketServer']/method[@name='receiveOneByte' and count(parameter)=0]"
        [Register ("receiveOneByte", "()B", "GetReceiveOneByteHandler")]
        public virtual sbyte ReceiveOneByte ()
        {
            if (id_receiveOneByte == IntPtr.Zero)
                id_receiveOneByte = JNIEnv.GetMethodID (class_ref, "receiveOneByte", "()B");

            // The value keeps Java's signed meaning. For example, a received bit pattern 0xC8
            // comes back as -56, not 200.
            if (GetType () == ThresholdType)
                return JNIEnv.CallByteMethod (Handle, id_receiveOneByte);
            else
                return JNIEnv.CallNonvirtualByteMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "receiveOneByte", "()B"));
        }

        static Delegate cb_receiveSpecLenBytes_I;
#pragma warning disable 0169
        static Delegate GetReceiveSpecLenBytes_IHandler ()
        {
            if (cb_receiveSpecLenBytes_I == null)
                cb_receiveSpecLenBytes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ReceiveSpecLenBytes_I);
            return cb_receiveSpecLenBytes_I;
        }

        /// <summary>
        /// The managed byte[] is copied into a new Java array by JNIEnv.NewArray, and that array's
        /// reference is returned to Java.
        /// </summary>
        static IntPtr n_ReceiveSpecLenBytes_I (IntPtr jnienv, IntPtr native__this, int len)
        {
            global::Com.Lorrador.Android.Esptouch.Udp.UDPSocketServer __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Udp.UDPSocketServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.ReceiveSpecLenBytes (len));
        }
#pragma warning restore 0169

        static IntPtr id_receiveSpecLenBytes_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.udp']/class[@name='UDPSocketServer']/method[@name='receiveSpecLenBytes' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("receiveSpecLenBytes", "(I)[B", "GetReceiveSpecLenBytes_IHandler")]
        public virtual unsafe byte[] ReceiveSpecLenBytes (int len)
        {
            if (id_receiveSpecLenBytes_I == IntPtr.Zero)
                id_receiveSpecLenBytes_I = JNIEnv.GetMethodID (class_ref, "receiveSpecLenBytes", "(I)[B");

            // len is forwarded as the single int argument without any check in this method.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (len);
            // GetArray takes over the local reference to the returned Java array
            // (TransferLocalRef) and copies its contents into a new managed byte[].
            if (GetType () == ThresholdType)
                return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_receiveSpecLenBytes_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
            else
                return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "receiveSpecLenBytes", "(I)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        static Delegate cb_setSoTimeout_I;
#pragma warning disable 0169
        static Delegate GetSetSoTimeout_IHandler ()
        {
            if (cb_setSoTimeout_I == null)
                cb_setSoTimeout_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_SetSoTimeout_I);
            return cb_setSoTimeout_I;
        }

        /// <summary>
        /// The override's bool is handed back to Java as the Java boolean result.
        /// </summary>
        static bool n_SetSoTimeout_I (IntPtr jnienv, IntPtr native__this, int timeout)
        {
            global::Com.Lorrador.Android.Esptouch.Udp.UDPSocketServer __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Udp.UDPSocketServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SetSoTimeout (timeout);
        }
#pragma warning restore 0169

        static IntPtr id_setSoTimeout_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.udp']/class[@name='UDPSocketServer']/method[@name='setSoTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setSoTimeout", "(I)Z", "GetSetSoTimeout_IHandler")]
        public virtual unsafe bool SetSoTimeout (int timeout)
        {
            if (id_setSoTimeout_I == IntPtr.Zero)
                id_setSoTimeout_I = JNIEnv.GetMethodID (class_ref, "setSoTimeout", "(I)Z");

            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (timeout);

            // The bool returned comes straight from the Java setSoTimeout; this wrapper adds no
            // check of its own on timeout.
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod (Handle, id_setSoTimeout_I, __args);
            else
                return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSoTimeout", "(I)Z"), __args);
        }

    }
}
