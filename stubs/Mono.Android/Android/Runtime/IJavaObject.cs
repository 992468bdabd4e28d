// Stand-in for Xamarin.Android's Android.Runtime.IJavaObject and JniHandleOwnership.
using System;

namespace Android.Runtime {

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	/// <summary>
	/// Xamarin.Android's enum also has DoNotRegister, which this stub lacks.
	/// </summary>
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}
}
