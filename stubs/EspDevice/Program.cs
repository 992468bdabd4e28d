// Stand-in for ESP modules in SmartConfig mode: dotnet run --project stubs/EspDevice -- <devices> [port]
if (args.Length < 1 || !int.TryParse (args [0], out int devices)) {
	Console.Error.WriteLine ("usage: EspDevice <devices> [port]");
	return 2;
}
int port = args.Length > 1 ? int.Parse (args [1]) : 7001;
using var device = new EspDevice.EspDevice (devices, port, Console.Out);
Console.WriteLine ("device: {0} module(s) listening on 127.0.0.1:{1}", devices, port);
Thread.Sleep (Timeout.Infinite);
return 0;
