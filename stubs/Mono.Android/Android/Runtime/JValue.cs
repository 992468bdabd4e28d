// Stand-in for Xamarin.Android's Android.Runtime.JValue: JNI's jvalue union.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	/// <summary>
	/// No sbyte, short, float or double constructors, unlike Xamarin.Android.
	/// </summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {
		[FieldOffset (0)] byte z;
		[FieldOffset (0)] char c;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] IntPtr l;

		public JValue (bool value) => z = (byte) (value ? 1 : 0);
		public JValue (char value) => c = value;
		public JValue (int value) => i = value;
		public JValue (long value) => j = value;
		public JValue (IntPtr value) => l = value;
		public JValue (IJavaObject value) => l = value == null ? IntPtr.Zero : value.Handle;
	}
}
