package com.lorrador.android.esptouch.task;

import android.content.Context;
import android.net.wifi.WifiManager;

import com.lorrador.android.esptouch.EsptouchResult;
import com.lorrador.android.esptouch.IEsptouchListener;
import com.lorrador.android.esptouch.IEsptouchResult;
import com.lorrador.android.esptouch.protocol.EsptouchGenerator;
import com.lorrador.android.esptouch.udp.UDPSocketClient;
import com.lorrador.android.esptouch.udp.UDPSocketServer;

import java.net.InetAddress;
import java.net.UnknownHostException;
import java.nio.charset.StandardCharsets;
import java.util.ArrayList;
import java.util.Arrays;
import java.util.HashMap;
import java.util.List;
import java.util.Map;

/**
 * Sends the guide and datum codes while a thread receives the devices' answers, until enough devices
 * answered, the wait is over, or the task is interrupted.
 */
public class __EsptouchTask implements __IEsptouchTask {

    private final String mApSsid;
    private final String mApBssid;
    private final String mApPassword;
    private final Context mContext;
    private final IEsptouchTaskParameter mParameter;
    private final boolean mIsSsidHidden;
    private final UDPSocketClient mSocketClient = new UDPSocketClient();
    private final List<IEsptouchResult> mResults = new ArrayList<>();
    private final Map<String, Integer> mAnswerCounts = new HashMap<>();
    private volatile UDPSocketServer mSocketServer;
    private volatile IEsptouchListener mListener;
    private volatile boolean mIsInterrupt;
    private boolean mIsExecuted;

    public __EsptouchTask(String apSsid, String apBssid, String apPassword, Context context,
                          IEsptouchTaskParameter parameter, boolean isSsidHidden) {
        mApSsid = apSsid;
        mApBssid = apBssid;
        mApPassword = apPassword;
        mContext = context;
        mParameter = parameter;
        mIsSsidHidden = isSsidHidden;
    }

    @Override
    public void setEsptouchListener(IEsptouchListener esptouchListener) {
        mListener = esptouchListener;
    }

    @Override
    public void interrupt() {
        mIsInterrupt = true;
        mSocketClient.interrupt();
        UDPSocketServer server = mSocketServer;
        if (server != null) {
            server.interrupt();
        }
        synchronized (mResults) {
            mResults.notifyAll();
        }
    }

    @Override
    public boolean isCancelled() {
        return mIsInterrupt;
    }

    @Override
    public IEsptouchResult executeForResult() {
        return executeForResults(1).get(0);
    }

    @Override
    public List<IEsptouchResult> executeForResults(int expectTaskResultCount) {
        synchronized (this) {
            if (mIsExecuted) {
                throw new IllegalStateException("an Esptouch task can be executed only once");
            }
            mIsExecuted = true;
        }
        mParameter.setExpectTaskResultCount(expectTaskResultCount);
        long start = System.currentTimeMillis();
        long sendingEnd = start + mParameter.getWaitUdpSendingMillisecond();
        long end = start + mParameter.getWaitUdpTotalMillisecond();
        int expectedLength = 9 + mApPassword.getBytes(StandardCharsets.UTF_8).length + mApSsid.getBytes(StandardCharsets.UTF_8).length;
        IEsptouchGenerator generator = new EsptouchGenerator(mApSsid, mApBssid, mApPassword, getLocalInetAddress(), mIsSsidHidden);
        mSocketServer = new UDPSocketServer(mParameter.getPortListening(), mParameter.getWaitUdpReceivingMillisecond(), mContext);
        Thread receiver = new Thread(() -> receive(expectedLength), "esptouch-receiver");
        receiver.start();
        try {
            String host = mParameter.getTargetHostname();
            int port = mParameter.getTargetPort();
            while (!isFinished() && System.currentTimeMillis() < Math.min(sendingEnd, end)) {
                send(generator.getGCBytes2(), host, port, mParameter.getIntervalGuideCodeMillisecond(), mParameter.getTimeoutGuideCodeMillisecond());
                send(generator.getDCBytes2(), host, port, mParameter.getIntervalDataCodeMillisecond(), mParameter.getTimeoutDataCodeMillisecond());
            }
            synchronized (mResults) {
                for (long now = System.currentTimeMillis(); !isFinished() && now < end; now = System.currentTimeMillis()) {
                    mResults.wait(end - now);
                }
            }
        } catch (InterruptedException e) {
            interrupt();
        } finally {
            mSocketClient.close();
            mSocketServer.close();
        }
        try {
            receiver.join();
        } catch (InterruptedException e) {
            interrupt();
        }
        synchronized (mResults) {
            List<IEsptouchResult> results = new ArrayList<>(mResults);
            if (results.isEmpty()) {
                results.add(new EsptouchResult(false, null, null));
            }
            for (IEsptouchResult result : results) {
                ((EsptouchResult) result).setIsCancelled(mIsInterrupt);
            }
            return results;
        }
    }

