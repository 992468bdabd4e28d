// Stand-in for Xamarin.Android's Java.Lang.Object: a C# peer holding a global reference to its Java object,
// one peer per Java object.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject {

		static readonly Dictionary<int, List<Object>> peers = new Dictionary<int, List<Object>> ();

		IntPtr handle;
		int identity;

		// A caller's own class implementing bound Java interfaces gets a java.lang.reflect.Proxy peer implementing them.
		public Object ()
		{
			var interfaces = GetType ().GetInterfaces ()
				.Select (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name)
				.Where (name => name != null)
				.ToArray ();
			// A type with no registered interfaces gets no Java object here, whereas
			// Xamarin.Android's constructor creates an instance of the type's generated Java
			// class.
			if (interfaces.Length == 0)
				return;
			var classes = interfaces.Select (JNIEnv.FindClass).ToArray ();
			IntPtr array = JNIEnv.NewObjectArray (classes, "java/lang/Class");
			foreach (var c in classes)
				JNIEnv.DeleteGlobalRef (c);
			IntPtr runtime = JNIEnv.FindClass ("mono/android/Runtime");
			unsafe {
				JValue arg = new JValue (array);
				SetHandle (JNIEnv.CallStaticObjectMethod (runtime, JNIEnv.GetStaticMethodID (runtime, "newProxy", "([Ljava/lang/Class;)Ljava/lang/Object;"), &arg),
						JniHandleOwnership.TransferLocalRef);
			}
			JNIEnv.DeleteGlobalRef (runtime);
			JNIEnv.DeleteLocalRef (array);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return;
			handle = JNIEnv.NewGlobalRef (value);
			JNIEnv.Release (value, transfer);
			identity = IdentityHashCode (handle);
			lock (peers) {
				if (!peers.TryGetValue (identity, out var list))
					peers [identity] = list = new List<Object> ();
				list.Add (this);
			}
		}

		static IntPtr system_class, identity_hash_code;

		static unsafe int IdentityHashCode (IntPtr jobject)
		{
			if (identity_hash_code == IntPtr.Zero) {
				system_class = JNIEnv.FindClass ("java/lang/System");
				identity_hash_code = JNIEnv.GetStaticMethodID (system_class, "identityHashCode", "(Ljava/lang/Object;)I");
			}
			JValue arg = new JValue (jobject);
			return JNIEnv.CallStaticIntMethod (system_class, identity_hash_code, &arg);
		}

		// The C# peer of a Java object, or null.
		internal static Object PeekObject (IntPtr jobject)
		{
			if (jobject == IntPtr.Zero)
				return null;
			int id = IdentityHashCode (jobject);
			lock (peers)
				return peers.TryGetValue (id, out var list) ? list.FirstOrDefault (p => JNIEnv.IsSameObject (p.handle, jobject)) : null;
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		// The existing peer, else a new one: the C# type [Register]ed for the Java class or its nearest superclass that
		// is assignable to T and can be made, else the Invoker named by T's [Register].
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			var peer = PeekObject (handle);
			if (peer != null) {
				JNIEnv.Release (handle, transfer);
				return (T) (object) peer;
			}
			return (T) Activator.CreateInstance (PeerType (handle, typeof (T)), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
					null, new object[] { handle, transfer }, null);
		}

		static Type PeerType (IntPtr handle, Type target)
		{
			IntPtr cls = JNIEnv.GetObjectClass (handle);
			while (cls != IntPtr.Zero) {
				var type = Java.Interop.TypeManager.GetTypes (JNIEnv.GetClassName (cls)).FirstOrDefault (t => target.IsAssignableFrom (t) && CanMake (t));
				IntPtr super = JNIEnv.GetSuperclass (cls);
				JNIEnv.DeleteLocalRef (cls);
				cls = super;
				if (type != null) {
					JNIEnv.DeleteLocalRef (cls);
					return type;
				}
			}
			string invoker = target.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
			return (invoker == null ? null : target.Assembly.GetType (invoker))
				?? throw new InvalidCastException ("No C# type for an instance of " + JNIEnv.GetClassNameFromInstance (handle) + " as " + target);
		}

		static bool CanMake (Type type)
			=> !type.IsAbstract && !type.IsInterface && type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
					null, new[] { typeof (IntPtr), typeof (JniHandleOwnership) }, null) != null;

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (peers)
				peers [identity].Remove (this);
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}
	}
}
