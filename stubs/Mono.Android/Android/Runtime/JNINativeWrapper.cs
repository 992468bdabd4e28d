// Stand-in for Xamarin.Android's Android.Runtime.JNINativeWrapper, and the one native method through which Java
// calls C#: mono.android.Runtime.n_call (self, name, signature, args) finds the C# peer of self, the member
// [Register]ed with that Java name and signature, and calls the n_ handler that the member's connector names.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	public static class JNINativeWrapper {

		/// <summary>
		/// Returns the delegate unchanged, unlike Xamarin.Android, which wraps it so an exception
		/// thrown in C# is passed on to Java instead of crossing the native boundary.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;

		internal static unsafe void RegisterDispatcher ()
		{
			IntPtr runtime = JNIEnv.FindClass ("mono/android/Runtime");
			IntPtr* method = stackalloc IntPtr [3];
			method [0] = Marshal.StringToCoTaskMemUTF8 ("n_call");
			method [1] = Marshal.StringToCoTaskMemUTF8 ("(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)Ljava/lang/Object;");
			method [2] = (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) &Call;
			JNIEnv.RegisterNatives (runtime, method, 1);
			Marshal.FreeCoTaskMem (method [0]);
			Marshal.FreeCoTaskMem (method [1]);
		}

		[UnmanagedCallersOnly]
		static IntPtr Call (IntPtr jnienv, IntPtr jclass, IntPtr self, IntPtr name, IntPtr signature, IntPtr args)
		{
			try {
				string jname = JNIEnv.GetString (name, JniHandleOwnership.DoNotTransfer);
				string sig = JNIEnv.GetString (signature, JniHandleOwnership.DoNotTransfer);
				var peer = Java.Lang.Object.PeekObject (self)
					?? throw new InvalidOperationException ("No C# peer for an instance of " + JNIEnv.GetClassNameFromInstance (self));
				var (member, register) = FindMember (peer.GetType (), jname, sig);
				string[] connector = register.Connector.Split (':', 2);
				Type handlerType = connector.Length > 1 ? Type.GetType (connector [1], true) : member.DeclaringType;
				var handler = (Delegate) handlerType.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);

				var (parameters, result) = ParseSignature (sig);
				var values = new object [parameters.Count + 2];
				values [0] = jnienv;
				values [1] = self;
				for (int i = 0; i < parameters.Count; i++)
					values [i + 2] = Unbox (parameters [i], JNIEnv.GetObjectArrayElement (args, i));
				return Box (result, handler.DynamicInvoke (values));
			} catch (Exception e) {
				JNIEnv.ThrowNew ("java/lang/RuntimeException", (e is TargetInvocationException t ? t.InnerException : e).ToString ());
				return IntPtr.Zero;
			}
		}

		static (MemberInfo, RegisterAttribute) FindMember (Type type, string name, string signature)
		{
			const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			var types = new List<Type> ();
			for (var t = type; t != null; t = t.BaseType)
				types.Add (t);
			foreach (var t in types.Concat (type.GetInterfaces ()))
				foreach (var member in t.GetMethods (all).Cast<MemberInfo> ().Concat (t.GetProperties (all)))
					foreach (RegisterAttribute r in member.GetCustomAttributes (typeof (RegisterAttribute), false))
						if (r.Name == name && r.Signature == signature && !string.IsNullOrEmpty (r.Connector))
							return (member, r);
			throw new MissingMethodException (type.FullName, name + signature);
		}

		// The kinds of a JNI method signature's parameters and result: 'L' for any object or array, else the primitive's letter.
		static (List<char>, char) ParseSignature (string signature)
		{
			var kinds = new List<char> ();
			int i = 1;
			while (signature [i] != ')') {
				int start = i;
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				kinds.Add (i > start || signature [i] == 'L' ? 'L' : signature [i]);
				i++;
			}
			char result = signature [i + 1];
			return (kinds, result == '[' ? 'L' : result);
		}

		static unsafe object Unbox (char kind, IntPtr value)
		{
			// Only boolean, int and long arguments arrive here as primitives; any other primitive
			// kind throws, whereas a Xamarin.Android native method receives every primitive type.
			if (kind == 'L')
				return value;
			IntPtr cls = JNIEnv.GetObjectClass (value);
			try {
				switch (kind) {
				case 'Z': return JNIEnv.CallBooleanMethod (value, JNIEnv.GetMethodID (cls, "booleanValue", "()Z"));
				case 'I': return JNIEnv.CallIntMethod (value, JNIEnv.GetMethodID (cls, "intValue", "()I"));
				case 'J': return JNIEnv.CallLongMethod (value, JNIEnv.GetMethodID (cls, "longValue", "()J"));
				}
			} finally {
				JNIEnv.DeleteLocalRef (value);
				JNIEnv.DeleteLocalRef (cls);
			}
			throw new NotSupportedException ("Parameters of kind " + kind + " are not supported.");
		}

		static unsafe IntPtr Box (char kind, object value)
		{
			JValue arg;
			string boxClass;
			switch (kind) {
			case 'V': return IntPtr.Zero;
			case 'L': return (IntPtr) value;
			case 'Z': arg = new JValue ((bool) value); boxClass = "java/lang/Boolean"; break;
			case 'I': arg = new JValue ((int) value); boxClass = "java/lang/Integer"; break;
			case 'J': arg = new JValue ((long) value); boxClass = "java/lang/Long"; break;
			default: throw new NotSupportedException ("Results of kind " + kind + " are not supported.");
			}
			IntPtr cls = JNIEnv.FindClass (boxClass);
			try {
				return JNIEnv.CallStaticObjectMethod (cls, JNIEnv.GetStaticMethodID (cls, "valueOf", "(" + kind + ")L" + boxClass + ";"), &arg);
			} finally {
				JNIEnv.DeleteGlobalRef (cls);
			}
		}
	}
}
