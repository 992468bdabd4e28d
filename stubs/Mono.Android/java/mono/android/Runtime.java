// Stand-in for Xamarin.Android's Java-side runtime: Java calls C# through the one native method n_call, which
// the C# stand-in registers. A caller's C# class implementing bound Java interfaces gets a Proxy peer from newProxy.
package mono.android;

import java.lang.invoke.MethodType;
import java.lang.reflect.InvocationHandler;
import java.lang.reflect.Method;
import java.lang.reflect.Proxy;

public final class Runtime implements InvocationHandler {

    public static native Object n_call(Object self, String name, String signature, Object[] args);

    public static Object newProxy(Class<?>[] interfaces) {
        return Proxy.newProxyInstance(Runtime.class.getClassLoader(), interfaces, new Runtime());
    }

    @Override
    public Object invoke(Object proxy, Method method, Object[] args) {
        if (method.getDeclaringClass() == Object.class) {
            switch (method.getName()) {
                case "equals":
                    return proxy == args[0];
                case "hashCode":
                    return System.identityHashCode(proxy);
                default:
                    return proxy.getClass().getName() + "@" + Integer.toHexString(System.identityHashCode(proxy));
            }
        }
        String signature = MethodType.methodType(method.getReturnType(), method.getParameterTypes()).toMethodDescriptorString();
        return n_call(proxy, method.getName(), signature, args == null ? new Object[0] : args);
    }
}
