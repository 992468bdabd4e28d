package com.lorrador.android.esptouch.udp;

import android.content.Context;
import android.net.wifi.WifiManager;

import java.io.IOException;
import java.net.DatagramPacket;
import java.net.DatagramSocket;
import java.net.SocketException;
import java.util.Arrays;

/**
 * Receives the devices' answers on a UDP port, holding a Wi-Fi multicast lock while open.
 */
public class UDPSocketServer {

    // holds any UDP datagram whole, so that a longer one is never cut to the asked length
    private static final int BUFFER_SIZE = 65536;

    private final DatagramSocket mServerSocket;
    private final WifiManager.MulticastLock mLock;
    private volatile boolean mIsClosed;

    public UDPSocketServer(int port, int socketTimeout, Context context) {
        try {
            mServerSocket = new DatagramSocket(port);
            mServerSocket.setSoTimeout(socketTimeout);
        } catch (SocketException e) {
            throw new IllegalStateException("cannot listen on UDP port " + port, e);
        }
        WifiManager wifiManager = (WifiManager) context.getSystemService(Context.WIFI_SERVICE);
        mLock = wifiManager.createMulticastLock("esptouch");
        mLock.acquire();
    }

    public boolean setSoTimeout(int timeout) {
        try {
            mServerSocket.setSoTimeout(timeout);
            return true;
        } catch (SocketException e) {
            return false;
        }
    }

    private byte[] receive() {
        DatagramPacket packet = new DatagramPacket(new byte[BUFFER_SIZE], BUFFER_SIZE);
        try {
            mServerSocket.receive(packet);
        } catch (IOException e) {
            return null;
        }
        return Arrays.copyOf(packet.getData(), packet.getLength());
    }

    /**
     * @return the first byte of the next datagram, or Byte.MIN_VALUE when none comes in time
     */
    public byte receiveOneByte() {
        byte[] data = receive();
        return data == null || data.length == 0 ? Byte.MIN_VALUE : data[0];
    }

    /**
     * @return the next datagram, or null when none comes in time or it is not len bytes long
     */
    public byte[] receiveSpecLenBytes(int len) {
        byte[] data = receive();
        return data == null || data.length != len ? null : data;
    }

    public void interrupt() {
        close();
    }

    public synchronized void close() {
        if (!mIsClosed) {
            mIsClosed = true;
            mServerSocket.close();
            mLock.release();
        }
    }
}
