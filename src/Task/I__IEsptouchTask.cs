/*
 * Declares a C# view of a Java esptouch task interface so managed code can call the Java object
 * through JNI. Each member's Register attribute gives the Java method name, its JNI type signature
 * and a connector on the I__IEsptouchTaskInvoker type in the EspTouchBinding_Droid assembly, which
 * Xamarin.Android uses to route calls and overrides between the two runtimes. Because the
 * interface extends IJavaObject, every implementation is backed by a Java peer, and all members
 * act on that same object. The Java signatures carry the types across: "(I)Ljava/util/List;" takes
 * an int and returns a Java List, surfaced as an IList of IEsptouchResult.
 */
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Lorrador.Android.Esptouch.Task
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='__IEsptouchTask']"
	[Register ("com/lorrador/android/esptouch/task/__IEsptouchTask", "", "Com.Lorrador.Android.Esptouch.Task.I__IEsptouchTaskInvoker")]
	public interface I__IEsptouchTask : IJavaObject {

		/// <summary>
		/// Read-only property bound to the Java isCancelled method; the signature "()Z" means it
		/// takes no arguments and returns a Java boolean, which maps to a C# bool.
		/// </summary>
		bool IsCancelled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='__IEsptouchTask']/method[@name='isCancelled' and count(parameter)=0]"
			[Register ("isCancelled", "()Z", "GetIsCancelledHandler:Com.Lorrador.Android.Esptouch.Task.I__IEsptouchTaskInvoker, EspTouchBinding_Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='__IEsptouchTask']/method[@name='executeForResult' and count(parameter)=0]"
		[Register ("executeForResult", "()Lcom/lorrador/android/esptouch/IEsptouchResult;", "GetExecuteForResultHandler:Com.Lorrador.Android.Esptouch.Task.I__IEsptouchTaskInvoker, EspTouchBinding_Droid")]
		global::Com.Lorrador.Android.Esptouch.IEsptouchResult ExecuteForResult();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='__IEsptouchTask']/method[@name='executeForResults' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("executeForResults", "(I)Ljava/util/List;", "GetExecuteForResults_IHandler:Com.Lorrador.Android.Esptouch.Task.I__IEsptouchTaskInvoker, EspTouchBinding_Droid")]
		global::System.Collections.Generic.IList<global::Com.Lorrador.Android.Esptouch.IEsptouchResult> ExecuteForResults(int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='__IEsptouchTask']/method[@name='interrupt' and count(parameter)=0]"
		[Register ("interrupt", "()V", "GetInterruptHandler:Com.Lorrador.Android.Esptouch.Task.I__IEsptouchTaskInvoker, EspTouchBinding_Droid")]
		void Interrupt();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='__IEsptouchTask']/method[@name='setEsptouchListener' and count(parameter)=1 and parameter[1][@type='com.lorrador.android.esptouch.IEsptouchListener']]"
		[Register ("setEsptouchListener", "(Lcom/lorrador/android/esptouch/IEsptouchListener;)V", "GetSetEsptouchListener_Lcom_lorrador_android_esptouch_IEsptouchListener_Handler:Com.Lorrador.Android.Esptouch.Task.I__IEsptouchTaskInvoker, EspTouchBinding_Droid")]
		void SetEsptouchListener(global::Com.Lorrador.Android.Esptouch.IEsptouchListener p0);

	}
}
