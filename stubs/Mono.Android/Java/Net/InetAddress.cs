// Stand-in for Xamarin.Android's Java.Net.InetAddress: java.net.InetAddress.
using System;
using Android.Runtime;

namespace Java.Net {

	[Register ("java/net/InetAddress", DoNotGenerateAcw = true)]
	public class InetAddress : Java.Lang.Object {

		static IntPtr class_ref = JNIEnv.FindClass ("java/net/InetAddress");

		protected InetAddress (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static unsafe InetAddress GetByName (string host)
		{
			IntPtr native_host = JNIEnv.NewString (host);
			try {
				JValue arg = new JValue (native_host);
				IntPtr method = JNIEnv.GetStaticMethodID (class_ref, "getByName", "(Ljava/lang/String;)Ljava/net/InetAddress;");
				return GetObject<InetAddress> (JNIEnv.CallStaticObjectMethod (class_ref, method, &arg), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_host);
			}
		}

		public unsafe string HostAddress =>
			JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getHostAddress", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
	}
}
