// Stand-in for Xamarin.Android's Java.Lang.Throwable: a Java exception, thrown in C# with Java's message.
namespace Java.Lang {

	public class Throwable : System.Exception {

		public Throwable (string message)
			: base (message)
		{
		}
	}
}
