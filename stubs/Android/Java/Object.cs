// Stand-in for Mono.Android's Java.Lang.Object, Java.Lang.Class, Java.Lang.Ref.WeakReference and
// Java.Interop.TypeManager, on the in-process Java world of Android/Runtime/JavaVM.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject {
		static IntPtr java_class_handle;

		/// <summary>
		/// A type that is not a binding gets a Java object of its own peer class.
		/// </summary>
		public Object ()
		{
			// In this stub, only types without DoNotGenerateAcw get a Java object here, so new
			// Java.Lang.Object() leaves Handle at zero. Mono.Android creates a java.lang.Object
			// for it.
			if (JavaVM.IsBinding (GetType ()))
				return;
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object", ref java_class_handle);

		protected virtual Type ThresholdType => typeof (Object);

		/// <summary>
		/// The wrapper keeps a global reference of its own; a transferred one is taken over.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = transfer == JniHandleOwnership.TransferGlobalRef ? value : JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
			JavaVM.Get (Handle).Peer ??= this;
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (Handle == IntPtr.Zero)
				return;
			var o = JavaVM.Get (Handle);
			if (o.Peer == this)
				o.Peer = null;
			JNIEnv.DeleteGlobalRef (Handle);
			Handle = IntPtr.Zero;
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T) JavaVM.Wrap (handle, transfer, typeof (T));
	}

	[Register ("java/lang/Class", DoNotGenerateAcw=true)]
	public sealed class Class : Object {
		Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static Class FromType (Type type) => new Class (JNIEnv.FindClass (type), JniHandleOwnership.TransferGlobalRef);

		public string Name => ((JavaClass) JavaVM.Get (Handle)).Name.Replace ('/', '.');

		public override string ToString () => Name;
	}
}

namespace Java.Lang.Ref {

	[Register ("java/lang/ref/WeakReference", DoNotGenerateAcw=true)]
	public class WeakReference : Java.Lang.Object {
	}
}

namespace Java.Interop {

	public static class TypeManager {
		static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (TypeManager.packages)
				for (int i = 0; i < packages.Length; i++)
					TypeManager.packages [packages [i]] = lookups [i];
		}

		/// <summary>
		/// Finds javaType's managed name in "java/type:Managed.Type" entries; null where none is.
		/// </summary>
		public static string LookupTypeMapping (string[] mappings, string javaType) =>
			mappings.FirstOrDefault (m => m.StartsWith (javaType + ":", StringComparison.Ordinal))?.Substring (javaType.Length + 1);

		internal static Type Lookup (string javaType)
		{
			int slash = javaType.LastIndexOf ('/');
			lock (packages)
				return slash > 0 && packages.TryGetValue (javaType.Substring (0, slash), out var lookup) ? lookup (javaType) : null;
		}
	}
}
