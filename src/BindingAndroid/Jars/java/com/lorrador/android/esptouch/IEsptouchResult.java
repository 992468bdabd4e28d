package com.lorrador.android.esptouch;

import java.net.InetAddress;

public interface IEsptouchResult {

    /**
     * @return whether the device was provisioned
     */
    boolean isSuc();

    /**
     * @return the device's MAC address as 12 lower-case hex digits
     */
    String getBssid();

    /**
     * @return whether the task was cancelled
     */
    boolean isCancelled();

    /**
     * @return the device's IP address
     */
    InetAddress getInetAddress();
}
