// Stand-in for Android's android.content.Context: only the system service the EspTouch library asks for.
package android.content;

import android.net.wifi.WifiManager;

public class Context {

    public static final String WIFI_SERVICE = "wifi";

    private final WifiManager mWifiManager = new WifiManager();

    public Object getSystemService(String name) {
        return WIFI_SERVICE.equals(name) ? mWifiManager : null;
    }
}
