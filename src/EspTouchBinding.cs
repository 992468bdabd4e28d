/*
 * Declares managed interfaces over three Java interfaces: a task that runs for one result or
 * several, a listener that is handed each result as it is added, and the result objects the task
 * returns. Each member carries a Register attribute with its Java name, its JNI signature and a
 * handler on an invoker type in assembly EspTouchBinding_Droid, which the runtime uses to forward
 * calls to the Java object behind the interface.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Net;
using Java.Interop;
using Java.Lang;
using System.Collections.Generic;

namespace Com.Lorrador.Android.Esptouch {
	/// <summary>
	/// The third attribute argument names the invoker type the runtime uses when a Java object
	/// implementing this interface is handed to managed code.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/lorrador/android/esptouch/IEsptouchListener", "", "Com.Lorrador.Android.Esptouch.IEsptouchListenerInvoker")]
	public interface IEsptouchListener : global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// The signature takes one IEsptouchResult reference and returns void, so a managed
		/// implementation receives the wrapped result object as p0.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("onEsptouchResultAdded", "(Lcom/lorrador/android/esptouch/IEsptouchResult;)V", "GetOnEsptouchResultAdded_Lcom_lorrador_android_esptouch_IEsptouchResult_Handler:Com.Lorrador.Android.Esptouch.IEsptouchListenerInvoker, EspTouchBinding_Droid")]
		void OnEsptouchResultAdded(global::Com.Lorrador.Android.Esptouch.IEsptouchResult p0);
	}

	[global::Android.Runtime.RegisterAttribute("com/lorrador/android/esptouch/IEsptouchTask", "", "Com.Lorrador.Android.Esptouch.IEsptouchTaskInvoker")]
	public interface IEsptouchTask : global::Android.Runtime.IJavaObject, IDisposable {
		bool IsCancelled {
			// Bound to Java isCancelled with signature ()Z, which takes no arguments and returns a
			// boolean; IEsptouchResult binds the same Java name separately through its own
			// invoker.
			[global::Android.Runtime.RegisterAttribute("isCancelled", "()Z", "GetIsCancelledHandler:Com.Lorrador.Android.Esptouch.IEsptouchTaskInvoker, EspTouchBinding_Droid")]
			get;
		}
		[global::Android.Runtime.RegisterAttribute("executeForResult", "()Lcom/lorrador/android/esptouch/IEsptouchResult;", "GetExecuteForResultHandler:Com.Lorrador.Android.Esptouch.IEsptouchTaskInvoker, EspTouchBinding_Droid")]
		IEsptouchResult ExecuteForResult();
		/// <summary>
		/// Signature (I)Ljava/util/List; takes a Java int and returns java.util.List, which the
		/// binding exposes as IList&lt;IEsptouchResult&gt;; p0 is passed through as that int.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("executeForResults", "(I)Ljava/util/List;", "GetExecuteForResults_IHandler:Com.Lorrador.Android.Esptouch.IEsptouchTaskInvoker, EspTouchBinding_Droid")]
		IList<IEsptouchResult> ExecuteForResults(int p0);
		[global::Android.Runtime.RegisterAttribute("interrupt", "()V", "GetInterruptHandler:Com.Lorrador.Android.Esptouch.IEsptouchTaskInvoker, EspTouchBinding_Droid")]
		void Interrupt();
		[global::Android.Runtime.RegisterAttribute("setEsptouchListener", "(Lcom/lorrador/android/esptouch/IEsptouchListener;)V", "GetSetEsptouchListener_Lcom_lorrador_android_esptouch_IEsptouchListener_Handler:Com.Lorrador.Android.Esptouch.IEsptouchTaskInvoker, EspTouchBinding_Droid")]
		void SetEsptouchListener(global::Com.Lorrador.Android.Esptouch.IEsptouchListener p0);
	}
	[global::Android.Runtime.RegisterAttribute("com/lorrador/android/esptouch/IEsptouchResult", "", "Com.Lorrador.Android.Esptouch.IEsptouchResultInvoker")]
	public interface IEsptouchResult : global::Android.Runtime.IJavaObject, IDisposable {
		string Bssid {
			// Register is the same attribute as RegisterAttribute written without its suffix;
			// ()Ljava/lang/String; maps the Java String return to a managed string.
			[global::Android.Runtime.Register("getBssid", "()Ljava/lang/String;", "GetGetBssidHandler:Com.Lorrador.Android.Esptouch.IEsptouchResultInvoker, EspTouchBinding_Droid")]
			get;
		}
		/// <summary>
		/// The java.net.InetAddress return is surfaced as the Java.Net.InetAddress wrapper, not as
		/// a .NET address type.
		/// </summary>
		InetAddress InetAddress {
			[global::Android.Runtime.RegisterAttribute("getInetAddress", "()Ljava/net/InetAddress;", "GetGetInetAddressHandler:Com.Lorrador.Android.Esptouch.IEsptouchResultInvoker, EspTouchBinding_Droid")]
			get;
		}

		bool IsCancelled {
			[global::Android.Runtime.RegisterAttribute("isCancelled", "()Z", "GetIsCancelledHandler:Com.Lorrador.Android.Esptouch.IEsptouchResultInvoker, EspTouchBinding_Droid")]
			get;
		}
		/// <summary>
		/// Maps to the Java getter isSuc with signature ()Z.
		/// </summary>
		bool IsSuc {
			[global::Android.Runtime.RegisterAttribute("isSuc", "()Z", "GetIsSucHandler:Com.Lorrador.Android.Esptouch.IEsptouchResultInvoker, EspTouchBinding_Droid")]
			get;
		}
	}
}
