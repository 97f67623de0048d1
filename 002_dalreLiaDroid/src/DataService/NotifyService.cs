using Android.App;
using Android.Widget;
using dalreLia.Models;

namespace dalreLia.DataService
{
    public class NotifyService
    {
        public static NotifyService Instance { get; } = new NotifyService();

        /// <summary>
        /// Shows the notification in the app, as a toast of its title and description.
        /// </summary>
        public void NotifyInApp(NotifyModel model)
        {
            Toast.MakeText(Application.Context, $"{model.title}: {model.description}", ToastLength.Long).Show();
        }
    }
}
