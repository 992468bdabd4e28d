// Stand-in for Android's android.net.wifi.WifiInfo: the phone's IP is this machine's loopback, 127.0.0.1.
package android.net.wifi;

public class WifiInfo {

    // IPv4 address as Android gives it: an int, lowest byte first.
    public int getIpAddress() {
        return 127 | 1 << 24;
    }
}
