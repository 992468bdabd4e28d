/*
 * Carries one IEsptouchResult to event handlers, exposed read-only as P0.
 */
using System;
namespace Com.Lorrador.Android.Esptouch
{
	public class EsptouchEventArgs : global::System.EventArgs
	{
		public EsptouchEventArgs(IEsptouchResult p0)
		{
			this.p0 = p0;
		}

		IEsptouchResult p0;
		public IEsptouchResult P0 { get { return p0; } }
	}
}
