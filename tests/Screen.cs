using System;
using System.IO;
using Xunit;

// The Java world, the screen (standard output) and the device settings are one per process.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Tests {

	static class Screen {
		/// <summary>
		/// What the action writes to standard output, the stand-in for the screen.
		/// </summary>
		public static string Capture (Action action)
		{
			var screen = Console.Out;
			var writer = new StringWriter ();
			Console.SetOut (writer);
			try {
				action ();
			} finally {
				Console.SetOut (screen);
			}
			return writer.ToString ();
		}
	}
}
