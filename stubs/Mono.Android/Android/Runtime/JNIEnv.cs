// Stand-in for Xamarin.Android's Android.Runtime.JNIEnv: the JNI calls the binding makes, over a real JVM
// (OpenJDK's libjvm.so, created once per process through the JNI invocation API).
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	public static unsafe partial class JNIEnv {

		const int JNI_VERSION_1_8 = 0x00010008;

		static readonly object vm_lock = new object ();
		static IntPtr vm;
		[ThreadStatic] static IntPtr env;

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMOption { public IntPtr optionString; public IntPtr extraInfo; }

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMInitArgs { public int version; public int nOptions; public JavaVMOption* options; public byte ignoreUnrecognized; }

		// The current thread's JNIEnv*: the JVM is created on first use, and threads it did not start are attached.
		internal static IntPtr Handle {
			get {
				if (env != IntPtr.Zero)
					return env;
				IntPtr e;
				lock (vm_lock) {
					if (vm == IntPtr.Zero)
						CreateJavaVM ();
				}
				var invoke = *(IntPtr**) vm;
				if (((delegate* unmanaged<IntPtr, IntPtr*, int, int>) invoke [6]) (vm, &e, JNI_VERSION_1_8) != 0 &&
						((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) invoke [7]) (vm, &e, IntPtr.Zero) != 0)
					throw new InvalidOperationException ("Unable to attach this thread to the Java VM.");
				return env = e;
			}
		}

		static IntPtr* Fn => *(IntPtr**) Handle;

		static void CreateJavaVM ()
		{
			var jvm = NativeLibrary.Load (FindLibJvm ());
			var jars = Directory.GetFiles (AppContext.BaseDirectory, "*.jar").OrderBy (f => f, StringComparer.Ordinal);
			var option = new JavaVMOption { optionString = Marshal.StringToCoTaskMemUTF8 ("-Djava.class.path=" + string.Join (":", jars)) };
			var args = new JavaVMInitArgs { version = JNI_VERSION_1_8, nOptions = 1, options = &option, ignoreUnrecognized = 1 };
			IntPtr newVm, newEnv;
			int r = ((delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (jvm, "JNI_CreateJavaVM")) (&newVm, &newEnv, &args);
			if (r != 0)
				throw new InvalidOperationException ("JNI_CreateJavaVM failed: " + r);
			vm = newVm;
			env = newEnv;
			JNINativeWrapper.RegisterDispatcher ();
		}

		// libjvm.so from JAVA_HOME, else from the `java` on PATH with its symlinks resolved.
		static string FindLibJvm ()
		{
			string home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (string.IsNullOrEmpty (home)) {
				string java = (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')
					.Select (d => Path.Combine (d, "java")).FirstOrDefault (File.Exists)
					?? throw new InvalidOperationException ("No JAVA_HOME and no java on PATH.");
				string real = File.ResolveLinkTarget (java, true)?.FullName ?? java;
				home = Path.GetDirectoryName (Path.GetDirectoryName (real));
			}
			return Path.Combine (home, "lib", "server", "libjvm.so");
		}

		// A pending Java exception is cleared and thrown here as Java.Lang.Throwable with Java's message.
		static T Check<T> (T value)
		{
			IntPtr e = ((delegate* unmanaged<IntPtr, IntPtr>) Fn [15]) (Handle);
			if (e == IntPtr.Zero)
				return value;
			((delegate* unmanaged<IntPtr, void>) Fn [17]) (Handle);
			// Xamarin.Android throws the C# type bound to the Java exception's class, such as
			// Java.IO.IOException, rather than a plain Java.Lang.Throwable built from the message.
			IntPtr cls = GetObjectClass (e);
			string message = GetString (CallObjectMethod (e, GetMethodID (cls, "getMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef)
				?? GetString (CallObjectMethod (e, GetMethodID (cls, "toString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			DeleteLocalRef (cls);
			DeleteLocalRef (e);
			throw new Java.Lang.Throwable (message);
		}

		static void Check () => Check (0);

		static IntPtr Utf8 (string s) => Marshal.StringToCoTaskMemUTF8 (s);

		public static IntPtr FindClass (string classname)
		{
			IntPtr name = Utf8 (classname);
			try {
				IntPtr local = Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [6]) (Handle, name));
				IntPtr global = NewGlobalRef (local);
				DeleteLocalRef (local);
				return global;
			} finally {
				Marshal.FreeCoTaskMem (name);
			}
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		static IntPtr GetId (int index, IntPtr kls, string name, string sig)
		{
			IntPtr n = Utf8 (name), s = Utf8 (sig);
			try {
				return Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) Fn [index]) (Handle, kls, n, s));
			} finally {
				Marshal.FreeCoTaskMem (n);
				Marshal.FreeCoTaskMem (s);
			}
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => GetId (33, kls, name, signature);

		internal static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => GetId (113, kls, name, signature);

		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => GetId (94, kls, name, signature);

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID)
			=> Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn [95]) (Handle, jobject, jfieldID));

		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) Fn [104]) (Handle, jobject, jfieldID, val);
			Check ();
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [31]) (Handle, jobject);

		internal static IntPtr GetSuperclass (IntPtr jclass) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [10]) (Handle, jclass);

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn [32]) (Handle, obj, clazz) != 0;

		internal static bool IsSameObject (IntPtr a, IntPtr b) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn [24]) (Handle, a, b) != 0;

		// The JNI name of a class, from Class.getName ().
		internal static string GetClassName (IntPtr jclass)
		{
			IntPtr classClass = GetObjectClass (jclass);
			try {
				return GetString (CallObjectMethod (jclass, GetMethodID (classClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef).Replace ('.', '/');
			} finally {
				DeleteLocalRef (classClass);
			}
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			IntPtr cls = GetObjectClass (jobject);
			try {
				return GetClassName (cls);
			} finally {
				DeleteLocalRef (cls);
			}
		}

		public static IntPtr NewGlobalRef (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [21]) (Handle, jobject);

		public static void DeleteGlobalRef (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, void>) Fn [22]) (Handle, jobject);

		public static void DeleteLocalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, void>) Fn [23]) (Handle, jobject);
		}

		internal static IntPtr NewLocalRef (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [25]) (Handle, jobject);

		internal static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				DeleteGlobalRef (handle);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
			=> value == null || value.Handle == IntPtr.Zero ? IntPtr.Zero : NewLocalRef (value.Handle);

		internal static void ThrowNew (string classname, string message)
		{
			IntPtr cls = FindClass (classname), msg = Utf8 (message);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) Fn [14]) (Handle, cls, msg);
			Marshal.FreeCoTaskMem (msg);
			DeleteGlobalRef (cls);
		}

		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			fixed (char* chars = text)
				return Check (((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Fn [163]) (Handle, chars, text.Length));
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn [164]) (Handle, value);
			var chars = new char [length];
			fixed (char* p = chars)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) Fn [220]) (Handle, value, 0, length, p);
			Release (value, transfer);
			return new string (chars);
		}

		// byte[], char[] and byte[][] (arrays of byte arrays) to Java arrays, and back.
		public static IntPtr NewArray<T> (T[] array)
		{
			// Other element types throw NotSupportedException here, while Xamarin.Android also
			// converts the other primitive arrays, strings and arrays of Java objects.
			if (array == null)
				return IntPtr.Zero;
			switch (array) {
			case byte[] bytes:
				IntPtr b = Check (((delegate* unmanaged<IntPtr, int, IntPtr>) Fn [176]) (Handle, bytes.Length));
				fixed (byte* p = bytes)
					((delegate* unmanaged<IntPtr, IntPtr, int, int, byte*, void>) Fn [208]) (Handle, b, 0, bytes.Length, p);
				return b;
			case char[] chars:
				IntPtr c = Check (((delegate* unmanaged<IntPtr, int, IntPtr>) Fn [177]) (Handle, chars.Length));
				fixed (char* p = chars)
					((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) Fn [209]) (Handle, c, 0, chars.Length, p);
				return c;
			case byte[][] arrays:
				var items = arrays.Select (NewArray).ToArray ();
				IntPtr a = NewObjectArray (items, "[B");
				foreach (var item in items)
					DeleteLocalRef (item);
				return a;
			}
			throw new NotSupportedException ("Arrays of " + typeof (T) + " are not supported.");
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			// As with NewArray, only byte, char and byte[] elements are read here; other element
			// types throw instead of being converted as Xamarin.Android does.
			if (array_ptr == IntPtr.Zero)
				return null;
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn [171]) (Handle, array_ptr);
			Array result;
			if (element_type == typeof (byte)) {
				var bytes = new byte [length];
				fixed (byte* p = bytes)
					((delegate* unmanaged<IntPtr, IntPtr, int, int, byte*, void>) Fn [200]) (Handle, array_ptr, 0, length, p);
				result = bytes;
			} else if (element_type == typeof (char)) {
				var chars = new char [length];
				fixed (char* p = chars)
					((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) Fn [201]) (Handle, array_ptr, 0, length, p);
				result = chars;
			} else if (element_type == typeof (byte[])) {
				var arrays = new byte [length][];
				for (int i = 0; i < length; i++) {
					arrays [i] = (byte[]) GetArray (GetObjectArrayElement (array_ptr, i), JniHandleOwnership.TransferLocalRef, typeof (byte));
				}
				result = arrays;
			} else
				throw new NotSupportedException ("Arrays of " + element_type + " are not supported.");
			Release (array_ptr, transfer);
			return result;
		}

		internal static IntPtr NewObjectArray (IntPtr[] items, string elementClass)
		{
			IntPtr cls = FindClass (elementClass);
			IntPtr a = Check (((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) Fn [172]) (Handle, items.Length, cls, IntPtr.Zero));
			DeleteGlobalRef (cls);
			for (int i = 0; i < items.Length; i++)
				((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) Fn [174]) (Handle, a, i, items [i]);
			return a;
		}

		internal static IntPtr GetObjectArrayElement (IntPtr array, int index)
			=> Check (((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Fn [173]) (Handle, array, index));

		internal static int RegisterNatives (IntPtr jclass, IntPtr* methods, int count)
			=> Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr*, int, int>) Fn [215]) (Handle, jclass, methods, count));
	}
}
