package com.lorrador.android.esptouch.task;

public interface IEsptouchGenerator {

    /**
     * @return one datagram per guide code length
     */
    byte[][] getGCBytes2();

    /**
     * @return one datagram per datum code length
     */
    byte[][] getDCBytes2();
}
