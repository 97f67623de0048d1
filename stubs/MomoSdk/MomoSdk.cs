// Stand-in for the partner SDK's Java side (package vn.momo.momo_partner): the Java classes that the
// binding in 001_VN wraps, written in C# for the in-process Java world of Android/Runtime/JavaVM.cs.
// Standard output stands in for the screen that the progress dialog shows on.
using System;
using System.Threading;
using Android.Runtime;

namespace vn.momo.momo_partner {

	[Java ("vn/momo/momo_partner/ClientHttpAsyncTask")]
	class ClientHttpAsyncTask : JavaObject {

		[Java ("vn/momo/momo_partner/ClientHttpAsyncTask$RequestToServerListener")]
		internal interface RequestToServerListener {
			[Java ("receiveResultFromServer", "(Ljava/lang/String;)V")]
			void receiveResultFromServer (string result);
		}
	}
}

namespace vn.momo.momo_partner.utils {

	[Java ("vn/momo/momo_partner/utils/MoMoConfig")]
	class MoMoConfig : JavaObject {
		internal const int MOMO_TIME_OUT = 60000;

		[Java ("<init>", "()V")]
		public MoMoConfig () {}
	}

	[Java ("vn/momo/momo_partner/utils/ClientProgressBar")]
	class ClientProgressBar : JavaObject {

		[Java ("vn/momo/momo_partner/utils/ClientProgressBar$onListennerDismiss")]
		internal interface onListennerDismiss {
			[Java ("onDismissNormal", "()V")]
			void onDismissNormal ();
		}

		[Java ("vn/momo/momo_partner/utils/ClientProgressBar$onListennerDismissTimeOut")]
		internal interface onListennerDismissTimeOut {
			[Java ("onDismiss", "()V")]
			void onDismiss ();
		}

		bool cancelable, canceledOnTouchOutside, showing;
		JavaObject dismissListener, timeOutListener;
		Timer timer;

		[Java ("<init>", "()V")]
		public ClientProgressBar () {}

		[Java ("setCancelable", "(Z)V")]
		void setCancelable (bool flag) => cancelable = flag;

		[Java ("setCanceledOnTouchOutside", "(Z)V")]
		void setCanceledOnTouchOutside (bool cancel) => canceledOnTouchOutside = cancel;

		[Java ("setOnDismissListenner", "(Lvn/momo/momo_partner/utils/ClientProgressBar$onListennerDismiss;)V")]
		void setOnDismissListenner (JavaObject listener) => dismissListener = listener;

		[Java ("setOnDismissTimeOutListenner", "(Lvn/momo/momo_partner/utils/ClientProgressBar$onListennerDismissTimeOut;)V")]
		void setOnDismissTimeOutListenner (JavaObject listener) => timeOutListener = listener;

		[Java ("showProgessDialog", "(Landroid/content/Context;Ljava/lang/String;)V")]
		void showProgessDialog (JavaObject context, string message)
		{
			lock (this) {
				showing = true;
				Console.WriteLine ($"[dialog] {message} (cancelable: {cancelable}, canceled on touch outside: {canceledOnTouchOutside})");
			}
			HideAfter (MoMoConfig.MOMO_TIME_OUT);
		}

		[Java ("dimissProgessDialog", "()V")]
		void dimissProgessDialog ()
		{
			if (Hide () && dismissListener != null)
				JavaVM.Call (dismissListener, "onDismissNormal", "()V");
		}

		[Java ("forceDimissProgessDialog", "()V")]
		void forceDimissProgessDialog () => Hide ();

		[Java ("forceDimissProgessDialog", "(I)V")]
		void forceDimissProgessDialog (int ms) => HideAfter (ms);

		/// <summary>
		/// The time-out: the dialog hides after ms and the time-out listener hears of it.
		/// </summary>
		void HideAfter (int ms)
		{
			lock (this) {
				timer?.Dispose ();
				Timer mine = null;
				timer = mine = new Timer (_ => {
					bool current;
					lock (this)
						current = timer == mine;
					if (current && Hide () && timeOutListener != null)
						JavaVM.Call (timeOutListener, "onDismiss", "()V");
				}, null, ms, Timeout.Infinite);
			}
		}

		bool Hide ()
		{
			lock (this) {
				timer?.Dispose ();
				timer = null;
				if (!showing)
					return false;
				showing = false;
				Console.WriteLine ("[dialog] hidden");
				return true;
			}
		}
	}
}
