// Stand-in for Mono.Android's JNIEnv: each member works on the in-process Java world of
// JavaVM.cs instead of a Java VM.
using System;

namespace Android.Runtime {

	public static class JNIEnv {

		public static IntPtr FindClass (string classname) => JavaVM.NewRef (JavaVM.Class (classname));

		public static IntPtr FindClass (Type type) => JavaVM.NewRef (JavaVM.Class (type));

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => JavaVM.NewRef (JavaVM.Get (jobject).Class);

		public static string GetClassNameFromInstance (IntPtr jobject) => JavaVM.Get (jobject).Class.Name.Replace ('/', '.');

		public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass) => JavaVM.Get (jobject).Class.Is ((JavaClass) JavaVM.Get (jclass));

		public static IntPtr NewGlobalRef (IntPtr jobject) => JavaVM.NewRef (JavaVM.Get (jobject));

		/// <summary>
		/// In this stub, local and global references come from one table, so either delete call
		/// drops any reference. JNI keeps the two kinds apart, and deleting one as the other is an
		/// error.
		/// </summary>
		public static void DeleteLocalRef (IntPtr jobject) => JavaVM.Drop (jobject);

		public static void DeleteGlobalRef (IntPtr jobject) => JavaVM.Drop (jobject);

		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : JavaVM.NewRef (JavaVM.String (text));

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = (JavaString) JavaVM.Get (value);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaVM.Drop (value);
			return s?.Value;
		}

		/// <summary>
		/// An unknown method throws MissingMethodException here, with a message naming
		/// java.lang.NoSuchMethodError. Mono.Android raises Java.Lang.NoSuchMethodError instead.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) =>
			JavaVM.Method ((JavaClass) JavaVM.Get (kls), name, signature).Id;

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) =>
			JavaVM.Alloc ((JavaClass) JavaVM.Get (jclass));

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters) =>
			JavaVM.Alloc (JavaVM.Class (type));

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters) =>
			JavaVM.Alloc (JavaVM.Class (jniClassName));

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) =>
			CallNonvirtualVoidMethod (instance, jclass, constructorId, constructorParameters);

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
			var o = JavaVM.Get (instance);
			JavaVM.Call (o, o.Class, JavaVM.Method (o.Class, "<init>", jniCtorSignature), constructorParameters);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) =>
			JavaVM.Call (JavaVM.Get (jobject), null, JavaVM.Method (jmethod), parms);

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) =>
			CallVoidMethod (jobject, jmethod, JavaVM.Args (jmethod, parms));

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) =>
			JavaVM.Call (JavaVM.Get (jobject), (JavaClass) JavaVM.Get (jclass), JavaVM.Method (jmethod), parms);

		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) =>
			CallNonvirtualVoidMethod (jobject, jclass, jmethod, JavaVM.Args (jmethod, parms));
	}
}
