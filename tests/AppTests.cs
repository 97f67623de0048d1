extern alias droid;

using System;
using System.Collections.Generic;
using System.IO;
using dalreLia.Droid;
using IE.Imobile.Extremepush;
using IE.Imobile.Extremepush.Api.Model;
using Plugin.CurrentActivity;
using Xunit;

namespace Tests {

	public class AppTests {
		/// <summary>
		/// The response payload whose action is "present"; with a message that carries a keyid,
		/// these tests expect one toast.
		/// </summary>
		static readonly Dictionary<string, string> Present = new Dictionary<string, string> { ["action"] = "present" };

		/// <summary>
		/// Builds a transaction message. A null keyid leaves the key out of Data entirely rather
		/// than storing null, which is one of the cases that Other_messages_show_nothing checks.
		/// </summary>
		static Message Message (string keyid)
		{
			var data = new Dictionary<string, string> { ["type"] = "transaction", ["transaction_type"] = "in" };
			if (keyid != null)
				data ["keyid"] = keyid;
			return new Message { Id = "7", Title = "Paid", Text = "50,000 VND", Data = data };
		}

		[Theory]
		[InlineData (true)]
		[InlineData (false)]
		public void Start_tracks_the_app_and_builds_the_push_connector_by_the_location_permission (bool granted)
		{
			var app = droid::Program.Start (granted);
			var push = PushConnector.Current;

			Assert.IsType<MainApplication> (app);
			Assert.Same (app, CrossCurrentActivity.Current.Application);
			// The app object is expected to be both push listeners, so Deliver reaches the app
			// directly.
			Assert.Same (app, push.MessageResponseListener);
			Assert.Same (app, push.InboxBadgeUpdateListener);
			Assert.Equal ("dalrelia.droid.MainActivity", push.NotificationHandlerActivity.Name);
			// All three location switches follow the one granted flag: true gives three trues and
			// false gives three falses.
			Assert.Equal (new [] { granted, granted, granted }, new [] { push.EnableLocations, push.EnableBeacons, push.EnableGeo });
		}

		[Fact]
		public void A_present_response_shows_the_message_in_the_app ()
		{
			droid::Program.Start (true);

			var screen = Screen.Capture (() => PushConnector.Current.Deliver (Message ("K-1"), Present));

			Assert.Equal ("[toast] Paid: 50,000 VND" + Environment.NewLine, screen);
		}

		[Theory]
		[InlineData ("K-1", "click", false)]
		[InlineData (null, "present", false)]
		[InlineData ("K-1", "present", true)]
		public void Other_messages_show_nothing (string keyid, string response, bool nullMessage)
		{
			droid::Program.Start (true);

			// With nullMessage, Deliver passes a null message to the app's listener; the expected
			// empty screen requires that it neither throws nor prints.
			var screen = Screen.Capture (() => PushConnector.Current.Deliver (nullMessage ? null : Message (keyid),
					new Dictionary<string, string> { ["action"] = response }));

			Assert.Equal ("", screen);
		}

		[Fact]
		public void Example_host_prints_the_settings_and_a_toast_for_each_present_message ()
		{
			// Three input lines: a present response, a click response and a literal null line.
			// Only the first should produce a toast.
			Console.SetIn (new StringReader (string.Join ("\n",
					"{\"id\": 1, \"title\": \"Paid\", \"text\": \"50,000 VND\", \"data\": {\"keyid\": \"T-1\", \"type\": \"transaction\", \"transaction_type\": null}, \"response\": {\"action\": \"present\"}}",
					"{\"id\": 2, \"title\": \"Tapped\", \"text\": \"-\", \"data\": {\"keyid\": \"T-2\", \"type\": \"entry\", \"transaction_type\": null}, \"response\": {\"action\": \"click\"}}",
					"null")));

			var screen = Screen.Capture (() => droid::Program.Main (new [] { "--grant-location" }));

			Assert.Contains ("EnableLocations: True" + Environment.NewLine, screen);
			Assert.Contains ("NotificationHandlerActivity: dalrelia.droid.MainActivity" + Environment.NewLine, screen);
			// EndsWith pins SessionsStoreLimit as the last printed setting, with the single toast
			// right after it, so the click message printed nothing.
			Assert.EndsWith ("SessionsStoreLimit: 0" + Environment.NewLine + "[toast] Paid: 50,000 VND" + Environment.NewLine, screen);
		}
	}
}
