// Stand-in for Xamarin.Android's Android.App.Application: Application.Context, the context an app passes.
using Android.Runtime;

namespace Android.App {

	public static class Application {

		static Android.Content.Context context;

		public static Android.Content.Context Context =>
			context ??= Java.Lang.Object.GetObject<Android.Content.Context> (JNIEnv.StartCreateInstance ("android/content/Context", "()V"), JniHandleOwnership.TransferLocalRef);
	}
}
