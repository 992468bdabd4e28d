package com.lorrador.android.esptouch.udp;

import java.io.IOException;
import java.net.DatagramPacket;
import java.net.DatagramSocket;
import java.net.InetAddress;

/**
 * Sends the task's datagrams, one every interval, until interrupted.
 */
public class UDPSocketClient {

    private final DatagramSocket mSocket;
    private volatile boolean mIsStop;

    public UDPSocketClient() {
        try {
            mSocket = new DatagramSocket();
            mSocket.setBroadcast(true);
        } catch (IOException e) {
            throw new IllegalStateException("cannot open a UDP socket", e);
        }
    }

    public void sendData(byte[][] data, String targetHostName, int targetPort, long interval) throws InterruptedException {
        try {
            InetAddress target = InetAddress.getByName(targetHostName);
            for (byte[] datagram : data) {
                if (mIsStop) {
                    return;
                }
                mSocket.send(new DatagramPacket(datagram, datagram.length, target, targetPort));
                Thread.sleep(interval);
            }
        } catch (IOException e) {
            throw new IllegalStateException("cannot send to " + targetHostName + ":" + targetPort, e);
        }
    }

    public void interrupt() {
        mIsStop = true;
    }

    public void close() {
        interrupt();
        mSocket.close();
    }
}
