package com.lorrador.android.esptouch.protocol;

import com.lorrador.android.esptouch.task.ICodeData;

/**
 * The guide code: four packet lengths that tell a listening device a datum follows.
 */
public class GuideCode implements ICodeData {

    public static final int GUIDE_CODE_LEN = 4;

    private static final char[] U8S = {515, 514, 513, 512};

    @Override
    public byte[] getBytes() {
        byte[] bytes = new byte[GUIDE_CODE_LEN * 2];
        for (int i = 0; i < GUIDE_CODE_LEN; i++) {
            bytes[2 * i] = (byte) (U8S[i] >> 8);
            bytes[2 * i + 1] = (byte) U8S[i];
        }
        return bytes;
    }

    @Override
    public char[] getU8s() {
        return U8S.clone();
    }
}
