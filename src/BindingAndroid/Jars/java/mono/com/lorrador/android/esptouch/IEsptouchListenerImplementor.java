// Java callable wrapper of the C# IEsptouchListenerImplementor (which Xamarin's build would generate):
// onEsptouchResultAdded calls into its C# peer through the runtime's native method.
package mono.com.lorrador.android.esptouch;

import com.lorrador.android.esptouch.IEsptouchListener;
import com.lorrador.android.esptouch.IEsptouchResult;

public class IEsptouchListenerImplementor implements IEsptouchListener {

    @Override
    public void onEsptouchResultAdded(IEsptouchResult result) {
        mono.android.Runtime.n_call(this, "onEsptouchResultAdded", "(Lcom/lorrador/android/esptouch/IEsptouchResult;)V", new Object[]{result});
    }
}
