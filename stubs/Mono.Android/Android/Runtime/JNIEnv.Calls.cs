// Stand-in for Xamarin.Android's Android.Runtime.JNIEnv: method calls and object creation, through the JNI
// "A" functions (arguments as a jvalue array).
using System;
using System.Linq;

namespace Android.Runtime {

	public static unsafe partial class JNIEnv {

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
			=> Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn [36]) (Handle, jobject, jmethod, parms));

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
			=> Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) Fn [39]) (Handle, jobject, jmethod, parms)) != 0;

		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
			=> Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, sbyte>) Fn [42]) (Handle, jobject, jmethod, parms));

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
			=> Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) Fn [51]) (Handle, jobject, jmethod, parms));

		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
			=> Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, long>) Fn [54]) (Handle, jobject, jmethod, parms));

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) Fn [63]) (Handle, jobject, jmethod, parms);
			Check ();
		}

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
			=> Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn [66]) (Handle, jobject, jclass, jmethod, parms));

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
			=> Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, byte>) Fn [69]) (Handle, jobject, jclass, jmethod, parms)) != 0;

		public static sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
			=> Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, sbyte>) Fn [72]) (Handle, jobject, jclass, jmethod, parms));

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, void>) Fn [93]) (Handle, jobject, jclass, jmethod, parms);
			Check ();
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => CallObjectMethod (jobject, jmethod, null);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => CallBooleanMethod (jobject, jmethod, null);
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod) => CallByteMethod (jobject, jmethod, null);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => CallIntMethod (jobject, jmethod, null);
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) => CallLongMethod (jobject, jmethod, null);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => CallVoidMethod (jobject, jmethod, null);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualObjectMethod (jobject, jclass, jmethod, null);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualBooleanMethod (jobject, jclass, jmethod, null);
		public static sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualByteMethod (jobject, jclass, jmethod, null);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualVoidMethod (jobject, jclass, jmethod, null);

		internal static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
			=> Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn [116]) (Handle, jclass, jmethod, parms));

		internal static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
			=> Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) Fn [131]) (Handle, jclass, jmethod, parms));

		// Object creation: StartCreateInstance makes the Java object (NewObjectA); FinishCreateInstance has nothing left to do.
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
			=> Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn [30]) (Handle, jclass, constructorId, constructorParameters));

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				return StartCreateInstance (jclass, constructorId, p);
		}

		public static IntPtr StartCreateInstance (string jniClassName, string constructorSignature, JValue* constructorParameters)
		{
			IntPtr jclass = FindClass (jniClassName);
			try {
				return StartCreateInstance (jclass, GetMethodID (jclass, "<init>", constructorSignature), constructorParameters);
			} finally {
				DeleteGlobalRef (jclass);
			}
		}

		public static IntPtr StartCreateInstance (string jniClassName, string constructorSignature, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				return StartCreateInstance (jniClassName, constructorSignature, p);
		}

		// A C# subclass of a bound class makes the nearest [Register]ed Java class.
		public static IntPtr StartCreateInstance (Type type, string constructorSignature, JValue* constructorParameters)
		{
			// Xamarin.Android instead creates an instance of the Java class generated for the C#
			// subclass itself, not of a bound base class.
			var register = BaseTypesAndSelf (type)
				.Select (t => t.GetCustomAttributes (typeof (RegisterAttribute), false).OfType<RegisterAttribute> ().FirstOrDefault ())
				.First (r => r != null);
			return StartCreateInstance (register.Name, constructorSignature, constructorParameters);
		}

		public static IntPtr StartCreateInstance (Type type, string constructorSignature, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				return StartCreateInstance (type, constructorSignature, p);
		}

		/// <summary>
		/// Empty in this stub; in Xamarin.Android on a device, StartCreateInstance only allocates
		/// the object and FinishCreateInstance then runs its constructor, so both calls are needed
		/// there.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) {}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) {}

		public static void FinishCreateInstance (IntPtr instance, string constructorSignature, JValue* constructorParameters) {}

		public static void FinishCreateInstance (IntPtr instance, string constructorSignature, params JValue[] constructorParameters) {}

		static System.Collections.Generic.IEnumerable<Type> BaseTypesAndSelf (Type type)
		{
			for (; type != null; type = type.BaseType)
				yield return type;
		}
	}
}
