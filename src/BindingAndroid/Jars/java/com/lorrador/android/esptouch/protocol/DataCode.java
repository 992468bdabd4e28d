package com.lorrador.android.esptouch.protocol;

import com.lorrador.android.esptouch.task.ICodeData;
import com.lorrador.android.esptouch.util.CRC8;

/**
 * One byte of the datum at its sequence index, with the CRC-8 of both:
 * 0x00, crcHigh|dataHigh, 0x01, index, 0x00, crcLow|dataLow (high and low nibbles).
 */
public class DataCode implements ICodeData {

    public static final int DATA_CODE_LEN = 6;

    private final byte[] mBytes = new byte[DATA_CODE_LEN];

    public DataCode(char u8, int index) {
        int crc = CRC8.calc((byte) u8, (byte) index);
        mBytes[0] = 0x00;
        mBytes[1] = (byte) ((crc & 0xf0) | (u8 >> 4 & 0x0f));
        mBytes[2] = 0x01;
        mBytes[3] = (byte) index;
        mBytes[4] = 0x00;
        mBytes[5] = (byte) ((crc & 0x0f) << 4 | (u8 & 0x0f));
    }

    @Override
    public byte[] getBytes() {
        return mBytes.clone();
    }

    @Override
    public char[] getU8s() {
        char[] u8s = new char[DATA_CODE_LEN];
        for (int i = 0; i < DATA_CODE_LEN; i++) {
            u8s[i] = (char) (mBytes[i] & 0xff);
        }
        return u8s;
    }
}
