/*
 * Binds a Java class and its nested single-method callback interface so C# code can hold the Java
 * object and exchange string results with it in both directions. Calls from Java into a managed
 * listener arrive at n_ReceiveResultFromServer_Ljava_lang_String_, which resolves the managed
 * object and forwards the converted string. IRequestToServerListenerImplementor turns that call
 * into an EventHandler event. Calls from C# into a Java-side listener go through
 * IRequestToServerListenerInvoker, which caches the object's class and method ID and marshals the
 * string argument.
 */
using System;
using System.Text;
using Android.Runtime;

namespace VN.Momo.Momo_partner
{
	[global::Android.Runtime.Register ("vn/momo/momo_partner/ClientHttpAsyncTask", DoNotGenerateAcw=true)]
	public class ClientHttpAsyncTask : global::Java.Lang.Object
	{

		/// <summary>
		/// Passed by ref so the lookup in class_ref can store the class handle here and reuse it on
		/// later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("vn/momo/momo_partner/ClientHttpAsyncTask", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ClientHttpAsyncTask); }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer decides whether this wrapper takes over the
		/// reference held by javaReference.
		/// </summary>
		protected ClientHttpAsyncTask (IntPtr javaReference, JniHandleOwnership transfer) 
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Java peer registered under its own name whose receiveResultFromServer calls raise
		/// Handler, passing the sender given at construction.
		/// </summary>
		[global::Android.Runtime.Register ("mono/vn/momo/momo_partner/ClientHttpAsyncTask_RequestToServerListenerImplementor")]
		internal sealed class IRequestToServerListenerImplementor : global::Java.Lang.Object, global::VN.Momo.Momo_partner.ClientHttpAsyncTask.IRequestToServerListener {
			object sender;

			public EventHandler<RequestToServerEventArgs> Handler;

			public IRequestToServerListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/vn/momo/momo_partner/ClientHttpAsyncTask_RequestToServerListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Completes the Java no-argument constructor begun in the base call, using the
				// same "()V" signature once Handle is set.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}
			
			public void ReceiveResultFromServer (string p0)
			{
				// The local copy keeps a handler removed on another thread between the null check
				// and the call from causing a null invocation.
				EventHandler<RequestToServerEventArgs> __h = Handler;
				if (__h != null)
					__h (sender, new RequestToServerEventArgs (p0));
			}
			
			/// <summary>
			/// True once every subscriber has been removed and Handler is back to null.
			/// </summary>
			internal static bool __IsEmpty (IRequestToServerListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		
		/// <summary>
		/// The third argument names the invoker type used to wrap Java objects that implement this
		/// interface.
		/// </summary>
		[Register ("vn/momo/momo_partner/ClientHttpAsyncTask$RequestToServerListener", "", "VN.Momo.Momo_partner.ClientHttpAsyncTask/IRequestToServerListenerInvoker")]
		public interface IRequestToServerListener : IJavaObject, IDisposable {
			[Register ("receiveResultFromServer", "(Ljava/lang/String;)V", "GetReceiveResultFromServer_Ljava_lang_String_Handler:VN.Momo.Momo_partner.ClientHttpAsyncTask/IRequestToServerListenerInvoker, andoridsdk")]
			void ReceiveResultFromServer (string p0);
		}

		public class RequestToServerEventArgs : EventArgs
		{
			public RequestToServerEventArgs (string p0)
			{
				this.p0 = p0;
			}
			
			private string p0;
			public string P0 {
				get { return p0; }
			}
		}

		[global::Android.Runtime.Register ("vn/momo/momo_partner/ClientHttpAsyncTask$RequestToServerListener", DoNotGenerateAcw=true)]
		internal class IRequestToServerListenerInvoker : global::Java.Lang.Object, IRequestToServerListener {

			/// <summary>
			/// Looked up once, when the invoker type is first used; Validate tests every incoming
			/// handle against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("vn/momo/momo_partner/ClientHttpAsyncTask$RequestToServerListener");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IRequestToServerListenerInvoker); }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class, created in the constructor
			/// and released in Dispose; ThresholdClass and the method ID lookup both use it.
			/// </summary>
			IntPtr class_ref;

			public static IRequestToServerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IRequestToServerListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle whose object does not implement the
			/// interface throws before any wrapper exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "vn.momo.momo_partner.ClientHttpAsyncTask.RequestToServerListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing after the delete makes a second Dispose skip the release.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IRequestToServerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one so it stays valid beyond
				// the current JNI frame, then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_receiveResultFromServer_Ljava_lang_String_;

			/// <summary>
			/// Builds the native-callable delegate on first request and caches it; the name matches
			/// the connector string in the interface's Register attribute.
			/// </summary>
			static Delegate GetReceiveResultFromServer_Ljava_lang_String_Handler ()
			{
				if (cb_receiveResultFromServer_Ljava_lang_String_ == null)
					cb_receiveResultFromServer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReceiveResultFromServer_Ljava_lang_String_);
				return cb_receiveResultFromServer_Ljava_lang_String_;
			}
			
			static void n_ReceiveResultFromServer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IRequestToServerListener __this = global::Java.Lang.Object.GetObject<IRequestToServerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Neither handle is owned here, so both are converted with DoNotTransfer and left
				// for Java to release.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.ReceiveResultFromServer (p0);
			}

			IntPtr id_receiveResultFromServer_Ljava_lang_String_;
			public unsafe void ReceiveResultFromServer (string p0)
			{
				// Resolved on the first call and cached per invoker instance against that object's
				// own class.
				if (id_receiveResultFromServer_Ljava_lang_String_ == IntPtr.Zero)
					id_receiveResultFromServer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "receiveResultFromServer", "(Ljava/lang/String;)V");
				// The new Java string is a local reference owned by this method and deleted right
				// after the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_receiveResultFromServer_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
