/*
 * Declares the managed view of the Java interface ICodeData, which DatumCode and GuideCode
 * implement, with two members: GetBytes returns the code as bytes and GetU8s returns it as chars,
 * each mapped through its JNI signature.
 */
using Android.Runtime;
using Java.Net;
using Java.Interop;
using Java.Lang;

namespace Com.Lorrador.Android.Esptouch.Task {
	[global::Android.Runtime.RegisterAttribute ("com/lorrador/android/esptouch/task/ICodeData", "", "Com.Lorrador.Android.Esptouch.Task.ICodeDataInvoker")]
	public interface ICodeData : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		[global::Android.Runtime.RegisterAttribute ("getBytes", "()[B", "GetGetBytesHandler:Com.Lorrador.Android.Esptouch.Task.ICodeDataInvoker, EspTouchBinding_Droid")]
		byte[] GetBytes ();
		[global::Android.Runtime.RegisterAttribute ("getU8s", "()[C", "GetGetU8sHandler:Com.Lorrador.Android.Esptouch.Task.ICodeDataInvoker, EspTouchBinding_Droid")]
		char[] GetU8s ();
	}
}
