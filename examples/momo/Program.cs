// The binding library's example: dotnet run --project examples/momo -- <amount> <description>
// It prints a payment request and shows the partner SDK's progress dialog twice.
using System;
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Threading;
using Android.App;
using Android.Runtime;
using VN.Momo.Momo_partner;
using VN.Momo.Momo_partner.Utils;

public static class Program {

	/// <summary>
	/// The screen that the dialog shows on.
	/// </summary>
	class PaymentActivity : Activity {
	}

	/// <summary>
	/// One instance is set as both the dismiss listener and the time-out listener, and OnDismiss
	/// also sets TimedOut so that Main can tell the timed-out path has run.
	/// </summary>
	class DismissListener : Java.Lang.Object, ClientProgressBar.IOnListennerDismiss, ClientProgressBar.IOnListennerDismissTimeOut {
		public readonly ManualResetEventSlim TimedOut = new ManualResetEventSlim ();

		public void OnDismissNormal () => Console.WriteLine ("listener: dismissed");

		public void OnDismiss ()
		{
			Console.WriteLine ("listener: timed out");
			TimedOut.Set ();
		}
	}

	public static void Main (string[] args)
	{
		// The using declaration disposes config when Main returns, and only the Java class name of
		// its instance is printed.
		using var config = new MoMoConfig ();
		Console.WriteLine ($"config: {JNIEnv.GetClassNameFromInstance (config.Handle)}");

		// The amount comes from args[0] and the description from args[1], so Main throws
		// IndexOutOfRangeException when given fewer than two arguments. The other entries are
		// fixed values.
		var request = new Dictionary<string, string> {
			[MoMoParameterNamePayment.Amount] = args [0],
			[MoMoParameterNamePayment.Description] = args [1],
			[MoMoParameterNamePayment.Fee] = "0",
			[MoMoParameterNamePayment.RequestType] = MoMoConfig.ActionTypeGetToken,
			[MoMoParameterNamePayment.Language] = "vi",
			[MoMoParameterNameMap.PartnerCode] = "PARTNER",
			[MoMoParameterNameMap.UserName] = "user",
		};
		Console.WriteLine ($"request: {JsonSerializer.Serialize (request, new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping })}");

		var listener = new DismissListener ();
		var dialog = new ClientProgressBar ();
		// The dialog can't be cancelled by back or by a touch outside it, so it closes only
		// through the dismiss calls below.
		dialog.SetCancelable (false);
		dialog.SetCanceledOnTouchOutside (false);
		dialog.SetOnDismissListenner (listener);
		dialog.SetOnDismissTimeOutListenner (listener);

		dialog.ShowProgessDialog (new PaymentActivity (), args [1]);
		dialog.DimissProgessDialog ();

		// ForceDimissProgessDialog ends the second round. Wait has no timeout, so Main returns
		// only after the listener's OnDismiss has set the event.
		dialog.ShowProgessDialog (new PaymentActivity (), args [1]);
		dialog.ForceDimissProgessDialog (300);
		listener.TimedOut.Wait ();
	}
}
