using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using Android.Runtime;
using VN.Momo.Momo_partner;
using VN.Momo.Momo_partner.Utils;
using Xunit;

namespace Tests {

	public class BindingTests {
		const string ProgressBarClass = "vn/momo/momo_partner/utils/ClientProgressBar";

		/// <summary>
		/// An empty managed subclass; its instance gets a Java class of its own that still counts
		/// as a MoMoConfig, as the first test checks.
		/// </summary>
		class MyConfig : MoMoConfig {
		}

		class Listener : Java.Lang.Object, ClientProgressBar.IOnListennerDismiss, ClientProgressBar.IOnListennerDismissTimeOut {
			public int Dismissed;
			/// <summary>
			/// Set from the timer thread when the time-out fires, so the test waits on it instead
			/// of reading a field.
			/// </summary>
			public readonly ManualResetEventSlim TimedOut = new ManualResetEventSlim ();

			public void OnDismissNormal () => Dismissed++;

			public void OnDismiss () => TimedOut.Set ();
		}

		/// <summary>
		/// Counts each call of the override. The base call must stay, since it is what hides the
		/// dialog and calls the dismiss listener.
		/// </summary>
		class CountingBar : ClientProgressBar {
			public int Dismissals;

			public override void DimissProgessDialog ()
			{
				Dismissals++;
				base.DimissProgessDialog ();
			}
		}

		class ReplyListener : Java.Lang.Object, ClientHttpAsyncTask.IRequestToServerListener {
			public readonly List<string> Replies = new List<string> ();

			/// <summary>
			/// p0 is the Java string argument, stored as is, null included.
			/// </summary>
			public void ReceiveResultFromServer (string p0) => Replies.Add (p0);
		}

		[Fact]
		public void MoMoConfig_is_a_Java_object_and_a_subclass_gets_its_own ()
		{
			using var config = new MoMoConfig ();
			using var mine = new MyConfig ();

			// GetClassNameFromInstance gives the dotted Java name of the object's class.
			Assert.Equal ("vn.momo.momo_partner.utils.MoMoConfig", JNIEnv.GetClassNameFromInstance (config.Handle));
			Assert.NotEqual (JNIEnv.GetClassNameFromInstance (config.Handle), JNIEnv.GetClassNameFromInstance (mine.Handle));
			Assert.True (JNIEnv.IsInstanceOf (mine.Handle, JNIEnv.FindClass ("vn/momo/momo_partner/utils/MoMoConfig")));
			// GetObject on the handle of a live managed peer gives back that same instance, not a
			// new wrapper.
			Assert.Same (mine, Java.Lang.Object.GetObject<MoMoConfig> (mine.Handle, JniHandleOwnership.DoNotTransfer));
		}

		[Fact]
		public void Progress_dialog_shows_and_calls_its_listeners ()
		{
			var listener = new Listener ();
			var dialog = new ClientProgressBar ();
			dialog.SetCancelable (false);
			dialog.SetCanceledOnTouchOutside (true);
			dialog.SetOnDismissListenner (listener);
			dialog.SetOnDismissTimeOutListenner (listener);

			// Only the first show is captured; the later steps print to the real standard output
			// and are not checked.
			var shown = Screen.Capture (() => dialog.ShowProgessDialog (null, "Paying 50,000 VND"));
			dialog.DimissProgessDialog ();
			dialog.ShowProgessDialog (null, "again");
			// The no-argument force dismissal hides without calling either listener, so Dismissed
			// stays at 1.
			dialog.ForceDimissProgessDialog ();
			Assert.Equal ("[dialog] Paying 50,000 VND (cancelable: False, canceled on touch outside: True)" + Environment.NewLine, shown);
			Assert.Equal (1, listener.Dismissed);

			dialog.ShowProgessDialog (null, "timing out");
			// The timed variant replaces the 60-second time-out of the show with one of 20 ms.
			// When it runs out, the time-out listener is called, not the dismiss listener.
			dialog.ForceDimissProgessDialog (20);
			// Waits up to 5 seconds for the timer thread to call OnDismiss.
			Assert.True (listener.TimedOut.Wait (5000));
			Assert.Equal (1, listener.Dismissed);
		}

		[Fact]
		public void Subclass_override_runs_from_managed_and_from_Java_and_reaches_the_Java_code ()
		{
			var listener = new Listener ();
			var dialog = new CountingBar ();
			dialog.SetOnDismissListenner (listener);
			// The method id of the Java-declared method; calling it on the handle must dispatch to
			// the managed override, the way Java code would.
			var dimiss = JNIEnv.GetMethodID (JNIEnv.FindClass (ProgressBarClass), "dimissProgessDialog", "()V");

			var screen = Screen.Capture (() => {
				dialog.ShowProgessDialog (null, "managed");
				dialog.DimissProgessDialog ();
				dialog.ShowProgessDialog (null, "java");
				JNIEnv.CallVoidMethod (dialog.Handle, dimiss);
			});

			Assert.Equal (2, dialog.Dismissals);
			Assert.Equal (2, listener.Dismissed);
			// Split gives one more piece than there are separators, so minus one counts the hidden
			// lines: one for each dismissal.
			Assert.Equal (2, screen.Split ("[dialog] hidden").Length - 1);
		}

