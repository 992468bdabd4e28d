package com.lorrador.android.esptouch;

public interface IEsptouchListener {

    /**
     * Called as soon as a device has been provisioned.
     *
     * @param result the device's result
     */
    void onEsptouchResultAdded(IEsptouchResult result);
}
