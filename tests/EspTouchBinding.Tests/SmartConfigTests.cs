/*
 * Runs EsptouchTask end to end over loopback: one module answering, two answering for a hidden
 * SSID, none answering until the timeout, an interrupt from another thread, and an answer the task
 * must refuse; the last test drives UDPSocketServer's receive calls directly. Tasks send to
 * EspDevice on port 7001 and modules answer on 18266; tests that start no EspDevice get no answer
 * from it.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Com.Lorrador.Android.Esptouch;
using Com.Lorrador.Android.Esptouch.Udp;
using Xunit;

namespace EspTouchBinding.Tests;

public class SmartConfigTests {

	[Fact]
	public void OneDeviceAnswers ()
	{
		using var device = new EspDevice.EspDevice (1);

		var result = new EsptouchTask (Phone.Ssid, Phone.Bssid, Phone.Password, Phone.Context).ExecuteForResult ();

		Assert.True (result.IsSuc);
		Assert.False (result.IsCancelled);
		Assert.Equal ("18fe34a00001", result.Bssid);
		// The address comes from answer bytes 7 to 10, which are 127, 0, 0, 1.
		Assert.Equal ("127.0.0.1", result.InetAddress.HostAddress);
	}

	// The devices answer over again while the phone sends until the timeout: each counts once, in the order they answered.
	[Fact]
	public void TwoDevicesWithAHiddenSsidGiveOneResultEach ()
	{
		using var device = new EspDevice.EspDevice (2);

		// Three results are asked for but only two modules exist; EspDevice answers each time it
		// has gathered the hidden SSID's whole datum again, so both modules answer many times, yet
		// the list must hold just two.
		var results = new EsptouchTask (Phone.Ssid, Phone.Bssid, Phone.Password, true, 6000, Phone.Context).ExecuteForResults (3);

		Assert.Equal (new[] { "18fe34a00001", "18fe34a00002" }, results.Select (r => r.Bssid));
		Assert.All (results, r => Assert.True (r.IsSuc));
	}

	[Fact]
	public void NoDeviceGivesAFailedResultOnceTheTimeoutHasPassed ()
	{
		var watch = Stopwatch.StartNew ();

		// No EspDevice is started, so nothing answers and the run must last at least the 1500 ms
		// passed in.
		var result = new EsptouchTask (Phone.Ssid, Phone.Bssid, Phone.Password, 1500, Phone.Context).ExecuteForResult ();

		Assert.False (result.IsSuc);
		Assert.Null (result.Bssid);
		Assert.InRange (watch.ElapsedMilliseconds, 1500, 10000);
	}

	[Fact]
	public async System.Threading.Tasks.Task InterruptFromAnotherThreadCancelsTheTask ()
	{
		var task = new EsptouchTask (Phone.Ssid, Phone.Bssid, Phone.Password, false, Phone.Context);
		var watch = Stopwatch.StartNew ();
		// ExecuteForResult blocks this thread, so the interrupt comes from a thread-pool
		// continuation 500 ms later.
		var interrupter = System.Threading.Tasks.Task.Delay (500).ContinueWith (_ => task.Interrupt ());

		var result = task.ExecuteForResult ();

		await interrupter;
		// 450 rather than 500 leaves room for timer slack.
		Assert.InRange (watch.ElapsedMilliseconds, 450, 10000);
		Assert.True (task.IsCancelled);
		Assert.True (result.IsCancelled);
		Assert.False (result.IsSuc);
	}

	[Fact]
	public async System.Threading.Tasks.Task AnAnswerWithAWrongFirstByteIsNotTaken ()
	{
		var task = new EsptouchTask (Phone.Ssid, Phone.Bssid, Phone.Password, 2000, Phone.Context);
		using var sender = new UdpClient ();
		// Byte 0 is 25 = 9 + 8 + 7 + 1, one more than the datum total of 24 that EspDevice puts
		// there; bytes 1 to 10 equal module 1's answer, so only the first byte can cause the
		// refusal.
		byte[] answer = { 9 + 8 + 7 + 1, 0x18, 0xfe, 0x34, 0xa0, 0x00, 0x01, 127, 0, 0, 1 };
		var answering = System.Threading.Tasks.Task.Run (async () => {
			// Ten answers 100 ms apart span about one second, inside the 2000 ms run.
			for (int i = 0; i < 10; i++, await System.Threading.Tasks.Task.Delay (100))
				sender.Send (answer, answer.Length, new IPEndPoint (IPAddress.Loopback, EspDevice.EspDevice.AnswerPort));
		});

		var result = task.ExecuteForResult ();

		await answering;
		Assert.False (result.IsSuc);
	}

	[Fact]
	public async System.Threading.Tasks.Task UdpSocketServerReceivesDatagramsOfTheAskedLengthUntilInterrupted ()
	{
		var server = new UDPSocketServer (18300, 2000, Phone.Context);
		using var sender = new UdpClient ();
		var to = new IPEndPoint (IPAddress.Loopback, 18300);
		try {
			sender.Send (new byte[] { 1, 2, 3 }, 3, to);
			Assert.Equal (new byte[] { 1, 2, 3 }, server.ReceiveSpecLenBytes (3));
			sender.Send (new byte[] { 1, 2 }, 2, to);
			// A datagram shorter than the three bytes asked for gives null.
			Assert.Null (server.ReceiveSpecLenBytes (3));
			sender.Send (new byte[] { 0x7f, 2 }, 2, to);
			// Only the first byte of the two-byte datagram is returned.
			Assert.Equal (0x7f, server.ReceiveOneByte ());
			byte[] longer = Enumerable.Range (0, 100).Select (i => (byte) i).ToArray ();
			sender.Send (longer, longer.Length, to);
			Assert.Equal (longer, server.ReceiveSpecLenBytes (100));

			Assert.True (server.SetSoTimeout (200));
			Assert.Null (server.ReceiveSpecLenBytes (3));
			// On timeout ReceiveOneByte gives sbyte.MinValue, -128, where ReceiveSpecLenBytes
			// gives null.
			Assert.Equal (sbyte.MinValue, server.ReceiveOneByte ());

			Assert.True (server.SetSoTimeout (30000));
			var watch = Stopwatch.StartNew ();
			var interrupter = System.Threading.Tasks.Task.Delay (300).ContinueWith (_ => server.Interrupt ());
			// With a 30 s timeout, null after about 300 ms shows Interrupt ended the blocked
			// receive.
			Assert.Null (server.ReceiveSpecLenBytes (3));
			await interrupter;
			Assert.InRange (watch.ElapsedMilliseconds, 250, 10000);
			// After Interrupt the server no longer takes a timeout, and SetSoTimeout reports that
			// as false.
			Assert.False (server.SetSoTimeout (200));
		} finally {
			// Closing in finally frees port 18300 even when an assertion fails.
			server.Close ();
		}
	}
}
