// Stand-in for Xamarin.Android's Java.Interop.EventHelper: a C# event over a Java listener. One implementor per
// event source, kept in the WeakReference, set as the listener on the first add and unset once its handlers are gone.
using System;

namespace Java.Interop {

	public static class EventHelper {

		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator,
				Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty,
				Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl)
				return;
			remove (impl);
			if (!empty (impl))
				return;
			implementor = null;
			unsetListener (impl);
			impl.Dispose ();
		}
	}
}
