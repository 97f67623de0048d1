using Android.App;

namespace dalreLia.Droid
{
    /// <summary>
    /// The activity that the app's notifications open.
    /// </summary>
    public class MainActivity : Activity
    {
    }
}
