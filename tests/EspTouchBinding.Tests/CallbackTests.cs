using Android.Runtime;
using Com.Lorrador.Android.Esptouch;
using Com.Lorrador.Android.Esptouch.Task;
using Xunit;

namespace EspTouchBinding.Tests;

public class CallbackTests {

	[Fact]
	public void EsptouchEventFiresOncePerDeviceUntilRemoved ()
	{
		// Two modules on the default port 7001; each decoded datum gets one answer per module,
		// module 1 first.
		using var device = new EspDevice.EspDevice (2);
		var task = new EsptouchTask (Phone.Ssid, Phone.Bssid, Phone.Password, Phone.Context);
		var added = new List<string> ();
		var removed = new List<string> ();
		EventHandler<EsptouchEventArgs> kept = (sender, e) => added.Add (e.P0.Bssid);
		EventHandler<EsptouchEventArgs> gone = (sender, e) => removed.Add (e.P0.Bssid);
		task.Esptouch += kept;
		task.Esptouch += gone;
		// Taking off one of two handlers must leave the other attached; an empty removed list
		// shows gone no longer fires.
		task.Esptouch -= gone;

		task.ExecuteForResults (2);

		// Each BSSID is the lowercase hex of answer bytes 1 to 6, so this order is the modules'
		// send order.
		Assert.Equal (new[] { "18fe34a00001", "18fe34a00002" }, added);
		Assert.Empty (removed);
	}

	[Fact]
	public void ACallersListenerIsCalled ()
	{
		using var device = new EspDevice.EspDevice (1);
		var task = new EsptouchTask (Phone.Ssid, Phone.Bssid, Phone.Password, Phone.Context);
		var listener = new Listener ();
		task.SetEsptouchListener (listener);

		var result = task.ExecuteForResult ();

		// Assert.Single also fails if the listener was called more or fewer than once.
		Assert.Equal (result.Bssid, Assert.Single (listener.Bssids));
	}

	[Fact]
	public void ACallersParameterIsReadByTheTask ()
	{
		// The device listens on 7002 rather than the default 7001, so an answer comes back only if
		// the task sent to the Parameter's TargetPort.
		using var device = new EspDevice.EspDevice (1, 7002);
		var parameter = new Parameter { Port = 7002 };
		var task = new __EsptouchTask (Phone.Ssid, Phone.Bssid, Phone.Password, Phone.Context, parameter, false);

		var result = task.ExecuteForResult ();

		Assert.True (result.IsSuc);
		Assert.Equal ("18fe34a00001", result.Bssid);
		// Parameter starts with ExpectTaskResultCount at 0, so 1 here shows the task wrote the
		// count through the interface's setter.
		Assert.Equal (1, parameter.ExpectTaskResultCount);
	}

	[Fact]
	public void MEsptouchTaskIsTheInnerTaskAndItsEventFires ()
	{
		using var device = new EspDevice.EspDevice (1, 7002);
		var task = new EsptouchTask (Phone.Ssid, Phone.Bssid, Phone.Password, Phone.Context);
		// The inner task sends to port 7002, where the device listens, so a successful result
		// shows the outer task ran this inner one.
		task.MEsptouchTask = new __EsptouchTask (Phone.Ssid, Phone.Bssid, Phone.Password, Phone.Context, new Parameter { Port = 7002 }, false);
		var inner = task.MEsptouchTask;
		var added = new List<string> ();
		inner.Esptouch += (sender, e) => added.Add (e.P0.Bssid);

		var result = task.ExecuteForResult ();

		// The getter hands back the very wrapper that was assigned, so the handler added on inner
		// sits on the object the run uses.
		Assert.Same (inner, task.MEsptouchTask);
		Assert.True (result.IsSuc);
		Assert.Equal (new[] { "18fe34a00001" }, added);
	}

	/// <summary>
	/// Derives from Java.Lang.Object so the binding can hand it on as the Java listener.
	/// </summary>
	class Listener : Java.Lang.Object, IEsptouchListener {
		public readonly List<string> Bssids = new List<string> ();

		public void OnEsptouchResultAdded (IEsptouchResult p0) => Bssids.Add (p0.Bssid);
	}

	// The defaults of the library's parameter, but the target's port, and a shorter wait.
	class Parameter : Java.Lang.Object, IEsptouchTaskParameter {
		public int Port;

		public int EsptouchResultIpLen => 4;
		public int EsptouchResultMacLen => 6;
		public int EsptouchResultOneLen => 1;
		public int EsptouchResultTotalLen => 11;
		public int ExpectTaskResultCount { get; set; }
		public long IntervalDataCodeMillisecond => 8;
		public long IntervalGuideCodeMillisecond => 8;
		public int PortListening => 18266;
		public string TargetHostname => "127.0.0.1";
		public int TargetPort => Port;
		public int ThresholdSucBroadcastCount => 1;
		/// <summary>
		/// 2000 ms of guide code plus 4000 ms of data code make the 6000 ms total.
		/// </summary>
		public long TimeoutDataCodeMillisecond => 4000;
		public long TimeoutGuideCodeMillisecond => 2000;
		public long TimeoutTotalCodeMillisecond => 6000;
		public int TotalRepeatTime => 1;
		public int WaitUdpReceivingMillisecond => 15000;
		public int WaitUdpSendingMillisecond => 45000;
		public int WaitUdpTotalMillisecond { get; set; } = 20000;
	}
}
