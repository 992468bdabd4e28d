/*
 * Checks the phone-side encoders against a decoder written here: the guide code's four lengths,
 * one data code's known bytes, that a datum code's lengths decode to the expected datum for a
 * visible and a hidden SSID, that the generator's datagrams are as long as the codes' values, and
 * that a Java exception arrives as Java.Lang.Throwable. The decoder and CRC-8 follow the rules
 * EspDevice applies to datagram lengths.
 */
using System.Text;
using Com.Lorrador.Android.Esptouch.Protocol;
using Java.Net;
using Xunit;

namespace EspTouchBinding.Tests;

public class ProtocolTests {

	const string Ssid = "Home-AP";
	const string Bssid = "18:fe:34:ab:cd:ef";
	const string Password = "secret-1";

	[Fact]
	public void GuideCodeIsTheFourGuideLengths ()
	{
		var guide = new GuideCode ();

		Assert.Equal (new char[] { (char) 515, (char) 514, (char) 513, (char) 512 }, guide.GetU8s ());
		// GetBytes splits each value into its high and low byte: 515 is 0x0203, giving 2 then 3.
		Assert.Equal (new byte[] { 2, 3, 2, 2, 2, 1, 2, 0 }, guide.GetBytes ());
	}

	[Fact]
	public void DataCodeOfAAtFiveIsTheKnownAnswer ()
	{
		var code = new DataCode ('A', 5);

		// 'A' is 0x41 and the CRC-8 of 0x41 then index 5 is 0x60, so 0x64 carries the CRC's high
		// nibble 6 over the data's 4, and the last 0x01 the CRC's low nibble 0 over the data's 1;
		// 0x05 is the index.
		Assert.Equal (new byte[] { 0x00, 0x64, 0x01, 0x05, 0x00, 0x01 }, code.GetBytes ());
		Assert.Equal (new char[] { '\x00', '\x64', '\x01', '\x05', '\x00', '\x01' }, code.GetU8s ());
	}

	[Theory]
	[InlineData (false)]
	[InlineData (true)]
	public void DatumLengthsDecodeBackToTheDatum (bool hidden)
	{
		byte[] ssid = Encoding.UTF8.GetBytes (Ssid), password = Encoding.UTF8.GetBytes (Password);

		byte[] datum = Decode (new DatumCode (Ssid, Bssid, Password, InetAddress.GetByName ("127.0.0.1"), hidden).GetU8s ());

		// Layout: total 9 + 8 + 7 = 24, password length 8, CRC of the SSID, CRC of the six BSSID
		// bytes, a check byte set below, the four address bytes, the password, then the SSID only
		// when hidden; the total counts the SSID even when its bytes are not sent.
		byte[] expected = new byte[] { (byte) (9 + password.Length + ssid.Length), (byte) password.Length,
				Crc8 (ssid), Crc8 (0x18, 0xfe, 0x34, 0xab, 0xcd, 0xef), 0, 127, 0, 0, 1 }
			.Concat (password).Concat (hidden ? ssid : []).ToArray ();
		// The check byte is the XOR of every other datum byte plus the SSID, which is included
		// even when the SSID is not hidden.
		expected [4] = (byte) expected.Take (4).Concat (expected.Skip (5).Take (4)).Concat (password).Concat (ssid).Aggregate (0, (x, b) => x ^ b);
		Assert.Equal (expected, datum);
	}

	[Fact]
	public void GeneratorDatagramsHaveTheCodesLengths ()
	{
		var ip = InetAddress.GetByName ("127.0.0.1");

		var generator = new EsptouchGenerator (Ssid, Bssid, Password, ip, true);

		// Only datagram lengths carry the codes, so each datagram must be exactly as long as its
		// code's value.
		Assert.Equal (new GuideCode ().GetU8s ().Select (u8 => (int) u8), generator.GetGCBytes2 ().Select (d => d.Length));
		Assert.Equal (new DatumCode (Ssid, Bssid, Password, ip, true).GetU8s ().Select (u8 => (int) u8), generator.GetDCBytes2 ().Select (d => d.Length));
	}

	[Fact]
	public void ABadBssidThrowsJavasExceptionInCSharp ()
	{
		var e = Assert.Throws<Java.Lang.Throwable> (() => new DatumCode (Ssid, "zz:fe:34:ab:cd:ef", Password, InetAddress.GetByName ("127.0.0.1"), false));

		// zz is not hex, and the Java message names the bad part in quotes.
		Assert.Contains ("\"zz\"", e.Message);
	}

	// Each three lengths: (crcHigh|dataHigh) + 40, 296 + index, (crcLow|dataLow) + 40; the CRC-8 of the byte and index must hold.
	static byte[] Decode (char[] lengths)
	{
		Assert.Equal (0, lengths.Length % 3);
		var datum = new byte [lengths.Length / 3];
		for (int k = 0; k < datum.Length; k++) {
			// For 'A' at index 5, high is 0x64 and low 0x01: the value is 0x41 and the check 0x60
			// | (0x01 >> 4) is 0x60, its CRC.
			int high = lengths [3 * k] - 40, low = lengths [3 * k + 2] - 40;
			// The middle length also fixes the order: byte k must arrive as 296 + k.
			Assert.Equal (296 + k, lengths [3 * k + 1]);
			datum [k] = (byte) ((high & 0x0f) << 4 | (low & 0x0f));
			Assert.Equal (Crc8 (datum [k], (byte) k), (byte) ((high & 0xf0) | low >> 4));
		}
		return datum;
	}

	/// <summary>
	/// Same CRC-8 as EspDevice's, cast to byte so both sides of the check above compare as bytes.
	/// </summary>
	static byte Crc8 (params byte[] data)
	{
		int crc = 0;
		foreach (byte b in data) {
			crc ^= b;
			for (int bit = 0; bit < 8; bit++)
				crc = (crc & 1) != 0 ? (crc >> 1) ^ 0x8C : crc >> 1;
		}
		return (byte) crc;
	}
}
