package com.lorrador.android.esptouch;

import java.util.List;

public interface IEsptouchTask {

    void setEsptouchListener(IEsptouchListener esptouchListener);

    /**
     * Ends a running task soon; its results are then cancelled.
     */
    void interrupt();

    /**
     * Provisions one device.
     *
     * @return the device's result, or one that is not successful
     */
    IEsptouchResult executeForResult();

    /**
     * Provisions up to expectTaskResultCount devices.
     *
     * @return one result per device that answered, in the order they answered, or one that is not successful
     */
    List<IEsptouchResult> executeForResults(int expectTaskResultCount);

    boolean isCancelled();
}
