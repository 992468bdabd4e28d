/*
 * Exposes a Java task-parameter interface to C# and lets managed code read its settings, and set
 * two of them, through JNI. Each property's Register attribute ties it to a Java getter or setter,
 * its JNI signature, and a handler-provider method on IEsptouchTaskParameterInvoker. When a Java
 * handle must be used as the interface, the invoker checks the handle's class, holds a global
 * reference to the object's class, and looks up each Java method ID the first time it is used. In
 * the other direction, static n_ callbacks receive calls from Java, find the managed object behind
 * the receiver, and forward to its property. Two abstract classes carry a boolean Debug constant,
 * and one of them is marked obsolete.
 */
using System;
using Android.Runtime;
using Com.Lorrador.Android.Esptouch.Task;

namespace Com.Lorrador.Android.Esptouch.Task
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='IEsptouchTaskParameter']"
    [Register("com/lorrador/android/esptouch/task/IEsptouchTaskParameter", "", "Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker")]
    public partial interface IEsptouchTaskParameter : IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='IEsptouchTaskParameter']/method[@name='getEsptouchResultIpLen' and count(parameter)=0]"
        [Register("getEsptouchResultIpLen", "()I", "GetGetEsptouchResultIpLenHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
        int EsptouchResultIpLen { get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='IEsptouchTaskParameter']/method[@name='getEsptouchResultMacLen' and count(parameter)=0]"
        [Register("getEsptouchResultMacLen", "()I", "GetGetEsptouchResultMacLenHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
        int EsptouchResultMacLen { get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='IEsptouchTaskParameter']/method[@name='getEsptouchResultOneLen' and count(parameter)=0]"
        [Register("getEsptouchResultOneLen", "()I", "GetGetEsptouchResultOneLenHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
        int EsptouchResultOneLen { get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='IEsptouchTaskParameter']/method[@name='getEsptouchResultTotalLen' and count(parameter)=0]"
        [Register("getEsptouchResultTotalLen", "()I", "GetGetEsptouchResultTotalLenHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
        int EsptouchResultTotalLen { get; }

        /// <summary>
        /// This is one of the two read-write settings. Because the getter and setter map to two
        /// separate Java methods, each with its own JNI signature and handler, the Register
        /// attributes sit on the accessors rather than on the property.
        /// </summary>
        int ExpectTaskResultCount {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='IEsptouchTaskParameter']/method[@name='getExpectTaskResultCount' and count(parameter)=0]"
            [Register("getExpectTaskResultCount", "()I", "GetGetExpectTaskResultCountHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
            get;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='IEsptouchTaskParameter']/method[@name='setExpectTaskResultCount' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setExpectTaskResultCount", "(I)V", "GetSetExpectTaskResultCount_IHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
            set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='IEsptouchTaskParameter']/method[@name='getIntervalDataCodeMillisecond' and count(parameter)=0]"
        [Register("getIntervalDataCodeMillisecond", "()J", "GetGetIntervalDataCodeMillisecondHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
        long IntervalDataCodeMillisecond { get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='IEsptouchTaskParameter']/method[@name='getIntervalGuideCodeMillisecond' and count(parameter)=0]"
        [Register("getIntervalGuideCodeMillisecond", "()J", "GetGetIntervalGuideCodeMillisecondHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
        long IntervalGuideCodeMillisecond { get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='IEsptouchTaskParameter']/method[@name='getPortListening' and count(parameter)=0]"
        [Register("getPortListening", "()I", "GetGetPortListeningHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
        int PortListening { get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='IEsptouchTaskParameter']/method[@name='getTargetHostname' and count(parameter)=0]"
        [Register("getTargetHostname", "()Ljava/lang/String;", "GetGetTargetHostnameHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
        string TargetHostname { get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='IEsptouchTaskParameter']/method[@name='getTargetPort' and count(parameter)=0]"
        [Register("getTargetPort", "()I", "GetGetTargetPortHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
        int TargetPort { get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='IEsptouchTaskParameter']/method[@name='getThresholdSucBroadcastCount' and count(parameter)=0]"
        [Register("getThresholdSucBroadcastCount", "()I", "GetGetThresholdSucBroadcastCountHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
        int ThresholdSucBroadcastCount { get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='IEsptouchTaskParameter']/method[@name='getTimeoutDataCodeMillisecond' and count(parameter)=0]"
        [Register("getTimeoutDataCodeMillisecond", "()J", "GetGetTimeoutDataCodeMillisecondHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
        long TimeoutDataCodeMillisecond { get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='IEsptouchTaskParameter']/method[@name='getTimeoutGuideCodeMillisecond' and count(parameter)=0]"
        [Register("getTimeoutGuideCodeMillisecond", "()J", "GetGetTimeoutGuideCodeMillisecondHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
        long TimeoutGuideCodeMillisecond { get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='IEsptouchTaskParameter']/method[@name='getTimeoutTotalCodeMillisecond' and count(parameter)=0]"
        [Register("getTimeoutTotalCodeMillisecond", "()J", "GetGetTimeoutTotalCodeMillisecondHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
        long TimeoutTotalCodeMillisecond { get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='IEsptouchTaskParameter']/method[@name='getTotalRepeatTime' and count(parameter)=0]"
        [Register("getTotalRepeatTime", "()I", "GetGetTotalRepeatTimeHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
        int TotalRepeatTime { get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='IEsptouchTaskParameter']/method[@name='getWaitUdpReceivingMillisecond' and count(parameter)=0]"
        [Register("getWaitUdpReceivingMillisecond", "()I", "GetGetWaitUdpReceivingMillisecondHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
        int WaitUdpReceivingMillisecond { get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='IEsptouchTaskParameter']/method[@name='getWaitUdpSendingMillisecond' and count(parameter)=0]"
        [Register("getWaitUdpSendingMillisecond", "()I", "GetGetWaitUdpSendingMillisecondHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
        int WaitUdpSendingMillisecond { get; }

        /// <summary>
        /// Read-write like ExpectTaskResultCount. The setter's signature "(I)V" means the Java
        /// method takes one int and returns void, so any C# int is passed through unchanged,
        /// including zero and negative values.
        /// </summary>
        int WaitUdpTotalMillisecond {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='IEsptouchTaskParameter']/method[@name='getWaitUdpTotalMillisecond' and count(parameter)=0]"
            [Register("getWaitUdpTotalMillisecond", "()I", "GetGetWaitUdpTotalMillisecondHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
            get;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='IEsptouchTaskParameter']/method[@name='setWaitUdpTotalMillisecond' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setWaitUdpTotalMillisecond", "(I)V", "GetSetWaitUdpTotalMillisecond_IHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
            set;
        }
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='__IEsptouchTask']"
    [Register("com/lorrador/android/esptouch/task/__IEsptouchTask", DoNotGenerateAcw=true)]
    public abstract partial class __IEsptouchTask : Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='__IEsptouchTask']/field[@name='DEBUG']"
        [Register("DEBUG")]
        public const bool Debug = true;

        /// <summary>
        /// The internal constructor lets only code in this assembly derive from the class, and the
        /// class is abstract, so it mainly serves as a holder for Debug. Because Debug is a const,
        /// the compiler copies the value true into each caller, so no Java object is involved when
        /// the constant is read.
        /// </summary>
        internal __IEsptouchTask()
        {
        }
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='__IEsptouchTask']"
    [Obsolete("Use the '__IEsptouchTask' type. This type will be removed in a future release.")]
    [Register("com/lorrador/android/esptouch/task/__IEsptouchTask", DoNotGenerateAcw=true)]
    public abstract partial class __IEsptouchTaskConsts : Com.Lorrador.Android.Esptouch.Task.__IEsptouchTask
    {
        /// <summary>
        /// The private constructor stops any other class from deriving from this type or creating
        /// it. Code that still uses the obsolete name sees Debug through inheritance, so
        /// __IEsptouchTaskConsts.Debug keeps compiling but produces the Obsolete warning.
        /// </summary>
        private __IEsptouchTaskConsts()
        {
        }
    }

    /// <summary>
    /// Wraps a Java object handle that implements the interface and forwards each property to the
    /// matching Java method through JNI. It also holds the static n_ callbacks that run when Java
    /// calls the interface on a managed implementation. DoNotGenerateAcw=true stops a Java callable
    /// wrapper class from being produced for this type.
    /// </summary>
    [global::Android.Runtime.Register ("com/lorrador/android/esptouch/task/IEsptouchTaskParameter", DoNotGenerateAcw=true)]
    internal class IEsptouchTaskParameterInvoker : Java.Lang.Object, global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter {
        /// <summary>
        /// This is a reference to the interface class itself, looked up once when the type is
        /// initialized. It is used only by Validate for the instance check. Method IDs are looked
        /// up through class_ref instead.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/lorrador/android/esptouch/task/IEsptouchTaskParameter");

        /// <summary>
        /// Holds a global reference to the concrete Java class of the wrapped object, not to the
        /// interface. Every method-ID lookup in this class goes through it. It is zero before the
        /// constructor runs and after Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the existing managed peer for the handle or creates one through the base
        /// GetObject. The transfer argument tells the runtime whether it now owns the handle and
        /// must release it.
        /// </summary>
        public static global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            // Passing transfer through unchanged matters: if the caller has handed over a local
            // reference, it must end up released exactly once, by whichever wrapper takes it.
            return global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter> (handle, transfer);
        }

        /// <summary>
        /// This runs as the argument to the base constructor, so a handle of the wrong type is
        /// rejected before the base class records it or takes ownership of it.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            // If the object does not implement the interface, the exception message names the
            // object's actual Java class next to the interface name. For example, a handle to a
            // java.lang.String yields an InvalidCastException naming that class.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.lorrador.android.esptouch.task.IEsptouchTaskParameter"));
            // When the check passes, the handle is returned unchanged so that it can serve as the
            // base constructor's argument.
            return handle;
        }

        /// <summary>
        /// Releases the class reference this instance created, then lets the base class release the
        /// object handle itself.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            // The zero check covers a constructor that failed before class_ref was set, and a
            // second call to Dispose. Deleting a zero global reference is skipped in both cases.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            // The field is zeroed so that a later Dispose call cannot delete the same global
            // reference twice.
            this.class_ref = IntPtr.Zero;
            // The base call comes last, so the object handle stays valid while class_ref is being
            // released.
            base.Dispose (disposing);
        }

        /// <summary>
        /// Because of Validate, an object is only ever built around a handle that implements the
        /// interface. The body then fixes the class against which every method ID will be looked
        /// up.
        /// </summary>
        public IEsptouchTaskParameterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, which is only valid during the current
            // native frame. That is why it cannot be stored as it is.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            // A global reference stays valid across calls and threads until it is deleted, so the
            // lazily looked-up method IDs can rely on it for the object's whole lifetime.
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            // The local reference is no longer needed once the global copy exists. Deleting it
            // keeps the JNI local-reference table from filling up.
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Reports the wrapped object's class to the Java.Lang.Object base, which uses this value
        /// together with ThresholdType when deciding how to dispatch calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            // Returns the same global reference that the method-ID lookups use. It is zero once
            // the object has been disposed.
            get { return class_ref; }
        }

        /// <summary>
        /// Reports the invoker type to the base, paired with ThresholdClass above.
        /// </summary>
        protected override global::System.Type ThresholdType {
            // This is the invoker itself, not the interface, because the invoker is the concrete
            // managed type bound to the Java object.
            get { return typeof (IEsptouchTaskParameterInvoker); }
        }

        /// <summary>
        /// A static cache for the native-callable delegate. It is shared by all instances and stays
        /// null until the handler provider below first runs.
        /// </summary>
        static Delegate cb_getEsptouchResultIpLen;
#pragma warning disable 0169
        /// <summary>
        /// No C# code calls this provider directly. Its name appears as a string in the Register
        /// attribute on the interface property, and the runtime uses that string to obtain the
        /// delegate it binds to the Java method.
        /// </summary>
        static Delegate GetGetEsptouchResultIpLenHandler ()
        {
            // The delegate is created lazily and then reused. No lock guards this, so if two
            // threads make the first call at the same moment, each may create a delegate, and the
            // last store is the one kept.
            if (cb_getEsptouchResultIpLen == null)
                cb_getEsptouchResultIpLen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEsptouchResultIpLen);
            // Callers receive the cached delegate, so every registration of this callback uses the
            // same instance.
            return cb_getEsptouchResultIpLen;
        }

        /// <summary>
        /// The entry point Java reaches when getEsptouchResultIpLen is called on a managed
        /// implementation. jnienv is the JNI environment, and native__this is the Java receiver.
        /// </summary>
        static int n_GetEsptouchResultIpLen (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the receiver reference belongs to the JNI call frame.
            // If the managed side took ownership, the reference would be released while Java still
            // owns it.
            global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards to whatever managed object implements the interface. The int goes back to
            // Java unchanged.
            return __this.EsptouchResultIpLen;
        }
#pragma warning restore 0169

        /// <summary>
        /// A method-ID cache for this instance. Zero means not looked up yet. It is valid only for
        /// class_ref, the class of this particular object.
        /// </summary>
        IntPtr id_getEsptouchResultIpLen;
        public unsafe int EsptouchResultIpLen {
            get {
                // The name and "()I" signature must match the Java method exactly, or GetMethodID
                // cannot find it. The lookup happens once per instance, on the first read.
                if (id_getEsptouchResultIpLen == IntPtr.Zero)
                    id_getEsptouchResultIpLen = JNIEnv.GetMethodID (class_ref, "getEsptouchResultIpLen", "()I");
                // The call dispatches virtually on the Java object, so the concrete class's
                // implementation runs. The result is returned as a C# int.
                return JNIEnv.CallIntMethod (Handle, id_getEsptouchResultIpLen);
            }
        }

        /// <summary>
        /// The same lazy static delegate cache, here for the MAC-length getter.
        /// </summary>
        static Delegate cb_getEsptouchResultMacLen;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on EsptouchResultMacLen refers to this provider by name.
        /// </summary>
        static Delegate GetGetEsptouchResultMacLenHandler ()
        {
            if (cb_getEsptouchResultMacLen == null)
                cb_getEsptouchResultMacLen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEsptouchResultMacLen);
            return cb_getEsptouchResultMacLen;
        }

        /// <summary>
        /// Forwards a Java call on a managed implementation to its EsptouchResultMacLen property.
        /// </summary>
        static int n_GetEsptouchResultMacLen (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.EsptouchResultMacLen;
        }
#pragma warning restore 0169

        /// <summary>
        /// Stays zero until the first read of EsptouchResultMacLen on this instance.
        /// </summary>
        IntPtr id_getEsptouchResultMacLen;
        public unsafe int EsptouchResultMacLen {
            get {
                if (id_getEsptouchResultMacLen == IntPtr.Zero)
                    id_getEsptouchResultMacLen = JNIEnv.GetMethodID (class_ref, "getEsptouchResultMacLen", "()I");
                // The Java method is invoked on the wrapped handle, and its int is returned
                // without any conversion.
                return JNIEnv.CallIntMethod (Handle, id_getEsptouchResultMacLen);
            }
        }

        /// <summary>
        /// The static delegate cache for the getEsptouchResultOneLen callback.
        /// </summary>
        static Delegate cb_getEsptouchResultOneLen;
#pragma warning disable 0169
        static Delegate GetGetEsptouchResultOneLenHandler ()
        {
            // Created on first request only. Later requests return the stored delegate.
            if (cb_getEsptouchResultOneLen == null)
                cb_getEsptouchResultOneLen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEsptouchResultOneLen);
            return cb_getEsptouchResultOneLen;
        }

        static int n_GetEsptouchResultOneLen (IntPtr jnienv, IntPtr native__this)
        {
            // The receiver lookup does not take ownership of the handle, just as in the other
            // callbacks.
            global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.EsptouchResultOneLen;
        }
#pragma warning restore 0169

        /// <summary>
        /// A lazily filled method ID for getEsptouchResultOneLen.
        /// </summary>
        IntPtr id_getEsptouchResultOneLen;
        public unsafe int EsptouchResultOneLen {
            get {
                if (id_getEsptouchResultOneLen == IntPtr.Zero)
                    id_getEsptouchResultOneLen = JNIEnv.GetMethodID (class_ref, "getEsptouchResultOneLen", "()I");
                // Returns the Java int as is. No range check is applied on the C# side.
                return JNIEnv.CallIntMethod (Handle, id_getEsptouchResultOneLen);
            }
        }

        /// <summary>
        /// The static delegate cache for the total-length getter callback.
        /// </summary>
        static Delegate cb_getEsptouchResultTotalLen;
#pragma warning disable 0169
        static Delegate GetGetEsptouchResultTotalLenHandler ()
        {
            // The cast fixes the shape the JNI layer expects: environment pointer, receiver, and
            // an int result.
            if (cb_getEsptouchResultTotalLen == null)
                cb_getEsptouchResultTotalLen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEsptouchResultTotalLen);
            return cb_getEsptouchResultTotalLen;
        }

        static int n_GetEsptouchResultTotalLen (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the managed implementation's value to the Java caller.
            return __this.EsptouchResultTotalLen;
        }
#pragma warning restore 0169

        /// <summary>
        /// A per-instance cache of the method ID for getEsptouchResultTotalLen.
        /// </summary>
        IntPtr id_getEsptouchResultTotalLen;
        public unsafe int EsptouchResultTotalLen {
            get {
                if (id_getEsptouchResultTotalLen == IntPtr.Zero)
                    id_getEsptouchResultTotalLen = JNIEnv.GetMethodID (class_ref, "getEsptouchResultTotalLen", "()I");
                // Makes a JNI int call on the wrapped object after the ID is resolved.
                return JNIEnv.CallIntMethod (Handle, id_getEsptouchResultTotalLen);
            }
        }

        /// <summary>
        /// Caches the getter callback for the read-write ExpectTaskResultCount. The setter has its
        /// own cache below.
        /// </summary>
        static Delegate cb_getExpectTaskResultCount;
#pragma warning disable 0169
        static Delegate GetGetExpectTaskResultCountHandler ()
        {
            if (cb_getExpectTaskResultCount == null)
                cb_getExpectTaskResultCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetExpectTaskResultCount);
            return cb_getExpectTaskResultCount;
        }

        /// <summary>
        /// Handles Java reads of ExpectTaskResultCount on a managed implementation.
        /// </summary>
        static int n_GetExpectTaskResultCount (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ExpectTaskResultCount;
        }
#pragma warning restore 0169

        /// <summary>
        /// The setter has a separate delegate cache, because the Java setter is a distinct method
        /// with the signature "(I)V".
        /// </summary>
        static Delegate cb_setExpectTaskResultCount_I;
#pragma warning disable 0169
        static Delegate GetSetExpectTaskResultCount_IHandler ()
        {
            // The delegate type is an Action with an int parameter because the Java setter returns
            // void and takes one int.
            if (cb_setExpectTaskResultCount_I == null)
                cb_setExpectTaskResultCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetExpectTaskResultCount_I);
            return cb_setExpectTaskResultCount_I;
        }

        /// <summary>
        /// p0 is the int passed from Java. For example, a Java call of setExpectTaskResultCount(5)
        /// arrives here with p0 equal to 5.
        /// </summary>
        static void n_SetExpectTaskResultCount_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Assigns through the interface, so any validation or side effect belongs to the
            // managed implementation's setter.
            __this.ExpectTaskResultCount = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// The getter and setter each cache their own method ID, since each is looked up under its
        /// own name and signature.
        /// </summary>
        IntPtr id_getExpectTaskResultCount;
        IntPtr id_setExpectTaskResultCount_I;
        public unsafe int ExpectTaskResultCount {
            get {
                if (id_getExpectTaskResultCount == IntPtr.Zero)
                    id_getExpectTaskResultCount = JNIEnv.GetMethodID (class_ref, "getExpectTaskResultCount", "()I");
                // Reads the current count from the Java object on every access. Nothing is cached
                // on the C# side.
                return JNIEnv.CallIntMethod (Handle, id_getExpectTaskResultCount);
            }
            set {
                // Looks up setExpectTaskResultCount the first time the property is assigned on
                // this instance.
                if (id_setExpectTaskResultCount_I == IntPtr.Zero)
                    id_setExpectTaskResultCount_I = JNIEnv.GetMethodID (class_ref, "setExpectTaskResultCount", "(I)V");
                // The JNI arguments are built in a one-element stack buffer, which is why the
                // property is marked unsafe. No heap allocation is needed, and the buffer
                // disappears when the setter returns.
                JValue* __args = stackalloc JValue [1];
                // JValue wraps the int, so assigning 3 places the Java int 3 in the single
                // argument slot.
                __args [0] = new JValue (value);
                // Calls the void Java setter with that argument. Whether a later get returns the
                // same value depends on the Java implementation.
                JNIEnv.CallVoidMethod (Handle, id_setExpectTaskResultCount_I, __args);
            }
        }

        /// <summary>
        /// The delegate cache for the data-code interval callback, which returns a long.
        /// </summary>
        static Delegate cb_getIntervalDataCodeMillisecond;
#pragma warning disable 0169
        static Delegate GetGetIntervalDataCodeMillisecondHandler ()
        {
            // Func with a long result matches the "()J" signature. In JNI, J denotes a 64-bit Java
            // long.
            if (cb_getIntervalDataCodeMillisecond == null)
                cb_getIntervalDataCodeMillisecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetIntervalDataCodeMillisecond);
            return cb_getIntervalDataCodeMillisecond;
        }

        static long n_GetIntervalDataCodeMillisecond (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed long maps directly onto the Java long returned to the caller.
            return __this.IntervalDataCodeMillisecond;
        }
#pragma warning restore 0169

        /// <summary>
        /// The method-ID cache for getIntervalDataCodeMillisecond.
        /// </summary>
        IntPtr id_getIntervalDataCodeMillisecond;
        public unsafe long IntervalDataCodeMillisecond {
            get {
                if (id_getIntervalDataCodeMillisecond == IntPtr.Zero)
                    id_getIntervalDataCodeMillisecond = JNIEnv.GetMethodID (class_ref, "getIntervalDataCodeMillisecond", "()J");
                // Uses CallLongMethod rather than CallIntMethod, because the Java method returns a
                // 64-bit value.
                return JNIEnv.CallLongMethod (Handle, id_getIntervalDataCodeMillisecond);
            }
        }

        /// <summary>
        /// The delegate cache for the guide-code interval callback.
        /// </summary>
        static Delegate cb_getIntervalGuideCodeMillisecond;
#pragma warning disable 0169
        static Delegate GetGetIntervalGuideCodeMillisecondHandler ()
        {
            if (cb_getIntervalGuideCodeMillisecond == null)
                cb_getIntervalGuideCodeMillisecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetIntervalGuideCodeMillisecond);
            return cb_getIntervalGuideCodeMillisecond;
        }

        static long n_GetIntervalGuideCodeMillisecond (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards to the managed IntervalGuideCodeMillisecond and returns the long to Java.
            return __this.IntervalGuideCodeMillisecond;
        }
#pragma warning restore 0169

        /// <summary>
        /// Resolved on the first read, against this object's class.
        /// </summary>
        IntPtr id_getIntervalGuideCodeMillisecond;
        public unsafe long IntervalGuideCodeMillisecond {
            get {
                if (id_getIntervalGuideCodeMillisecond == IntPtr.Zero)
                    id_getIntervalGuideCodeMillisecond = JNIEnv.GetMethodID (class_ref, "getIntervalGuideCodeMillisecond", "()J");
                // The 64-bit result comes back without truncation.
                return JNIEnv.CallLongMethod (Handle, id_getIntervalGuideCodeMillisecond);
            }
        }

        /// <summary>
        /// The callback cache for getPortListening.
        /// </summary>
        static Delegate cb_getPortListening;
#pragma warning disable 0169
        static Delegate GetGetPortListeningHandler ()
        {
            if (cb_getPortListening == null)
                cb_getPortListening = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPortListening);
            return cb_getPortListening;
        }

        static int n_GetPortListening (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the managed port value as a Java int. Nothing checks that it lies in the 0
            // to 65535 range.
            return __this.PortListening;
        }
#pragma warning restore 0169

        /// <summary>
        /// Zero until PortListening is first read on this instance.
        /// </summary>
        IntPtr id_getPortListening;
        public unsafe int PortListening {
            get {
                if (id_getPortListening == IntPtr.Zero)
                    id_getPortListening = JNIEnv.GetMethodID (class_ref, "getPortListening", "()I");
                // The port is read fresh from the Java object on each access.
                return JNIEnv.CallIntMethod (Handle, id_getPortListening);
            }
        }

        /// <summary>
        /// The callback cache for the only string-valued getter, whose delegate returns an IntPtr
        /// instead of a primitive.
        /// </summary>
        static Delegate cb_getTargetHostname;
#pragma warning disable 0169
        static Delegate GetGetTargetHostnameHandler ()
        {
            if (cb_getTargetHostname == null)
                cb_getTargetHostname = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetHostname);
            return cb_getTargetHostname;
        }

        /// <summary>
        /// The managed string has to be turned into a Java object before Java can use it.
        /// </summary>
        static IntPtr n_GetTargetHostname (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString creates a new java.lang.String and returns its reference, which goes back
            // to Java as the method's result.
            return JNIEnv.NewString (__this.TargetHostname);
        }
#pragma warning restore 0169

        /// <summary>
        /// The method ID for getTargetHostname, resolved with its String return signature.
        /// </summary>
        IntPtr id_getTargetHostname;
        public unsafe string TargetHostname {
            get {
                if (id_getTargetHostname == IntPtr.Zero)
                    id_getTargetHostname = JNIEnv.GetMethodID (class_ref, "getTargetHostname", "()Ljava/lang/String;");
                // CallObjectMethod returns a local reference. TransferLocalRef lets GetString
                // convert it to a C# string and then release that reference, so repeated reads do
                // not pile up local references.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTargetHostname), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The callback cache for getTargetPort.
        /// </summary>
        static Delegate cb_getTargetPort;
#pragma warning disable 0169
        static Delegate GetGetTargetPortHandler ()
        {
            if (cb_getTargetPort == null)
                cb_getTargetPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTargetPort);
            return cb_getTargetPort;
        }

        static int n_GetTargetPort (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards to the managed TargetPort and returns the value unchanged.
            return __this.TargetPort;
        }
#pragma warning restore 0169

        /// <summary>
        /// The lazily filled method ID for getTargetPort.
        /// </summary>
        IntPtr id_getTargetPort;
        public unsafe int TargetPort {
            get {
                if (id_getTargetPort == IntPtr.Zero)
                    id_getTargetPort = JNIEnv.GetMethodID (class_ref, "getTargetPort", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getTargetPort);
            }
        }

        /// <summary>
        /// The callback cache for getThresholdSucBroadcastCount.
        /// </summary>
        static Delegate cb_getThresholdSucBroadcastCount;
#pragma warning disable 0169
        static Delegate GetGetThresholdSucBroadcastCountHandler ()
        {
            if (cb_getThresholdSucBroadcastCount == null)
                cb_getThresholdSucBroadcastCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetThresholdSucBroadcastCount);
            return cb_getThresholdSucBroadcastCount;
        }

        static int n_GetThresholdSucBroadcastCount (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the managed threshold count to Java as an int.
            return __this.ThresholdSucBroadcastCount;
        }
#pragma warning restore 0169

        /// <summary>
        /// The per-instance method ID, looked up once.
        /// </summary>
        IntPtr id_getThresholdSucBroadcastCount;
        public unsafe int ThresholdSucBroadcastCount {
            get {
                if (id_getThresholdSucBroadcastCount == IntPtr.Zero)
                    id_getThresholdSucBroadcastCount = JNIEnv.GetMethodID (class_ref, "getThresholdSucBroadcastCount", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getThresholdSucBroadcastCount);
            }
        }

        /// <summary>
        /// The callback cache for the data-code timeout, which is long-valued like the interval
        /// getters.
        /// </summary>
        static Delegate cb_getTimeoutDataCodeMillisecond;
#pragma warning disable 0169
        static Delegate GetGetTimeoutDataCodeMillisecondHandler ()
        {
            if (cb_getTimeoutDataCodeMillisecond == null)
                cb_getTimeoutDataCodeMillisecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimeoutDataCodeMillisecond);
            return cb_getTimeoutDataCodeMillisecond;
        }

        static long n_GetTimeoutDataCodeMillisecond (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the long timeout from the managed implementation.
            return __this.TimeoutDataCodeMillisecond;
        }
#pragma warning restore 0169

        /// <summary>
        /// The method ID is resolved with the "()J" signature.
        /// </summary>
        IntPtr id_getTimeoutDataCodeMillisecond;
        public unsafe long TimeoutDataCodeMillisecond {
            get {
                if (id_getTimeoutDataCodeMillisecond == IntPtr.Zero)
                    id_getTimeoutDataCodeMillisecond = JNIEnv.GetMethodID (class_ref, "getTimeoutDataCodeMillisecond", "()J");
                return JNIEnv.CallLongMethod (Handle, id_getTimeoutDataCodeMillisecond);
            }
        }

        /// <summary>
        /// The callback cache for the guide-code timeout getter.
        /// </summary>
        static Delegate cb_getTimeoutGuideCodeMillisecond;
#pragma warning disable 0169
        static Delegate GetGetTimeoutGuideCodeMillisecondHandler ()
        {
            if (cb_getTimeoutGuideCodeMillisecond == null)
                cb_getTimeoutGuideCodeMillisecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimeoutGuideCodeMillisecond);
            return cb_getTimeoutGuideCodeMillisecond;
        }

        static long n_GetTimeoutGuideCodeMillisecond (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the managed guide-code timeout to the Java caller.
            return __this.TimeoutGuideCodeMillisecond;
        }
#pragma warning restore 0169

        /// <summary>
        /// Caches the ID for getTimeoutGuideCodeMillisecond on this instance.
        /// </summary>
        IntPtr id_getTimeoutGuideCodeMillisecond;
        public unsafe long TimeoutGuideCodeMillisecond {
            get {
                if (id_getTimeoutGuideCodeMillisecond == IntPtr.Zero)
                    id_getTimeoutGuideCodeMillisecond = JNIEnv.GetMethodID (class_ref, "getTimeoutGuideCodeMillisecond", "()J");
                return JNIEnv.CallLongMethod (Handle, id_getTimeoutGuideCodeMillisecond);
            }
        }

        /// <summary>
        /// The callback cache for the total timeout getter.
        /// </summary>
        static Delegate cb_getTimeoutTotalCodeMillisecond;
#pragma warning disable 0169
        static Delegate GetGetTimeoutTotalCodeMillisecondHandler ()
        {
            if (cb_getTimeoutTotalCodeMillisecond == null)
                cb_getTimeoutTotalCodeMillisecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimeoutTotalCodeMillisecond);
            return cb_getTimeoutTotalCodeMillisecond;
        }

        static long n_GetTimeoutTotalCodeMillisecond (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards to TimeoutTotalCodeMillisecond. This layer does not check how that value
            // relates to the guide and data timeouts.
            return __this.TimeoutTotalCodeMillisecond;
        }
#pragma warning restore 0169

        IntPtr id_getTimeoutTotalCodeMillisecond;
        public unsafe long TimeoutTotalCodeMillisecond {
            get {
                if (id_getTimeoutTotalCodeMillisecond == IntPtr.Zero)
                    id_getTimeoutTotalCodeMillisecond = JNIEnv.GetMethodID (class_ref, "getTimeoutTotalCodeMillisecond", "()J");
                // Reads the total timeout as a Java long.
                return JNIEnv.CallLongMethod (Handle, id_getTimeoutTotalCodeMillisecond);
            }
        }

        /// <summary>
        /// The callback cache for getTotalRepeatTime.
        /// </summary>
        static Delegate cb_getTotalRepeatTime;
#pragma warning disable 0169
        static Delegate GetGetTotalRepeatTimeHandler ()
        {
            if (cb_getTotalRepeatTime == null)
                cb_getTotalRepeatTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTotalRepeatTime);
            return cb_getTotalRepeatTime;
        }

        static int n_GetTotalRepeatTime (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the managed repeat count as an int.
            return __this.TotalRepeatTime;
        }
#pragma warning restore 0169

        /// <summary>
        /// The method ID for getTotalRepeatTime, filled in on the first read.
        /// </summary>
        IntPtr id_getTotalRepeatTime;
        public unsafe int TotalRepeatTime {
            get {
                if (id_getTotalRepeatTime == IntPtr.Zero)
                    id_getTotalRepeatTime = JNIEnv.GetMethodID (class_ref, "getTotalRepeatTime", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getTotalRepeatTime);
            }
        }

        /// <summary>
        /// The callback cache for the UDP receiving wait getter.
        /// </summary>
        static Delegate cb_getWaitUdpReceivingMillisecond;
#pragma warning disable 0169
        static Delegate GetGetWaitUdpReceivingMillisecondHandler ()
        {
            if (cb_getWaitUdpReceivingMillisecond == null)
                cb_getWaitUdpReceivingMillisecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWaitUdpReceivingMillisecond);
            return cb_getWaitUdpReceivingMillisecond;
        }

        static int n_GetWaitUdpReceivingMillisecond (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the managed receiving wait, an int, unlike the long timeouts above.
            return __this.WaitUdpReceivingMillisecond;
        }
#pragma warning restore 0169

        /// <summary>
        /// Resolved with "()I", matching the int return type.
        /// </summary>
        IntPtr id_getWaitUdpReceivingMillisecond;
        public unsafe int WaitUdpReceivingMillisecond {
            get {
                if (id_getWaitUdpReceivingMillisecond == IntPtr.Zero)
                    id_getWaitUdpReceivingMillisecond = JNIEnv.GetMethodID (class_ref, "getWaitUdpReceivingMillisecond", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getWaitUdpReceivingMillisecond);
            }
        }

        /// <summary>
        /// The callback cache for the UDP sending wait getter.
        /// </summary>
        static Delegate cb_getWaitUdpSendingMillisecond;
#pragma warning disable 0169
        static Delegate GetGetWaitUdpSendingMillisecondHandler ()
        {
            if (cb_getWaitUdpSendingMillisecond == null)
                cb_getWaitUdpSendingMillisecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWaitUdpSendingMillisecond);
            return cb_getWaitUdpSendingMillisecond;
        }

        static int n_GetWaitUdpSendingMillisecond (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards to the managed WaitUdpSendingMillisecond.
            return __this.WaitUdpSendingMillisecond;
        }
#pragma warning restore 0169

        /// <summary>
        /// The per-instance method ID for getWaitUdpSendingMillisecond.
        /// </summary>
        IntPtr id_getWaitUdpSendingMillisecond;
        public unsafe int WaitUdpSendingMillisecond {
            get {
                if (id_getWaitUdpSendingMillisecond == IntPtr.Zero)
                    id_getWaitUdpSendingMillisecond = JNIEnv.GetMethodID (class_ref, "getWaitUdpSendingMillisecond", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getWaitUdpSendingMillisecond);
            }
        }

        /// <summary>
        /// The getter callback cache for the read-write WaitUdpTotalMillisecond.
        /// </summary>
        static Delegate cb_getWaitUdpTotalMillisecond;
#pragma warning disable 0169
        static Delegate GetGetWaitUdpTotalMillisecondHandler ()
        {
            if (cb_getWaitUdpTotalMillisecond == null)
                cb_getWaitUdpTotalMillisecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWaitUdpTotalMillisecond);
            return cb_getWaitUdpTotalMillisecond;
        }

        static int n_GetWaitUdpTotalMillisecond (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Handles Java reads of the total UDP wait on a managed implementation.
            return __this.WaitUdpTotalMillisecond;
        }
#pragma warning restore 0169

        /// <summary>
        /// The setter callback cache, kept separate from the getter's.
        /// </summary>
        static Delegate cb_setWaitUdpTotalMillisecond_I;
#pragma warning disable 0169
        static Delegate GetSetWaitUdpTotalMillisecond_IHandler ()
        {
            if (cb_setWaitUdpTotalMillisecond_I == null)
                cb_setWaitUdpTotalMillisecond_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetWaitUdpTotalMillisecond_I);
            return cb_setWaitUdpTotalMillisecond_I;
        }

        /// <summary>
        /// p0 carries the new total wait from Java. For example, setWaitUdpTotalMillisecond(2000)
        /// arrives with p0 equal to 2000.
        /// </summary>
        static void n_SetWaitUdpTotalMillisecond_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Assigns through the interface, so the managed setter decides what the value does.
            __this.WaitUdpTotalMillisecond = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// The getter and setter resolve and cache their method IDs independently.
        /// </summary>
        IntPtr id_getWaitUdpTotalMillisecond;
        IntPtr id_setWaitUdpTotalMillisecond_I;
        public unsafe int WaitUdpTotalMillisecond {
            get {
                if (id_getWaitUdpTotalMillisecond == IntPtr.Zero)
                    id_getWaitUdpTotalMillisecond = JNIEnv.GetMethodID (class_ref, "getWaitUdpTotalMillisecond", "()I");
                // Reads the current total wait from the Java object.
                return JNIEnv.CallIntMethod (Handle, id_getWaitUdpTotalMillisecond);
            }
            set {
                // Looks up the setter on the first assignment to this instance.
                if (id_setWaitUdpTotalMillisecond_I == IntPtr.Zero)
                    id_setWaitUdpTotalMillisecond_I = JNIEnv.GetMethodID (class_ref, "setWaitUdpTotalMillisecond", "(I)V");
                // A one-slot stack buffer for the single int argument, as in the other setter.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // Invokes the Java setter. Assigning 2000 passes the int 2000 through unchanged.
                JNIEnv.CallVoidMethod (Handle, id_setWaitUdpTotalMillisecond_I, __args);
            }
        }

    }
}
