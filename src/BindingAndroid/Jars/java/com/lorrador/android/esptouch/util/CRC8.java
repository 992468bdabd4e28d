package com.lorrador.android.esptouch.util;

/**
 * CRC-8/MAXIM: reflected polynomial 0x8C, initial value 0.
 */
public final class CRC8 {

    private CRC8() {
    }

    public static int calc(byte... data) {
        int crc = 0;
        for (byte b : data) {
            crc ^= b & 0xff;
            for (int bit = 0; bit < 8; bit++) {
                crc = (crc & 1) != 0 ? (crc >>> 1) ^ 0x8C : crc >>> 1;
            }
        }
        return crc;
    }
}
