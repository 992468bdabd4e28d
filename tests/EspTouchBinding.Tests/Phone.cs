using Android.App;

namespace EspTouchBinding.Tests;

// The app's side: its context, and its datagrams sent only to this machine's loopback.
static class Phone {

	public const string Ssid = "Home-AP";
	public const string Bssid = "18:fe:34:ab:cd:ef";
	public const string Password = "secret-1";

	/// <summary>
	/// This runs on the first read of Context, not of the consts, so it runs before any task built
	/// with Context.
	/// </summary>
	static Phone () => Java.Lang.JavaSystem.SetProperty ("esptouch.targetHostname", "127.0.0.1");

	public static Android.Content.Context Context => Application.Context;
}