    // Sends the datagrams over again, one every interval, for timeout milliseconds or until the task is finished.
    private void send(byte[][] datagrams, String host, int port, long interval, long timeout) throws InterruptedException {
        long end = System.currentTimeMillis() + timeout;
        while (!isFinished() && System.currentTimeMillis() < end) {
            mSocketClient.sendData(datagrams, host, port, interval);
        }
    }

    private boolean isFinished() {
        synchronized (mResults) {
            return mIsInterrupt || mResults.size() >= mParameter.getExpectTaskResultCount();
        }
    }

    // Each answer: the total length, the device's MAC, its IP. It counts once its first byte is the total length.
    private void receive(int expectedLength) {
        int oneLen = mParameter.getEsptouchResultOneLen();
        int macLen = mParameter.getEsptouchResultMacLen();
        int ipLen = mParameter.getEsptouchResultIpLen();
        while (!isFinished()) {
            byte[] answer = mSocketServer.receiveSpecLenBytes(mParameter.getEsptouchResultTotalLen());
            if (answer == null) {
                // nothing in time goes on waiting; a closed server can no longer set its timeout
                if (mSocketServer.setSoTimeout(mParameter.getWaitUdpReceivingMillisecond())) {
                    continue;
                }
                return;
            }
            if ((answer[0] & 0xff) != expectedLength) {
                continue;
            }
            StringBuilder bssid = new StringBuilder();
            for (int i = oneLen; i < oneLen + macLen; i++) {
                bssid.append(String.format("%02x", answer[i]));
            }
            InetAddress inetAddress;
            try {
                inetAddress = InetAddress.getByAddress(Arrays.copyOfRange(answer, oneLen + macLen, oneLen + macLen + ipLen));
            } catch (UnknownHostException e) {
                continue;
            }
            addResult(bssid.toString(), inetAddress);
        }
    }

    private void addResult(String bssid, InetAddress inetAddress) {
        EsptouchResult result;
        synchronized (mResults) {
            int count = mAnswerCounts.merge(bssid, 1, Integer::sum);
            if (count != mParameter.getThresholdSucBroadcastCount() || isFinished()) {
                return;
            }
            result = new EsptouchResult(true, bssid, inetAddress);
            mResults.add(result);
            mResults.notifyAll();
        }
        IEsptouchListener listener = mListener;
        if (listener != null) {
            listener.onEsptouchResultAdded(result);
        }
    }

    // The phone's IPv4 address from its Wi-Fi connection (an int, lowest byte first).
    private InetAddress getLocalInetAddress() {
        WifiManager wifiManager = (WifiManager) mContext.getSystemService(Context.WIFI_SERVICE);
        int ip = wifiManager.getConnectionInfo().getIpAddress();
        try {
            return InetAddress.getByAddress(new byte[]{(byte) ip, (byte) (ip >> 8), (byte) (ip >> 16), (byte) (ip >> 24)});
        } catch (UnknownHostException e) {
            throw new IllegalStateException(e);
        }
    }
}
