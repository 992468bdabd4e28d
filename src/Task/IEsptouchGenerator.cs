/*
 * Declares the managed view of the Java interface IEsptouchGenerator, implemented by
 * EsptouchGenerator, whose two methods each return a Java array of byte arrays that the runtime
 * surfaces as a managed jagged byte array.
 */
using Android.Runtime;

namespace Com.Lorrador.Android.Esptouch.Task {
	[global::Android.Runtime.RegisterAttribute ("com/lorrador/android/esptouch/task/IEsptouchGenerator", "", "Com.Lorrador.Android.Esptouch.Task.IEsptouchGeneratorInvoker")]
	public interface IEsptouchGenerator : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		[global::Android.Runtime.RegisterAttribute ("getDCBytes2", "()[[B", "GetGetDCBytes2Handler:Com.Lorrador.Android.Esptouch.Task.IEsptouchGeneratorInvoker, EspTouchBinding_Droid")]
		byte[][] GetDCBytes2 ();
		[global::Android.Runtime.RegisterAttribute ("getGCBytes2", "()[[B", "GetGetGCBytes2Handler:Com.Lorrador.Android.Esptouch.Task.IEsptouchGeneratorInvoker, EspTouchBinding_Droid")]
		byte[][] GetGCBytes2 ();
	}
}
