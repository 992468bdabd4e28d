// Provisions ESP modules the way an app does: dotnet run --project example -- <ssid> <bssid> <password> [<devices> [hidden]]
using Android.App;
using Com.Lorrador.Android.Esptouch;

if (args.Length < 3) {
	Console.Error.WriteLine ("usage: Example <ssid> <bssid> <password> [<devices> [hidden]]");
	return 2;
}
int devices = args.Length > 3 ? int.Parse (args [3]) : 1;
bool hidden = args.Length > 4 && args [4] == "hidden";

// Runs here send to this machine's loopback, where the device stand-in listens.
Java.Lang.JavaSystem.SetProperty ("esptouch.targetHostname", "127.0.0.1");

var task = new EsptouchTask (args [0], args [1], args [2], hidden, Application.Context);
task.Esptouch += (sender, e) => Console.WriteLine ("added device {0}", e.P0.Bssid);
Console.WriteLine ("provisioning {0} device(s) onto '{1}'...", devices, args [0]);
var results = task.ExecuteForResults (devices);
if (!results [0].IsSuc) {
	Console.WriteLine ("no device answered");
	return 1;
}
foreach (var result in results)
	Console.WriteLine ("device {0} at {1}", result.Bssid, result.InetAddress.HostAddress);
return 0;
