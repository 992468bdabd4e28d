// Stand-in for Xamarin.Android's Android.Content.Context: android.content.Context (itself a Java stand-in here).
using System;
using Android.Runtime;

namespace Android.Content {

	/// <summary>
	/// This Context is concrete and has no members, unlike Xamarin.Android's abstract Context.
	/// </summary>
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object {

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
