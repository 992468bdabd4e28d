/*
 * Wraps a Java result object that carries a success flag, a BSSID string, an InetAddress and a
 * changeable cancelled flag, so .NET code can create it and read or change those values through
 * JNI. Every property follows one path: it caches the Java method ID on first use. It then calls
 * the Java method virtually when the wrapper is exactly this type, or nonvirtually against
 * ThresholdClass when it is a subclass. Each Java method is also bound to a static handler that
 * builds a delegate over an n_ callback, so Java calls on a managed subclass reach the managed
 * property and any override of it.
 */
using System;
using Android.Runtime;

namespace Com.Lorrador.Android.Esptouch
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lorrador.android.esptouch']/class[@name='EsptouchResult']"
	[global::Android.Runtime.RegisterAttribute("com/lorrador/android/esptouch/EsptouchResult", DoNotGenerateAcw=true)]
	public class EsptouchResult : global::Java.Lang.Object, global::Com.Lorrador.Android.Esptouch.IEsptouchResult {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Resolved once and cached in java_class_handle; ThresholdClass and every method
				// ID lookup below depend on it.
				return JNIEnv.FindClass ("com/lorrador/android/esptouch/EsptouchResult", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EsptouchResult); }
		}

		/// <summary>
		/// Attaches a wrapper to an existing Java object; transfer decides whether the wrapper
		/// takes ownership of javaReference.
		/// </summary>
		protected EsptouchResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_ZLjava_lang_String_Ljava_net_InetAddress_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lorrador.android.esptouch']/class[@name='EsptouchResult']/constructor[@name='EsptouchResult' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.net.InetAddress']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(ZLjava/lang/String;Ljava/net/InetAddress;)V", "")]
		public unsafe EsptouchResult (bool isSuc, string bssid, global::Java.Net.InetAddress inetAddress)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already attached, returning here also skips creating the Java
			// string, so there is nothing for the finally block to release.
			if (Handle != IntPtr.Zero)
				return;

			// The BSSID is copied into a new Java string whose local reference must be released;
			// the finally block does that on every exit from the try, including the subclass
			// return.
			IntPtr native_bssid = JNIEnv.NewString (bssid);
			try {
				// Arguments sit on the stack in the order of the Java constructor's parameters:
				// the boolean, then the string, then the InetAddress, matching the signature
				// descriptor.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (isSuc);
				__args [1] = new JValue (native_bssid);
				__args [2] = new JValue (inetAddress);
				// A subclass is instantiated from its own runtime type so the Java side builds the
				// derived class, while the branch below uses the cached constructor ID.
				if (GetType () != typeof (EsptouchResult)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(ZLjava/lang/String;Ljava/net/InetAddress;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(ZLjava/lang/String;Ljava/net/InetAddress;)V", __args);
					return;
				}

				// The constructor ID is fetched once and kept in a static field for later
				// instances.
				if (id_ctor_ZLjava_lang_String_Ljava_net_InetAddress_ == IntPtr.Zero)
					id_ctor_ZLjava_lang_String_Ljava_net_InetAddress_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ZLjava/lang/String;Ljava/net/InetAddress;)V");
				// The wrapper takes ownership of the new local reference; FinishCreateInstance
				// then runs the Java constructor with the same arguments.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_ZLjava_lang_String_Ljava_net_InetAddress_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ZLjava_lang_String_Ljava_net_InetAddress_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_bssid);
				// Keeps inetAddress reachable until here, so the handle copied into the argument
				// array stays valid through both create calls.
				GC.KeepAlive (inetAddress);
			}
		}

		static Delegate cb_getBssid;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getBssid registration; builds the JNI callback delegate on first request
		/// and returns the same one afterwards.
		/// </summary>
		static Delegate GetGetBssidHandler ()
		{
			if (cb_getBssid == null)
				cb_getBssid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBssid);
			return cb_getBssid;
		}

		static IntPtr n_GetBssid (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed wrapper for the Java object without taking ownership of the
			// borrowed reference, then reads Bssid so an override of it is used.
			global::Com.Lorrador.Android.Esptouch.EsptouchResult __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.EsptouchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string goes back to Java as a new local reference.
			return JNIEnv.NewString (__this.Bssid);
		}
