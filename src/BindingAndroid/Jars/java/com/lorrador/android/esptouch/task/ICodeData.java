package com.lorrador.android.esptouch.task;

public interface ICodeData {

    /**
     * @return the code's bytes
     */
    byte[] getBytes();

    /**
     * @return the code's values, each an unsigned number
     */
    char[] getU8s();
}
