package com.lorrador.android.esptouch.protocol;

import com.lorrador.android.esptouch.task.IEsptouchGenerator;

import java.net.InetAddress;

/**
 * The datagrams to send: one per guide or datum code length, each of that length.
 */
public class EsptouchGenerator implements IEsptouchGenerator {

    private final byte[][] mGcBytes2;
    private final byte[][] mDcBytes2;

    public EsptouchGenerator(String apSsid, String apBssid, String apPassword, InetAddress inetAddress, boolean isSsidHiden) {
        mGcBytes2 = datagrams(new GuideCode().getU8s());
        mDcBytes2 = datagrams(new DatumCode(apSsid, apBssid, apPassword, inetAddress, isSsidHiden).getU8s());
    }

    private static byte[][] datagrams(char[] lengths) {
        byte[][] datagrams = new byte[lengths.length][];
        for (int i = 0; i < lengths.length; i++) {
            datagrams[i] = new byte[lengths[i]];
        }
        return datagrams;
    }

    @Override
    public byte[][] getGCBytes2() {
        return mGcBytes2;
    }

    @Override
    public byte[][] getDCBytes2() {
        return mDcBytes2;
    }
}
