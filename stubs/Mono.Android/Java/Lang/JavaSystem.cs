// Stand-in for Xamarin.Android's Java.Lang.JavaSystem: java.lang.System.
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/System", DoNotGenerateAcw = true)]
	public static class JavaSystem {

		public static unsafe string SetProperty (string key, string value)
		{
			IntPtr system = JNIEnv.FindClass ("java/lang/System");
			IntPtr native_key = JNIEnv.NewString (key), native_value = JNIEnv.NewString (value);
			try {
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (native_key);
				args [1] = new JValue (native_value);
				IntPtr method = JNIEnv.GetStaticMethodID (system, "setProperty", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (system, method, args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
				JNIEnv.DeleteGlobalRef (system);
			}
		}
	}
}
