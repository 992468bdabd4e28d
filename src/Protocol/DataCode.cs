/*
 * Lets C# code create a Java DataCode from a char and an int, and read its contents back as a byte
 * array or a char array over JNI. The Java class and method IDs are looked up on first use and
 * cached in static fields. Each call then goes to Java virtually, or non-virtually on this class
 * when the runtime type is a C# subclass. The n_ methods handle the reverse direction, so Java can
 * reach C# overrides of GetBytes and GetU8s.
 */
using Android.Runtime;
using System;

namespace Com.Lorrador.Android.Esptouch.Protocol{

// Metadata.xml XPath class reference: path="/api/package[@name='com.lorrador.android.esptouch.protocol']/class[@name='DataCode']"
[global::Android.Runtime.RegisterAttribute ("com/lorrador/android/esptouch/protocol/DataCode", DoNotGenerateAcw=true)]
public class DataCode : global::Java.Lang.Object, global::Com.Lorrador.Android.Esptouch.Task.ICodeData {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lorrador.android.esptouch.protocol']/class[@name='DataCode']/field[@name='DATA_CODE_LEN']"
	[Register ("DATA_CODE_LEN")]
	public const int DataCodeLen = 6;

	/// <summary>
	/// Cached JNI reference to the Java class, filled by FindClass on first use and shared by every
	/// instance.
	/// </summary>
	internal static IntPtr java_class_handle;
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/lorrador/android/esptouch/protocol/DataCode", ref java_class_handle);
		}
	}

	/// <summary>
	/// Target class for non-virtual calls, used when the runtime type is a subclass rather than
	/// DataCode itself.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	/// <summary>
	/// Each method compares this with GetType() to decide between a virtual and a non-virtual Java
	/// call.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return typeof (DataCode); }
	}

	/// <summary>
	/// Wraps an existing Java object; transfer says whether this wrapper takes over the given JNI
	/// reference.
	/// </summary>
	protected DataCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Method ID of the (char, int) Java constructor, looked up once and then reused.
	/// </summary>
	static IntPtr id_ctor_CI;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lorrador.android.esptouch.protocol']/class[@name='DataCode']/constructor[@name='DataCode' and count(parameter)=2 and parameter[1][@type='char'] and parameter[2][@type='int']]"
	[Register (".ctor", "(CI)V", "")]
	public unsafe DataCode (char u8, int index)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means the Java peer already exists, so no second Java object is
		// created.
		if (Handle != IntPtr.Zero)
			return;

		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (u8);
		__args [1] = new JValue (index);
		// A C# subclass needs a Java instance of its own peer type, so creation goes by runtime
		// type and signature instead of through this class's cached ID.
		if (GetType () != typeof (DataCode)) {
			SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(CI)V", __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "(CI)V", __args);
			return;
		}

		if (id_ctor_CI == IntPtr.Zero)
			id_ctor_CI = JNIEnv.GetMethodID (class_ref, "<init>", "(CI)V");
		SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor_CI, __args),
				JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_CI, __args);
	}

	/// <summary>
	/// Caching the delegate builds the marshalling wrapper only once and keeps it reachable while
	/// Java may call through it.
	/// </summary>
	static Delegate cb_getBytes;
#pragma warning disable 0169
	static Delegate GetGetBytesHandler ()
	{
		if (cb_getBytes == null)
			cb_getBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBytes);
		return cb_getBytes;
	}

	/// <summary>
	/// Java calls this entry point. It finds the C# object behind the handle without taking
	/// ownership, calls GetBytes (possibly a subclass override) and returns a new Java byte array.
	/// </summary>
	static IntPtr n_GetBytes (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Lorrador.Android.Esptouch.Protocol.DataCode __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Protocol.DataCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewArray (__this.GetBytes ());
	}
#pragma warning restore 0169

	static IntPtr id_getBytes;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.protocol']/class[@name='DataCode']/method[@name='getBytes' and count(parameter)=0]"
	[Register ("getBytes", "()[B", "GetGetBytesHandler")]
	public virtual unsafe byte[] GetBytes ()
	{
		if (id_getBytes == IntPtr.Zero)
			id_getBytes = JNIEnv.GetMethodID (class_ref, "getBytes", "()[B");
		// The exact type uses a virtual call. A subclass gets a non-virtual call on this Java
		// class, so an override that calls base reaches the Java body instead of coming back to
		// itself. The returned local reference is taken over and turned into a C# byte array.
		if (GetType () == ThresholdType)
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getBytes), JniHandleOwnership.TransferLocalRef, typeof (byte));
		else
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBytes", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	static Delegate cb_getU8s;
#pragma warning disable 0169
	static Delegate GetGetU8sHandler ()
	{
		if (cb_getU8s == null)
			cb_getU8s = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetU8s);
		return cb_getU8s;
	}

	static IntPtr n_GetU8s (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Lorrador.Android.Esptouch.Protocol.DataCode __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.Protocol.DataCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewArray (__this.GetU8s ());
	}
#pragma warning restore 0169

	static IntPtr id_getU8s;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.protocol']/class[@name='DataCode']/method[@name='getU8s' and count(parameter)=0]"
	[Register ("getU8s", "()[C", "GetGetU8sHandler")]
	public virtual unsafe char[] GetU8s ()
	{
		if (id_getU8s == IntPtr.Zero)
			id_getU8s = JNIEnv.GetMethodID (class_ref, "getU8s", "()[C");
		// Dispatch works the same way as in GetBytes, but here the result is converted to a C#
		// char array.
		if (GetType () == ThresholdType)
			return (char[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getU8s), JniHandleOwnership.TransferLocalRef, typeof (char));
		else
			return (char[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getU8s", "()[C")), JniHandleOwnership.TransferLocalRef, typeof (char));
	}

}
}
