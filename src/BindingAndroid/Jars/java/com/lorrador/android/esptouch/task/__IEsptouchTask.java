package com.lorrador.android.esptouch.task;

import com.lorrador.android.esptouch.IEsptouchListener;
import com.lorrador.android.esptouch.IEsptouchResult;

import java.util.List;

public interface __IEsptouchTask {

    boolean DEBUG = true;

    void setEsptouchListener(IEsptouchListener esptouchListener);

    void interrupt();

    IEsptouchResult executeForResult();

    List<IEsptouchResult> executeForResults(int expectTaskResultCount);

    boolean isCancelled();
}