#pragma warning restore 0169

		static IntPtr id_getBssid;
		public virtual unsafe string Bssid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch']/class[@name='EsptouchResult']/method[@name='getBssid' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getBssid", "()Ljava/lang/String;", "GetGetBssidHandler")]
			get {
				if (id_getBssid == IntPtr.Zero)
					id_getBssid = JNIEnv.GetMethodID (class_ref, "getBssid", "()Ljava/lang/String;");
				// On the exact type this is a plain virtual call. On a subclass it is a nonvirtual
				// call to this class's Java method, so the call doesn't dispatch back into the
				// managed override; that branch looks the method ID up on every call instead of
				// using the cache.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getBssid), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBssid", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getInetAddress;
#pragma warning disable 0169
		static Delegate GetGetInetAddressHandler ()
		{
			if (cb_getInetAddress == null)
				cb_getInetAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInetAddress);
			return cb_getInetAddress;
		}

		static IntPtr n_GetInetAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lorrador.Android.Esptouch.EsptouchResult __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.EsptouchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed InetAddress into a local reference that Java can
			// receive as the return value.
			return JNIEnv.ToLocalJniHandle (__this.InetAddress);
		}
#pragma warning restore 0169

		static IntPtr id_getInetAddress;
		public virtual unsafe global::Java.Net.InetAddress InetAddress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch']/class[@name='EsptouchResult']/method[@name='getInetAddress' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getInetAddress", "()Ljava/net/InetAddress;", "GetGetInetAddressHandler")]
			get {
				if (id_getInetAddress == IntPtr.Zero)
					id_getInetAddress = JNIEnv.GetMethodID (class_ref, "getInetAddress", "()Ljava/net/InetAddress;");
				// Same dispatch as Bssid; the returned local reference is owned by the InetAddress
				// wrapper that GetObject yields.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getInetAddress), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInetAddress", "()Ljava/net/InetAddress;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isCancelled;
#pragma warning disable 0169
		static Delegate GetIsCancelledHandler ()
		{
			if (cb_isCancelled == null)
				cb_isCancelled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCancelled);
			return cb_isCancelled;
		}

		static bool n_IsCancelled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lorrador.Android.Esptouch.EsptouchResult __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.EsptouchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCancelled;
		}
#pragma warning restore 0169

		static Delegate cb_setIsCancelled_Z;
#pragma warning disable 0169
		static Delegate GetSetIsCancelled_ZHandler ()
		{
			if (cb_setIsCancelled_Z == null)
				cb_setIsCancelled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsCancelled_Z);
			return cb_setIsCancelled_Z;
		}

		static void n_SetIsCancelled_Z (IntPtr jnienv, IntPtr native__this, bool isCancelled)
		{
			global::Com.Lorrador.Android.Esptouch.EsptouchResult __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.EsptouchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java calls to setIsCancelled on a managed subclass land here and go through the
			// managed setter, so an override of it takes effect.
			__this.IsCancelled = isCancelled;
		}
#pragma warning restore 0169

		static IntPtr id_isCancelled;
		static IntPtr id_setIsCancelled_Z;
		public virtual unsafe bool IsCancelled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch']/class[@name='EsptouchResult']/method[@name='isCancelled' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("isCancelled", "()Z", "GetIsCancelledHandler")]
			get {
				if (id_isCancelled == IntPtr.Zero)
					id_isCancelled = JNIEnv.GetMethodID (class_ref, "isCancelled", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isCancelled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCancelled", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch']/class[@name='EsptouchResult']/method[@name='setIsCancelled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.RegisterAttribute ("setIsCancelled", "(Z)V", "GetSetIsCancelled_ZHandler")]
			set {
				if (id_setIsCancelled_Z == IntPtr.Zero)
					id_setIsCancelled_Z = JNIEnv.GetMethodID (class_ref, "setIsCancelled", "(Z)V");

				// The single boolean argument is packed for the (Z)V setter, which returns
				// nothing.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Setter dispatch mirrors the getters: virtual on the exact type, nonvirtual on
				// this class for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setIsCancelled_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsCancelled", "(Z)V"), __args);
			}
		}

		static Delegate cb_isSuc;
#pragma warning disable 0169
		static Delegate GetIsSucHandler ()
		{
			if (cb_isSuc == null)
				cb_isSuc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSuc);
			return cb_isSuc;
		}

		static bool n_IsSuc (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lorrador.Android.Esptouch.EsptouchResult __this = global::Java.Lang.Object.GetObject<global::Com.Lorrador.Android.Esptouch.EsptouchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSuc;
		}
#pragma warning restore 0169

		static IntPtr id_isSuc;
		public virtual unsafe bool IsSuc {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lorrador.android.esptouch']/class[@name='EsptouchResult']/method[@name='isSuc' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("isSuc", "()Z", "GetIsSucHandler")]
			get {
				if (id_isSuc == IntPtr.Zero)
					id_isSuc = JNIEnv.GetMethodID (class_ref, "isSuc", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isSuc);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSuc", "()Z"));
			}
		}
		
	}
}
