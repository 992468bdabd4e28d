// Stand-in for ESP8266/ESP32 modules in SmartConfig mode (a device, not rebuilt here): listens on 127.0.0.1 for
// the phone's datagrams, decodes the datum from their lengths, and answers the phone as each module would.
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace EspDevice;

public sealed class EspDevice : IDisposable {

	public const int AnswerPort = 18266;

	readonly UdpClient socket;
	readonly int devices;
	readonly TextWriter log;
	readonly Dictionary<int, byte> datum = new Dictionary<int, byte> ();
	readonly int[] recent = new int [3];
	int last = -1;

	public EspDevice (int devices, int port = 7001, TextWriter log = null)
	{
		this.devices = devices;
		this.log = log ?? TextWriter.Null;
		socket = new UdpClient (new IPEndPoint (IPAddress.Loopback, port));
		new Thread (Run) { IsBackground = true, Name = "esp-device" }.Start ();
	}

	public void Dispose () => socket.Dispose ();

	void Run ()
	{
		var from = new IPEndPoint (IPAddress.Any, 0);
		try {
			while (true)
				Feed (socket.Receive (ref from).Length);
		} catch (SocketException) {
		} catch (ObjectDisposedException) {
		}
	}

	// A data code is three lengths: (crcHigh|dataHigh) + 40, 296 + index, (crcLow|dataLow) + 40; guide codes are 512..515.
	void Feed (int length)
	{
		recent [0] = recent [1];
		recent [1] = recent [2];
		recent [2] = length;
		// Every run, and every round of it, starts with guide codes: decode each from its own datagrams alone.
		if (length >= 512 && length <= 515) {
			datum.Clear ();
			last = -1;
		}
		int high = recent [0] - 40, index = recent [1] - 296, low = recent [2] - 40;
		if (index < 0 || index > 127 || high < 0 || high > 255 || low < 0 || low > 255)
			return;
		byte value = (byte) ((high & 0x0f) << 4 | (low & 0x0f));
		if (Crc8 (value, (byte) index) != ((high & 0xf0) | low >> 4))
			return;
		bool wrapped = index <= last;
		last = index;
		datum [index] = value;
		if (!datum.TryGetValue (0, out byte total) || !datum.TryGetValue (1, out byte passwordLength))
			return;
		// The SSID's bytes come only when it is hidden; else the datum is whole once the sequence starts over.
		bool hidden = Enumerable.Range (0, total).All (datum.ContainsKey);
		if (hidden || wrapped && Enumerable.Range (0, 9 + passwordLength).All (datum.ContainsKey))
			Answer (total, passwordLength, hidden);
	}

	void Answer (byte total, int passwordLength, bool hidden)
	{
		byte[] bytes = Enumerable.Range (0, hidden ? total : 9 + passwordLength).Select (i => datum [i]).ToArray ();
		datum.Clear ();
		last = -1;
		var phone = new IPAddress (bytes [5..9]);
		log.WriteLine ("device: decoded password '{0}'{1}, phone {2}", Encoding.UTF8.GetString (bytes, 9, passwordLength),
				hidden ? ", hidden SSID '" + Encoding.UTF8.GetString (bytes, 9 + passwordLength, total - 9 - passwordLength) + "'" : "", phone);
		// A real module answers the phone over the network; this stub answers only a phone address
		// on loopback and sends every module's reply from one socket.
		if (!IPAddress.IsLoopback (phone)) {
			log.WriteLine ("device: the phone is not on this machine's loopback; no answer");
			return;
		}
		for (int module = 1; module <= devices; module++) {
			byte[] answer = { total, 0x18, 0xfe, 0x34, 0xa0, 0x00, (byte) module, 127, 0, 0, 1 };
			socket.Send (answer, answer.Length, new IPEndPoint (phone, AnswerPort));
			log.WriteLine ("device: module {0} answered as {1}", module, Convert.ToHexString (answer, 1, 6).ToLowerInvariant ());
		}
	}

	// CRC-8/MAXIM: reflected polynomial 0x8C, initial value 0.
	static int Crc8 (params byte[] data)
	{
		int crc = 0;
		foreach (byte b in data) {
			crc ^= b;
			for (int bit = 0; bit < 8; bit++)
				crc = (crc & 1) != 0 ? (crc >> 1) ^ 0x8C : crc >> 1;
		}
		return crc;
	}
}
