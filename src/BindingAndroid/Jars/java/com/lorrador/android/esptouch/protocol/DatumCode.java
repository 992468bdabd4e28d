package com.lorrador.android.esptouch.protocol;

import com.lorrador.android.esptouch.task.ICodeData;
import com.lorrador.android.esptouch.util.CRC8;

import java.io.ByteArrayOutputStream;
import java.net.InetAddress;
import java.nio.charset.StandardCharsets;

/**
 * The datum: total length, password length, CRC-8 of the SSID, CRC-8 of the BSSID, their XOR check, the
 * phone's IP, the password, and the SSID when it is hidden; each byte one data code.
 */
public class DatumCode implements ICodeData {

    // total length, password length, SSID CRC, BSSID CRC, XOR, IP (4)
    private static final int EXTRA_LEN = 9;

    private static final int EXTRA_HEAD_LEN = 5;

    private final DataCode[] mDataCodes;

    public DatumCode(String apSsid, String apBssid, String apPassword, InetAddress ipAddress, boolean isSsidHiden) {
        byte[] ssid = apSsid.getBytes(StandardCharsets.UTF_8);
        byte[] password = apPassword.getBytes(StandardCharsets.UTF_8);
        byte[] ip = ipAddress.getAddress();
        byte[] head = {
                (byte) (EXTRA_LEN + password.length + ssid.length),
                (byte) password.length,
                (byte) CRC8.calc(ssid),
                (byte) CRC8.calc(parseBssid(apBssid)),
                0
        };
        for (int i = 0; i < EXTRA_HEAD_LEN - 1; i++) {
            head[EXTRA_HEAD_LEN - 1] ^= head[i];
        }
        for (byte[] part : new byte[][]{ip, password, ssid}) {
            for (byte b : part) {
                head[EXTRA_HEAD_LEN - 1] ^= b;
            }
        }

        ByteArrayOutputStream datum = new ByteArrayOutputStream();
        datum.writeBytes(head);
        datum.writeBytes(ip);
        datum.writeBytes(password);
        if (isSsidHiden) {
            datum.writeBytes(ssid);
        }
        byte[] bytes = datum.toByteArray();
        mDataCodes = new DataCode[bytes.length];
        for (int i = 0; i < bytes.length; i++) {
            mDataCodes[i] = new DataCode((char) (bytes[i] & 0xff), i);
        }
    }

    // "aa:bb:cc:dd:ee:ff" to its 6 bytes
    private static byte[] parseBssid(String bssid) {
        String[] parts = bssid.split(":");
        byte[] bytes = new byte[parts.length];
        for (int i = 0; i < parts.length; i++) {
            bytes[i] = (byte) Integer.parseInt(parts[i], 16);
        }
        return bytes;
    }

    @Override
    public byte[] getBytes() {
        byte[] bytes = new byte[mDataCodes.length * DataCode.DATA_CODE_LEN];
        for (int i = 0; i < mDataCodes.length; i++) {
            System.arraycopy(mDataCodes[i].getBytes(), 0, bytes, i * DataCode.DATA_CODE_LEN, DataCode.DATA_CODE_LEN);
        }
        return bytes;
    }

    // Each pair of bytes, big-endian, plus 40: one packet length.
    @Override
    public char[] getU8s() {
        byte[] bytes = getBytes();
        char[] u8s = new char[bytes.length / 2];
        for (int i = 0; i < u8s.length; i++) {
            u8s[i] = (char) (((bytes[2 * i] & 0xff) << 8 | (bytes[2 * i + 1] & 0xff)) + 40);
        }
        return u8s;
    }
}
