/*
 * Sets up the Android application object, which registers the Extremepush connector once location
 * permission has been checked and receives message responses from it. Each message response is
 * turned into a NotifyModel and passed to NotifyService for in-app display when the response marks
 * it as present. Location, beacon and geo features follow the permission result handed to the
 * callback.
 */
using Android.App;
using Android.Runtime;
using IE.Imobile.Extremepush;
using IE.Imobile.Extremepush.Api.Model;
using Java.Lang;
using System;
using System.Collections.Generic;
using dalreLia.DataService;
using dalreLia.Droid.LocationManager;
using dalreLia.Helpers;
using dalreLia.Models;

namespace dalreLia.Droid
{
    [Application(UsesCleartextTraffic = true)]
    public class MainApplication : Application, IMessageResponseListener, IInboxBadgeUpdateListener
    {
        protected MainApplication(System.IntPtr javaReference, JniHandleOwnership transfer)
          : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// Called by the push connector when a message is acted on; it builds a NotifyModel from
        /// the message and its data fields, then shows it in-app at most once.
        /// </summary>
        public void MessageResponseReceived(Message messagePayload, IDictionary<string, string> responsePayload, Java.Lang.Ref.WeakReference activityHolder)
        {
            if (messagePayload != null)
            {
                // Any exception while reading the payload is written to standard error, so a bad
                // message is dropped instead of crashing the app.
                try
                {
                    NotifyModel notifyModel = new NotifyModel() { id = messagePayload.Id, title = messagePayload.Title, description = messagePayload.Text };

                    var keyid = messagePayload.Data["keyid"]?.ToString();
                    var type = messagePayload.Data["type"]?.ToString();
                    var transaction_type = messagePayload.Data["transaction_type"]?.ToString();

                    notifyModel.keyid = keyid;
                    // Only the exact value "transaction" gives NotifyType.transaction; any other
                    // value, including null, gives NotifyType.entry.
                    notifyModel.type = type == "transaction" ? NotifyType.transaction : NotifyType.entry;

                    if (responsePayload != null)
                    {
                        foreach (var item in responsePayload)
                        {
                            if (item.Value == "present")
                            {
                                NotifyService.Instance.NotifyInApp(notifyModel);
                                // Stopping at the first "present" value keeps one response from
                                // showing the same notification twice.
                                break;
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    Console.Error.WriteLine(ex);
                }
            }
        }
        public void InboxBadgeUpdated(int i, Java.Lang.Ref.WeakReference activityHolder)
        {
        }
        public override void OnCreate()
        {
            base.OnCreate();
            // Registers this application with the current-activity plugin before the push
            // connector is created.
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Init(this);

            // One flag switches both debug logs and debug mode of the connector.
            var debug = false;
            // The connector is built only inside this callback, so its location, beacon and geo
            // settings all take the permission status.
            PermissionService.Instance.CheckLocationPermission(status =>
            {
                new IE.Imobile.Extremepush.PushConnector.Builder("YOUR_EXTREMEPUSH_APP_KEY", "YOUR_FCM_SENDER_ID")
                .SetMessageResponseListener(this)
                .SetInboxBadgeUpdateListener(this)
                .SetEnableLocations(status)
                .SetEnableBeacons(status)
                .SetEnableGeo(status)
                .SetInboxBadgeUpdateListener(this)
                .SetLocationCheckDistance(100)
                .SetLocationUpdateTimeout(100)
                .SetInboxEnabled(true)
                .SetLowPowerGeo(false)
                .SetBeaconExitDelay(1)
                .SetRequestPermissions(true)
                .SetEnableLocationDialog(true)
                .SetIcon("ic_launcher")
                .SetNotificationHandlerActivity(Class.FromType(typeof(MainActivity)))
                .SetNotificationChannelName("valraVio")
                .SetShowForegroundNotifications(true)
                .SetEnableInApp(true)
                .SetEnableStartSession(true)
                .SetEnableStartForegroundSession(true)
                .SetInboxEnabled(true)
                .SetInboxBadgeUpdateListener(this)
                .TurnOnDebugLogs(debug)
                .TurnOnDebugMode(debug)
                .SetSessionsStoreLimit(0)
                .Create(this);
            });
        }
    }
}
