// Stand-in for Android's android.net.wifi.WifiManager: the Wi-Fi here is this machine's loopback.
package android.net.wifi;

public class WifiManager {

    public WifiInfo getConnectionInfo() {
        return new WifiInfo();
    }

    public MulticastLock createMulticastLock(String tag) {
        return new MulticastLock();
    }

    public class MulticastLock {

        private int mCount;

        public synchronized void acquire() {
            mCount++;
        }

        public synchronized void release() {
            if (mCount == 0) {
                throw new RuntimeException("MulticastLock under-locked");
            }
            mCount--;
        }

        public synchronized boolean isHeld() {
            return mCount > 0;
        }
    }
}
