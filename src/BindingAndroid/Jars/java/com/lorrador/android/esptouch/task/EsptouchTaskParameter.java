package com.lorrador.android.esptouch.task;

public class EsptouchTaskParameter implements IEsptouchTaskParameter {

    private int mWaitUdpTotalMillisecond = 60000;
    private int mExpectTaskResultCount = 1;

    @Override
    public long getIntervalGuideCodeMillisecond() {
        return 8;
    }

    @Override
    public long getIntervalDataCodeMillisecond() {
        return 8;
    }

    @Override
    public long getTimeoutGuideCodeMillisecond() {
        return 2000;
    }

    @Override
    public long getTimeoutDataCodeMillisecond() {
        return 4000;
    }

    @Override
    public long getTimeoutTotalCodeMillisecond() {
        return getTimeoutGuideCodeMillisecond() + getTimeoutDataCodeMillisecond();
    }

    @Override
    public int getTotalRepeatTime() {
        return 1;
    }

    @Override
    public int getEsptouchResultOneLen() {
        return 1;
    }

    @Override
    public int getEsptouchResultMacLen() {
        return 6;
    }

    @Override
    public int getEsptouchResultIpLen() {
        return 4;
    }

    @Override
    public int getEsptouchResultTotalLen() {
        return getEsptouchResultOneLen() + getEsptouchResultMacLen() + getEsptouchResultIpLen();
    }

    @Override
    public int getPortListening() {
        return 18266;
    }

    // 255.255.255.255 (broadcast) unless the system property esptouch.targetHostname names another target.
    @Override
    public String getTargetHostname() {
        return System.getProperty("esptouch.targetHostname", "255.255.255.255");
    }

    @Override
    public int getTargetPort() {
        return 7001;
    }

    @Override
    public int getWaitUdpReceivingMillisecond() {
        return 15000;
    }

    @Override
    public int getWaitUdpSendingMillisecond() {
        return 45000;
    }

    @Override
    public int getWaitUdpTotalMillisecond() {
        return mWaitUdpTotalMillisecond;
    }

    @Override
    public int getThresholdSucBroadcastCount() {
        return 1;
    }

    @Override
    public void setWaitUdpTotalMillisecond(int waitUdpTotalMillisecond) {
        mWaitUdpTotalMillisecond = waitUdpTotalMillisecond;
    }

    @Override
    public int getExpectTaskResultCount() {
        return mExpectTaskResultCount;
    }

    @Override
    public void setExpectTaskResultCount(int expectTaskResultCount) {
        mExpectTaskResultCount = expectTaskResultCount;
    }
}
