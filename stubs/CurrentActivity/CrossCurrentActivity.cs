// Stand-in for the Plugin.CurrentActivity package, which no registry serves here: Init keeps the
// application whose activities it tracks.
using Android.App;

namespace Plugin.CurrentActivity {

	public class CrossCurrentActivity {
		public static CrossCurrentActivity Current { get; } = new CrossCurrentActivity ();

		public Application Application { get; private set; }

		public void Init (Application application) => Application = application;
	}
}
