package com.lorrador.android.esptouch;

import android.content.Context;

import com.lorrador.android.esptouch.task.EsptouchTaskParameter;
import com.lorrador.android.esptouch.task.__EsptouchTask;

import java.util.List;

public class EsptouchTask implements IEsptouchTask {

    public __EsptouchTask _mEsptouchTask;

    public EsptouchTask(String apSsid, String apBssid, String apPassword, Context context) {
        this(apSsid, apBssid, apPassword, false, context);
    }

    public EsptouchTask(String apSsid, String apBssid, String apPassword, boolean isSsidHidden, Context context) {
        _mEsptouchTask = new __EsptouchTask(apSsid, apBssid, apPassword, context, new EsptouchTaskParameter(), isSsidHidden);
    }

    public EsptouchTask(String apSsid, String apBssid, String apPassword, boolean isSsidHidden, int timeoutMillisecond, Context context) {
        EsptouchTaskParameter parameter = new EsptouchTaskParameter();
        parameter.setWaitUdpTotalMillisecond(timeoutMillisecond);
        _mEsptouchTask = new __EsptouchTask(apSsid, apBssid, apPassword, context, parameter, isSsidHidden);
    }

    public EsptouchTask(String apSsid, String apBssid, String apPassword, int timeoutMillisecond, Context context) {
        this(apSsid, apBssid, apPassword, false, timeoutMillisecond, context);
    }

    @Override
    public void interrupt() {
        _mEsptouchTask.interrupt();
    }

    @Override
    public IEsptouchResult executeForResult() {
        return _mEsptouchTask.executeForResult();
    }

    @Override
    public List<IEsptouchResult> executeForResults(int expectTaskResultCount) {
        return _mEsptouchTask.executeForResults(expectTaskResultCount);
    }

    @Override
    public boolean isCancelled() {
        return _mEsptouchTask.isCancelled();
    }

    @Override
    public void setEsptouchListener(IEsptouchListener esptouchListener) {
        _mEsptouchTask.setEsptouchListener(esptouchListener);
    }
}