		[Fact]
		public void Java_hands_the_server_reply_to_the_managed_listener_unchanged ()
		{
			var listener = new ReplyListener ();
			var receive = JNIEnv.GetMethodID (JNIEnv.FindClass ("vn/momo/momo_partner/ClientHttpAsyncTask$RequestToServerListener"),
					"receiveResultFromServer", "(Ljava/lang/String;)V");

			// The non-ASCII text checks that the string survives the round trip. The null entry
			// checks that a null Java string arrives as a null C# string.
			foreach (var reply in new [] { "{\"status\":0,\"message\":\"Thành công\"}", null }) {
				var text = JNIEnv.NewString (reply);
				JNIEnv.CallVoidMethod (listener.Handle, receive, new JValue (text));
				// Frees the local reference made by NewString once the call has used it.
				JNIEnv.DeleteLocalRef (text);
			}

			Assert.Equal (new [] { "{\"status\":0,\"message\":\"Thành công\"}", null }, listener.Replies);
		}

		[Fact]
		public void Wrapping_a_non_listener_as_a_listener_fails_in_the_invoker ()
		{
			// MoMoConfig implements neither listener interface, so wrapping its handle as one
			// throws, with both Java type names in the message.
			using var config = new MoMoConfig ();

			var e = Assert.Throws<InvalidCastException> (() =>
					Java.Lang.Object.GetObject<ClientProgressBar.IOnListennerDismiss> (config.Handle, JniHandleOwnership.DoNotTransfer));
			Assert.Equal ("Unable to convert instance of type 'vn.momo.momo_partner.utils.MoMoConfig' to type 'vn.momo.momo_partner.utils.ClientProgressBar.onListennerDismiss'.", e.Message);
		}

		[Fact]
		public void Example_prints_the_payment_request_and_each_dialog_step ()
		{
			// Arguments are the amount and the description. The expected lines show the
			// description as the dialog text, then one normal dismissal and one time-out.
			var screen = Screen.Capture (() => Program.Main (new [] { "50000", "Cà phê" }));

			// The trailing empty string is what Split leaves after the final newline.
			Assert.Equal (new [] {
				"config: vn.momo.momo_partner.utils.MoMoConfig",
				"request: {\"amount\":\"50000\",\"description\":\"Cà phê\",\"fee\":\"0\",\"requestType\":\"gettoken\",\"language\":\"vi\",\"partnercode\":\"PARTNER\",\"username\":\"user\"}",
				"[dialog] Cà phê (cancelable: False, canceled on touch outside: False)",
				"[dialog] hidden",
				"listener: dismissed",
				"[dialog] Cà phê (cancelable: False, canceled on touch outside: False)",
				"[dialog] hidden",
				"listener: timed out",
				"",
			}, screen.Split (Environment.NewLine));
		}

		[Fact]
		public void Type_registrations_register_nothing_and_an_unmapped_type_gives_null ()
		{
			// Passing true makes GetType throw rather than return null when the type is absent.
			// Lookup is static and non-public, hence the binding flags.
			var registrations = typeof (MoMoConfig).Assembly.GetType ("Java.Interop.__TypeRegistrations", true);
			var lookup = registrations.GetMethod ("Lookup", BindingFlags.NonPublic | BindingFlags.Static);
			const string config = "vn/momo/momo_partner/utils/MoMoConfig";

			// RegisterPackages takes no arguments and must run without throwing; the lookups below
			// do not depend on it.
			registrations.GetMethod ("RegisterPackages").Invoke (null, null);

			// Lookup takes a list of "java name:managed type, assembly" entries and a Java name.
			// An empty list gives null, and a matching entry gives the managed type.
			Assert.Null (lookup.Invoke (null, new object [] { new string [0], config }));
			Assert.Equal (typeof (MoMoConfig), lookup.Invoke (null, new object [] { new [] { config + ":VN.Momo.Momo_partner.Utils.MoMoConfig, andoridsdk" }, config }));
		}

		[Fact]
		public void A_listener_set_to_null_is_not_called ()
		{
			var listener = new Listener ();
			var dialog = new ClientProgressBar ();
			dialog.SetOnDismissListenner (listener);
			// Setting null replaces the earlier listener, so the later dismissal hides the dialog
			// but calls no one.
			dialog.SetOnDismissListenner (null);

			Screen.Capture (() => {
				dialog.ShowProgessDialog (null, "no listener");
				dialog.DimissProgessDialog ();
			});

			Assert.Equal (0, listener.Dismissed);
		}
	}
}
