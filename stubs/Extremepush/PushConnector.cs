// Stand-in for the push-messaging SDK's binding (IE.Imobile.Extremepush), which no registry serves
// here: the builder keeps each setting that the app gives it, and Deliver plays the push service.
using System.Collections.Generic;
using Android.App;
using IE.Imobile.Extremepush.Api.Model;
using Java.Lang;
using Java.Lang.Ref;

namespace IE.Imobile.Extremepush.Api.Model {

	public class Message {
		public string Id { get; set; }
		public string Title { get; set; }
		public string Text { get; set; }
		public IDictionary<string, string> Data { get; set; }
	}
}

namespace IE.Imobile.Extremepush {

	public interface IMessageResponseListener {
		void MessageResponseReceived (Message messagePayload, IDictionary<string, string> responsePayload, WeakReference activityHolder);
	}

	public interface IInboxBadgeUpdateListener {
		void InboxBadgeUpdated (int i, WeakReference activityHolder);
	}

	public class PushConnector {
		int badge;

		/// <summary>
		/// The connector that the last Create made.
		/// </summary>
		public static PushConnector Current { get; private set; }

		public string AppKey { get; private set; }
		public string SenderId { get; private set; }
		public Application Application { get; private set; }
		public IMessageResponseListener MessageResponseListener { get; private set; }
		public IInboxBadgeUpdateListener InboxBadgeUpdateListener { get; private set; }
		public bool EnableLocations { get; private set; }
		public bool EnableBeacons { get; private set; }
		public bool EnableGeo { get; private set; }
		public int LocationCheckDistance { get; private set; }
		public int LocationUpdateTimeout { get; private set; }
		public bool InboxEnabled { get; private set; }
		public bool LowPowerGeo { get; private set; }
		public int BeaconExitDelay { get; private set; }
		public bool RequestPermissions { get; private set; }
		public bool EnableLocationDialog { get; private set; }
		public string Icon { get; private set; }
		public Class NotificationHandlerActivity { get; private set; }
		public string NotificationChannelName { get; private set; }
		public bool ShowForegroundNotifications { get; private set; }
		public bool EnableInApp { get; private set; }
		public bool EnableStartSession { get; private set; }
		public bool EnableStartForegroundSession { get; private set; }
		public bool DebugLogs { get; private set; }
		public bool DebugMode { get; private set; }
		public int SessionsStoreLimit { get; private set; }

		/// <summary>
		/// The push service hands a received message and the user's response to the app, and
		/// raises the inbox badge when the inbox is on.
		/// </summary>
		public void Deliver (Message message, IDictionary<string, string> responsePayload)
		{
			MessageResponseListener?.MessageResponseReceived (message, responsePayload, null);
			if (InboxEnabled)
				InboxBadgeUpdateListener?.InboxBadgeUpdated (++badge, null);
		}

		public class Builder {
			readonly PushConnector c = new PushConnector ();

			public Builder (string appKey, string senderId)
			{
				c.AppKey = appKey;
				c.SenderId = senderId;
			}

			public Builder SetMessageResponseListener (IMessageResponseListener value) { c.MessageResponseListener = value; return this; }
			public Builder SetInboxBadgeUpdateListener (IInboxBadgeUpdateListener value) { c.InboxBadgeUpdateListener = value; return this; }
			public Builder SetEnableLocations (bool value) { c.EnableLocations = value; return this; }
			public Builder SetEnableBeacons (bool value) { c.EnableBeacons = value; return this; }
			public Builder SetEnableGeo (bool value) { c.EnableGeo = value; return this; }
			public Builder SetLocationCheckDistance (int value) { c.LocationCheckDistance = value; return this; }
			public Builder SetLocationUpdateTimeout (int value) { c.LocationUpdateTimeout = value; return this; }
			public Builder SetInboxEnabled (bool value) { c.InboxEnabled = value; return this; }
			public Builder SetLowPowerGeo (bool value) { c.LowPowerGeo = value; return this; }
			public Builder SetBeaconExitDelay (int value) { c.BeaconExitDelay = value; return this; }
			public Builder SetRequestPermissions (bool value) { c.RequestPermissions = value; return this; }
			public Builder SetEnableLocationDialog (bool value) { c.EnableLocationDialog = value; return this; }
			public Builder SetIcon (string value) { c.Icon = value; return this; }
			public Builder SetNotificationHandlerActivity (Class value) { c.NotificationHandlerActivity = value; return this; }
			public Builder SetNotificationChannelName (string value) { c.NotificationChannelName = value; return this; }
			public Builder SetShowForegroundNotifications (bool value) { c.ShowForegroundNotifications = value; return this; }
			public Builder SetEnableInApp (bool value) { c.EnableInApp = value; return this; }
			public Builder SetEnableStartSession (bool value) { c.EnableStartSession = value; return this; }
			public Builder SetEnableStartForegroundSession (bool value) { c.EnableStartForegroundSession = value; return this; }
			public Builder TurnOnDebugLogs (bool value) { c.DebugLogs = value; return this; }
			public Builder TurnOnDebugMode (bool value) { c.DebugMode = value; return this; }
			public Builder SetSessionsStoreLimit (int value) { c.SessionsStoreLimit = value; return this; }

			public PushConnector Create (Application application)
			{
				c.Application = application;
				return Current = c;
			}
		}
	}
}
