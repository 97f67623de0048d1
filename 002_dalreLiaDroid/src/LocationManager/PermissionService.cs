using System;
using Android;
using Android.App;
using Android.Content.PM;

namespace dalreLia.Droid.LocationManager
{
    public class PermissionService
    {
        public static PermissionService Instance { get; } = new PermissionService();

        /// <summary>
        /// Calls back with whether the app may use fine location.
        /// </summary>
        public void CheckLocationPermission(Action<bool> callback)
        {
            callback(Application.Context.CheckSelfPermission(Manifest.Permission.AccessFineLocation) == Permission.Granted);
        }
    }
}
