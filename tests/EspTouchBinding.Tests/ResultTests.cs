/*
 * Checks that an EsptouchResult returns the flag, BSSID and address it was built with, and that
 * IsCancelled starts false and can be set. The assembly attribute makes xUnit run every test one
 * at a time, as the tests share loopback ports.
 */
using Com.Lorrador.Android.Esptouch;
using Java.Net;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace EspTouchBinding.Tests;

public class ResultTests {

	[Fact]
	public void EsptouchResultReadsBackWhatItWasMadeWith ()
	{
		var result = new EsptouchResult (true, "18fe34abcdef", InetAddress.GetByName ("127.0.0.1"));

		Assert.True (result.IsSuc);
		Assert.Equal ("18fe34abcdef", result.Bssid);
		Assert.Equal ("127.0.0.1", result.InetAddress.HostAddress);
		Assert.False (result.IsCancelled);
		result.IsCancelled = true;
		Assert.True (result.IsCancelled);
	}
}
