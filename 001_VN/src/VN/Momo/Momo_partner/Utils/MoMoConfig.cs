/*
 * Exposes the constants of a Java utility class to C# and lets C# create or wrap instances of that
 * class through JNI. Each constant is a compile-time copy of the Java field named in its Register
 * attribute, so code that uses it reads the value without any JNI call. class_ref finds the Java
 * class and caches its handle in java_class_handle, and both ThresholdClass and the public
 * constructor use that handle. The public constructor either builds the Java object through its
 * no-argument constructor or, for a managed subclass, has JNIEnv create an instance of the
 * subclass's own Java type.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Java.Lang;

namespace VN.Momo.Momo_partner.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='vn.momo.momo_partner.utils']/class[@name='MoMoConfig']"
	[global::Android.Runtime.Register ("vn/momo/momo_partner/utils/MoMoConfig", DoNotGenerateAcw=true)]
	public class MoMoConfig : global::Java.Lang.Object
	{
	
		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner.utils']/class[@name='MoMoConfig']/field[@name='ACTION_PAYMENT']"
		[Register ("ACTION_PAYMENT")]
		public const string ActionPayment = "com.android.momo.PAYMENT";
	
		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner.utils']/class[@name='MoMoConfig']/field[@name='ACTION_SDK']"
		[Register ("ACTION_SDK")]
		public const string ActionSdk = "com.android.momo.SDK";
	
		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner.utils']/class[@name='MoMoConfig']/field[@name='ACTION_TYPE_GET_TOKEN']"
		[Register ("ACTION_TYPE_GET_TOKEN")]
		public const string ActionTypeGetToken = "gettoken";
	
		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner.utils']/class[@name='MoMoConfig']/field[@name='ACTION_TYPE_LINK']"
		[Register ("ACTION_TYPE_LINK")]
		public const string ActionTypeLink = "link";
	
		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner.utils']/class[@name='MoMoConfig']/field[@name='ENVIRONMENT_DEBUG']"
		[Register ("ENVIRONMENT_DEBUG")]
		public const int EnvironmentDebug = 0;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner.utils']/class[@name='MoMoConfig']/field[@name='ENVIRONMENT_DEVELOPER']"
		[Register ("ENVIRONMENT_DEVELOPER")]
		public const int EnvironmentDeveloper = 1;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner.utils']/class[@name='MoMoConfig']/field[@name='ENVIRONMENT_PRODUCTION']"
		[Register ("ENVIRONMENT_PRODUCTION")]
		public const int EnvironmentProduction = 2;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner.utils']/class[@name='MoMoConfig']/field[@name='INTENT_JSON_DATA']"
		[Register ("INTENT_JSON_DATA")]
		public const string IntentJsonData = "INTENT_JSON_DATA";
	
		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner.utils']/class[@name='MoMoConfig']/field[@name='INTENT_URL_REQUEST']"
		[Register ("INTENT_URL_REQUEST")]
		public const string IntentUrlRequest = "INTENT_URL_REQUEST";
	
		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner.utils']/class[@name='MoMoConfig']/field[@name='INTENT_URL_WEB']"
		[Register ("INTENT_URL_WEB")]
		public const string IntentUrlWeb = "url";
	
		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner.utils']/class[@name='MoMoConfig']/field[@name='MOMO_APP_PAKAGE_CLASS_DEBUG']"
		[Register ("MOMO_APP_PAKAGE_CLASS_DEBUG")]
		public const string MomoAppPakageClassDebug = "com.galdero.debug";
	
		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner.utils']/class[@name='MoMoConfig']/field[@name='MOMO_APP_PAKAGE_CLASS_DEVELOPER']"
		[Register ("MOMO_APP_PAKAGE_CLASS_DEVELOPER")]
		public const string MomoAppPakageClassDeveloper = "com.galdero";
	
		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner.utils']/class[@name='MoMoConfig']/field[@name='MOMO_APP_PAKAGE_CLASS_PRODUCTION']"
		[Register ("MOMO_APP_PAKAGE_CLASS_PRODUCTION")]
		public const string MomoAppPakageClassProduction = "com.galdero.momotransfer";
	
		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner.utils']/class[@name='MoMoConfig']/field[@name='MOMO_APP_PAKAGE_STORE_DOWNLOAD']"
		[Register ("MOMO_APP_PAKAGE_STORE_DOWNLOAD")]
		public const string MomoAppPakageStoreDownload = "com.galdero.momotransfer";
	
		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner.utils']/class[@name='MoMoConfig']/field[@name='MOMO_TIME_OUT']"
		[Register ("MOMO_TIME_OUT")]
		public const int MomoTimeOut = 60000;
	
		/// <summary>
		/// Starts at zero; FindClass receives it by reference, so the first class_ref read fills it
		/// and later reads reuse the same class handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("vn/momo/momo_partner/utils/MoMoConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports this class's cached Java class handle to the base Object, and ThresholdType
		/// below gives the matching managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MoMoConfig); }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer decides whether this wrapper takes
		/// ownership of the JNI reference it is given.
		/// </summary>
		protected MoMoConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method ID of the Java no-argument constructor; zero means the public
		/// constructor has not looked it up yet.
		/// </summary>
		static IntPtr id_ctor;
	
		// Metadata.xml XPath constructor reference: path="/api/package[@name='vn.momo.momo_partner.utils']/class[@name='MoMoConfig']/constructor[@name='MoMoConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public MoMoConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle after the base call means a Java object is already bound, so no
			// second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass maps to its own Java type, so creation goes through GetType()
				// and the signature rather than this class's cached constructor ID.
				if (GetType () != typeof (MoMoConfig)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split into start and finish calls around SetHandle, so the
					// wrapper holds the handle before the Java constructor finishes, and the
					// return skips the path below.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up only on the first direct construction and reused
				// afterwards.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef gives this wrapper ownership of the local JNI reference that
				// StartCreateInstance returns.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
