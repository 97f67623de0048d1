// Stand-in for the parts of Mono.Android that the app uses: Context with its permission check,
// Application, Activity, the Application attribute, the manifest's permission names and Toast,
// which writes to standard output, the stand-in for the screen. At the end, their Java classes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content.PM;
using Android.Runtime;

namespace Android {

	public static class Manifest {
		public static class Permission {
			public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
		}
	}
}

namespace Android.Content.PM {

	public enum Permission {
		Denied = -1,
		Granted = 0,
	}
}

namespace Android.Content {

	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : Java.Lang.Object {
		/// <summary>
		/// Stand-in for the device's settings: the permissions that the user has granted.
		/// </summary>
		public static readonly HashSet<string> GrantedPermissions = new HashSet<string> ();

		protected Context () {}

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Granted only for a permission that the app's manifest declares and the device has granted.
		/// </summary>
		public Permission CheckSelfPermission (string permission)
		{
			var manifest = Path.Combine (AppContext.BaseDirectory, "AndroidManifest.xml");
			XNamespace android = "http://schemas.android.com/apk/res/android";
			var declared = File.Exists (manifest)
				&& XDocument.Load (manifest).Root.Elements ("uses-permission").Any (e => (string) e.Attribute (android + "name") == permission);
			return declared && GrantedPermissions.Contains (permission) ? Permission.Granted : Permission.Denied;
		}
	}
}

namespace Android.App {

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ApplicationAttribute : Attribute {
		public bool UsesCleartextTraffic { get; set; }
	}

	[Register ("android/app/Application", DoNotGenerateAcw=true)]
	public class Application : Android.Content.Context {
		/// <summary>
		/// The running app's context.
		/// </summary>
		public static Android.Content.Context Context { get; private set; }

		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
			Context = this;
		}

		public virtual void OnCreate () {}
	}

	[Register ("android/app/Activity", DoNotGenerateAcw=true)]
	public class Activity : Android.Content.Context {
	}
}

namespace Android.Widget {

	public enum ToastLength {
		Short,
		Long,
	}

	public class Toast {
		readonly string text;

		Toast (string text)
		{
			this.text = text;
		}

		public static Toast MakeText (Android.Content.Context context, string text, ToastLength duration) => new Toast (text);

		public void Show () => Console.WriteLine ($"[toast] {text}");
	}
}

namespace android.content {

	[Java ("android/content/Context")]
	class Context : JavaObject {
	}
}

namespace android.app {

	[Java ("android/app/Application")]
	class Application : android.content.Context {
	}

	[Java ("android/app/Activity")]
	class Activity : android.content.Context {
	}
}
