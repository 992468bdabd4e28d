/*
 * Lets Java code deliver ESPTouch results to .NET listeners as an ordinary event. Java calls
 * OnEsptouchResultAdded, which wraps the result in EsptouchEventArgs and raises Handler with the
 * sender given at construction.
 */
using System;
using Android.Runtime;

namespace Com.Lorrador.Android.Esptouch {

	[global::Android.Runtime.Register ("mono/com/lorrador/android/esptouch/IEsptouchListenerImplementor")]
	internal sealed class IEsptouchListenerImplementor : global::Java.Lang.Object, global::Com.Lorrador.Android.Esptouch.IEsptouchListener {
		object sender;
		public global::System.EventHandler<global::Com.Lorrador.Android.Esptouch.EsptouchEventArgs> Handler;
		public IEsptouchListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/lorrador/android/esptouch/IEsptouchListenerImplementor", "()V"),
				global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			// Finishes creating the Java peer begun in the base constructor call, using the same
			// no-argument signature; only then is the sender stored.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void OnEsptouchResultAdded (global::Com.Lorrador.Android.Esptouch.IEsptouchResult p0)
		{
			// Reading Handler into a local first keeps a handler removed on another thread,
			// between the null check and the call, from causing a NullReferenceException.
			EventHandler<global::Com.Lorrador.Android.Esptouch.EsptouchEventArgs> handler = Handler;
			if (handler != null)
				handler (sender, new global::Com.Lorrador.Android.Esptouch.EsptouchEventArgs (p0));
		}

		/// <summary>
		/// True when Handler is null, meaning no subscriber is left.
		/// </summary>
		internal static bool __IsEmpty (IEsptouchListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
