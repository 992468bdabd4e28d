// Stand-in for Xamarin.Android's Android.Runtime.JavaList<T>: java.util.List to and from IList<T>.
using System;
using System.Collections.Generic;

namespace Android.Runtime {

	public class JavaList<T> where T : class, IJavaObject {

		/// <summary>
		/// Copies into a new List&lt;T&gt; and releases the handle; Xamarin.Android returns a
		/// JavaList&lt;T&gt; wrapping the live Java list.
		/// </summary>
		public static unsafe IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			IntPtr list = JNIEnv.FindClass ("java/util/List");
			IntPtr size = JNIEnv.GetMethodID (list, "size", "()I"), get = JNIEnv.GetMethodID (list, "get", "(I)Ljava/lang/Object;");
			JNIEnv.DeleteGlobalRef (list);
			var items = new List<T> ();
			for (int i = 0, n = JNIEnv.CallIntMethod (handle, size); i < n; i++) {
				JValue arg = new JValue (i);
				items.Add (Java.Lang.Object.GetObject<T> (JNIEnv.CallObjectMethod (handle, get, &arg), JniHandleOwnership.TransferLocalRef));
			}
			JNIEnv.Release (handle, transfer);
			return items;
		}

		public static unsafe IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			IntPtr list = JNIEnv.StartCreateInstance ("java/util/ArrayList", "()V");
			IntPtr arrayList = JNIEnv.GetObjectClass (list);
			IntPtr add = JNIEnv.GetMethodID (arrayList, "add", "(Ljava/lang/Object;)Z");
			JNIEnv.DeleteLocalRef (arrayList);
			foreach (var item in items) {
				JValue arg = new JValue (item);
				JNIEnv.CallBooleanMethod (list, add, &arg);
			}
			return list;
		}
	}
}
