using System;
using Android.Runtime;

namespace Com.Lorrador.Android.Esptouch.Task
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lorrador.android.esptouch.task']/interface[@name='IEsptouchTaskParameter']"
	[Register ("com/lorrador/android/esptouch/task/IEsptouchTaskParameter", "", "Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker")]
	public interface IEsptouchTaskParameter : IJavaObject {

		int EsptouchResultIpLen {
			[Register ("getEsptouchResultIpLen", "()I", "GetGetEsptouchResultIpLenHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
			get;
		}

		int EsptouchResultMacLen {
			[Register ("getEsptouchResultMacLen", "()I", "GetGetEsptouchResultMacLenHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
			get;
		}

		int EsptouchResultOneLen {
			[Register ("getEsptouchResultOneLen", "()I", "GetGetEsptouchResultOneLenHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
			get;
		}

		int EsptouchResultTotalLen {
			[Register ("getEsptouchResultTotalLen", "()I", "GetGetEsptouchResultTotalLenHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
			get;
		}

		int ExpectTaskResultCount {
			[Register ("getExpectTaskResultCount", "()I", "GetGetExpectTaskResultCountHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
			get;
			[Register ("setExpectTaskResultCount", "(I)V", "GetSetExpectTaskResultCount_IHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
			set;
		}

		long IntervalDataCodeMillisecond {
			[Register ("getIntervalDataCodeMillisecond", "()J", "GetGetIntervalDataCodeMillisecondHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
			get;
		}

		long IntervalGuideCodeMillisecond {
			[Register ("getIntervalGuideCodeMillisecond", "()J", "GetGetIntervalGuideCodeMillisecondHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
			get;
		}

		int PortListening {
			[Register ("getPortListening", "()I", "GetGetPortListeningHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
			get;
		}

		string TargetHostname {
			[Register ("getTargetHostname", "()Ljava/lang/String;", "GetGetTargetHostnameHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
			get;
		}

		int TargetPort {
			[Register ("getTargetPort", "()I", "GetGetTargetPortHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
			get;
		}

		int ThresholdSucBroadcastCount {
			[Register ("getThresholdSucBroadcastCount", "()I", "GetGetThresholdSucBroadcastCountHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
			get;
		}

		long TimeoutDataCodeMillisecond {
			[Register ("getTimeoutDataCodeMillisecond", "()J", "GetGetTimeoutDataCodeMillisecondHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
			get;
		}

		long TimeoutGuideCodeMillisecond {
			[Register ("getTimeoutGuideCodeMillisecond", "()J", "GetGetTimeoutGuideCodeMillisecondHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
			get;
		}

		long TimeoutTotalCodeMillisecond {
			[Register ("getTimeoutTotalCodeMillisecond", "()J", "GetGetTimeoutTotalCodeMillisecondHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
			get;
		}

		int TotalRepeatTime {
			[Register ("getTotalRepeatTime", "()I", "GetGetTotalRepeatTimeHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
			get;
		}

		int WaitUdpReceivingMillisecond {
			[Register ("getWaitUdpReceivingMillisecond", "()I", "GetGetWaitUdpReceivingMillisecondHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
			get;
		}

		int WaitUdpSendingMillisecond {
			[Register ("getWaitUdpSendingMillisecond", "()I", "GetGetWaitUdpSendingMillisecondHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
			get;
		}

		int WaitUdpTotalMillisecond {
			[Register ("getWaitUdpTotalMillisecond", "()I", "GetGetWaitUdpTotalMillisecondHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
			get;
			[Register ("setWaitUdpTotalMillisecond", "(I)V", "GetSetWaitUdpTotalMillisecond_IHandler:Com.Lorrador.Android.Esptouch.Task.IEsptouchTaskParameterInvoker, EspTouchBinding_Droid")]
			set;
		}
	}
}
