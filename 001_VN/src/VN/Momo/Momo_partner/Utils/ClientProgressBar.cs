/*
 * Exposes the Java class vn/momo/momo_partner/utils/ClientProgressBar and its two nested Java
 * listener interfaces to managed code. Each public method on ClientProgressBar looks up and caches
 * a JNI method ID, packs its arguments into JValue slots and calls the Java method on this
 * object's handle. Each matching n_ callback, which is reached through its Get…Handler delegate,
 * does the reverse: it finds the managed peer of a Java object and calls the virtual managed
 * method, so managed subclasses can override the Java behavior. The invoker classes wrap Java
 * objects that implement the listener interfaces so managed code can call them through the
 * interfaces.
 */
using System;
using Android.Runtime;
using Android.Content;

namespace VN.Momo.Momo_partner.Utils {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this type, because the
	/// Java class named here already exists and this type only binds it.
	/// </summary>
	[global::Android.Runtime.Register ("vn/momo/momo_partner/utils/ClientProgressBar", DoNotGenerateAcw=true)]
	public class ClientProgressBar : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference once it has been looked up. It stays zero until class_ref
		/// is first read, and it is shared by every instance and subclass.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle through the ref argument on the first call and returns
		/// the cached value after that, so every method-ID lookup below shares one class lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("vn/momo/momo_partner/utils/ClientProgressBar", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime compares against ThresholdClass and ThresholdType to tell a direct
		/// ClientProgressBar apart from a managed subclass, and each method's dispatch branch uses
		/// them.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Only an object whose exact runtime type equals this value uses virtual JNI dispatch in
		/// the methods below.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ClientProgressBar); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer value decides whether the new wrapper takes over the JNI reference it is given.
		/// </summary>
		protected ClientProgressBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI ID of the no-argument Java constructor. It is filled on the first direct
		/// construction and reused afterwards.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath method reference: path="/api/package[@name='vn.momo.momo_partner.utils']/class[@name='ClientProgressBar']/constructor[@name='ClientProgressBar' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ClientProgressBar () : base (
			IntPtr.Zero,
			global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists and this managed peer is
			// being attached to it, so creating a second Java instance would be wrong.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java peer of its own generated class, not of
				// ClientProgressBar. That peer is created from GetType(), so Java calls to
				// overridden methods reach the subclass.
				if (GetType () != typeof (ClientProgressBar)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split so the handle is registered before the Java constructor
					// body runs. A callback made during construction can then already find this
					// managed object.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
		
				// The constructor ID is resolved only once. Later constructions skip the
				// GetMethodID call.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the instance allocated just above, through the
				// cached constructor ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
		/// <summary>
		/// Holds the callback delegate once it is built. It is static so the delegate stays
		/// reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_dimissProgessDialog;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Member of 'vn/momo/momo_partner/utils/ClientProgressBar' which has the XA4213 marker interface")]
#pragma warning disable 0169
		static Delegate GetDimissProgessDialogHandler ()
		{
			// The delegate is built lazily on the first request. The runtime finds this handler
			// through the name given in the Register attribute of DimissProgessDialog when it
			// registers a subclass's override.
			if (cb_dimissProgessDialog == null)
				cb_dimissProgessDialog = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DimissProgessDialog);
			return cb_dimissProgessDialog;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Member of 'vn/momo/momo_partner/utils/ClientProgressBar' which has the XA4213 marker interface")]
		static void n_DimissProgessDialog (IntPtr jnienv, IntPtr native__this)
		{
			// Java calls this when a managed subclass's Java peer receives dimissProgessDialog.
			// DoNotTransfer leaves the JNI reference with the calling frame, and the virtual call
			// then runs the subclass override.
			var __this = global::Java.Lang.Object.GetObject<global::VN.Momo.Momo_partner.Utils.ClientProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DimissProgessDialog ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java method dimissProgessDialog with signature ()V, filled on the first
		/// call.
		/// </summary>
		static IntPtr id_dimissProgessDialog;
		// Metadata.xml XPath method reference: path="/api/package[@name='vn.momo.momo_partner.utils']/class[@name='ClientProgressBar']/method[@name='dimissProgessDialog' and count(parameter)=0]"
		[Register ("dimissProgessDialog", "()V", "GetDimissProgessDialogHandler")]
		public virtual unsafe void DimissProgessDialog ()
		{
			if (id_dimissProgessDialog == IntPtr.Zero)
				id_dimissProgessDialog = JNIEnv.GetMethodID (class_ref, "dimissProgessDialog", "()V");
			// Example: for a plain ClientProgressBar, GetType() equals ThresholdType, so a virtual
			// call goes straight to Java. For a managed subclass, the non-virtual call runs
			// ClientProgressBar's own Java code. A virtual call there would send the base call
			// back to the managed override and recurse. The non-virtual branch looks up its method
			// ID again on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_dimissProgessDialog);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dimissProgessDialog", "()V"));
		}

		/// <summary>
		/// Delegate cache for the Java callback of the no-argument forceDimissProgessDialog
		/// overload.
		/// </summary>
		static Delegate cb_forceDimissProgessDialog;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Member of 'vn/momo/momo_partner/utils/ClientProgressBar' which has the XA4213 marker interface")]
#pragma warning disable 0169
		static Delegate GetForceDimissProgessDialogHandler ()
		{
			// Built once and reused, the same way as the other handlers.
			if (cb_forceDimissProgessDialog == null)
				cb_forceDimissProgessDialog = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ForceDimissProgessDialog);
			return cb_forceDimissProgessDialog;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Member of 'vn/momo/momo_partner/utils/ClientProgressBar' which has the XA4213 marker interface")]
		static void n_ForceDimissProgessDialog (IntPtr jnienv, IntPtr native__this)
		{
			// Routes a Java-side call of forceDimissProgessDialog() to the managed virtual method
			// on the peer object.
			var __this = global::Java.Lang.Object.GetObject<global::VN.Momo.Momo_partner.Utils.ClientProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ForceDimissProgessDialog ();
		}
#pragma warning restore 0169

		/// <summary>
		/// This ID belongs to the ()V overload only. The (I)V overload keeps its own ID below,
		/// because JNI tells overloads apart by signature.
		/// </summary>
		static IntPtr id_forceDimissProgessDialog;
		// Metadata.xml XPath method reference: path="/api/package[@name='vn.momo.momo_partner.utils']/class[@name='ClientProgressBar']/method[@name='forceDimissProgessDialog' and count(parameter)=0]"
		[Register ("forceDimissProgessDialog", "()V", "GetForceDimissProgessDialogHandler")]
		public virtual unsafe void ForceDimissProgessDialog ()
		{
			// Resolves the ID lazily against ClientProgressBar's class, then chooses dispatch the
			// same way DimissProgessDialog does.
			if (id_forceDimissProgessDialog == IntPtr.Zero)
				id_forceDimissProgessDialog = JNIEnv.GetMethodID (class_ref, "forceDimissProgessDialog", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_forceDimissProgessDialog);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "forceDimissProgessDialog", "()V"));
		}

		/// <summary>
		/// The _I suffix marks the int overload. It gets its own delegate, because its native
		/// signature has an extra int parameter.
		/// </summary>
		static Delegate cb_forceDimissProgessDialog_I;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Member of 'vn/momo/momo_partner/utils/ClientProgressBar' which has the XA4213 marker interface")]
#pragma warning disable 0169
		static Delegate GetForceDimissProgessDialog_IHandler ()
		{
			// The delegate type Action<IntPtr, IntPtr, int> must match the parameters of
			// n_ForceDimissProgessDialog_I exactly.
			if (cb_forceDimissProgessDialog_I == null)
				cb_forceDimissProgessDialog_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ForceDimissProgessDialog_I);
			return cb_forceDimissProgessDialog_I;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Member of 'vn/momo/momo_partner/utils/ClientProgressBar' which has the XA4213 marker interface")]
		static void n_ForceDimissProgessDialog_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The int arrives as a plain JNI value, so it needs no conversion before the managed
			// overload is called.
			var __this = global::Java.Lang.Object.GetObject<global::VN.Momo.Momo_partner.Utils.ClientProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ForceDimissProgessDialog (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for forceDimissProgessDialog with signature (I)V.
		/// </summary>
		static IntPtr id_forceDimissProgessDialog_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='vn.momo.momo_partner.utils']/class[@name='ClientProgressBar']/method[@name='forceDimissProgessDialog' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("forceDimissProgessDialog", "(I)V", "GetForceDimissProgessDialog_IHandler")]
		public virtual unsafe void ForceDimissProgessDialog (int p0)
		{
			// GetMethodID uses the (I)V signature. With ()V it would resolve the other overload.
			if (id_forceDimissProgessDialog_I == IntPtr.Zero)
				id_forceDimissProgessDialog_I = JNIEnv.GetMethodID (class_ref, "forceDimissProgessDialog", "(I)V");
			// The argument array lives on the stack, so nothing has to be freed after the JNI
			// call, and it only lives as long as this method.
			JValue* __args = stackalloc JValue [1];
			// p0 is passed through as a Java int unchanged, with no range check on either side.
			__args [0] = new JValue (p0);
			// Chooses virtual or non-virtual dispatch as explained in DimissProgessDialog, passing
			// the one-slot argument array in both branches.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_forceDimissProgessDialog_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "forceDimissProgessDialog", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for Java calls of setCancelable(boolean) on a subclass peer.
		/// </summary>
		static Delegate cb_setCancelable_Z;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Member of 'vn/momo/momo_partner/utils/ClientProgressBar' which has the XA4213 marker interface")]
#pragma warning disable 0169
		static Delegate GetSetCancelable_ZHandler ()
		{
			// Lazily wraps n_SetCancelable_Z for registration.
			if (cb_setCancelable_Z == null)
				cb_setCancelable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCancelable_Z);
			return cb_setCancelable_Z;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Member of 'vn/momo/momo_partner/utils/ClientProgressBar' which has the XA4213 marker interface")]
		static void n_SetCancelable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// The JNI boolean arrives already marshaled as a managed bool before the virtual
			// SetCancelable is invoked.
			var __this = global::Java.Lang.Object.GetObject<global::VN.Momo.Momo_partner.Utils.ClientProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCancelable (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setCancelable with signature (Z)V, where Z is the JNI code for boolean.
		/// </summary>
		static IntPtr id_setCancelable_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='vn.momo.momo_partner.utils']/class[@name='ClientProgressBar']/method[@name='setCancelable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setCancelable", "(Z)V", "GetSetCancelable_ZHandler")]
		public virtual unsafe void SetCancelable (bool p0)
		{
			if (id_setCancelable_Z == IntPtr.Zero)
				id_setCancelable_Z = JNIEnv.GetMethodID (class_ref, "setCancelable", "(Z)V");
			// One stack slot holds the boolean argument.
			JValue* __args = stackalloc JValue [1];
			// The JValue constructor for bool stores it as a JNI boolean.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setCancelable_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCancelable", "(Z)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the setCanceledOnTouchOutside callback.
		/// </summary>
		static Delegate cb_setCanceledOnTouchOutside_Z;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Member of 'vn/momo/momo_partner/utils/ClientProgressBar' which has the XA4213 marker interface")]
#pragma warning disable 0169
		static Delegate GetSetCanceledOnTouchOutside_ZHandler ()
		{
			// The handler is created once and reused for later registrations.
			if (cb_setCanceledOnTouchOutside_Z == null)
				cb_setCanceledOnTouchOutside_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCanceledOnTouchOutside_Z);
			return cb_setCanceledOnTouchOutside_Z;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Member of 'vn/momo/momo_partner/utils/ClientProgressBar' which has the XA4213 marker interface")]
		static void n_SetCanceledOnTouchOutside_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Looks up the managed peer and forwards the flag to the possibly overridden managed
			// method.
			var __this = global::Java.Lang.Object.GetObject<global::VN.Momo.Momo_partner.Utils.ClientProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCanceledOnTouchOutside (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setCanceledOnTouchOutside with signature (Z)V.
		/// </summary>
		static IntPtr id_setCanceledOnTouchOutside_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='vn.momo.momo_partner.utils']/class[@name='ClientProgressBar']/method[@name='setCanceledOnTouchOutside' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setCanceledOnTouchOutside", "(Z)V", "GetSetCanceledOnTouchOutside_ZHandler")]
		public virtual unsafe void SetCanceledOnTouchOutside (bool p0)
		{
			// The ID is looked up on first use, then the argument is packed and dispatched like
			// setCancelable.
			if (id_setCanceledOnTouchOutside_Z == IntPtr.Zero)
				id_setCanceledOnTouchOutside_Z = JNIEnv.GetMethodID (class_ref, "setCanceledOnTouchOutside", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Subclasses reach the Java base implementation through the non-virtual branch, so a
			// base call from an override does not recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setCanceledOnTouchOutside_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCanceledOnTouchOutside", "(Z)V"), __args);
		}

		/// <summary>
		/// Delegate cache for Java calls of setOnDismissListenner on a subclass peer.
		/// </summary>
		static Delegate cb_setOnDismissListenner_Lvn_momo_momo_partner_utils_ClientProgressBar_onListennerDismiss_;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Member of 'vn/momo/momo_partner/utils/ClientProgressBar' which has the XA4213 marker interface")]
#pragma warning disable 0169
		static Delegate GetSetOnDismissListenner_Lvn_momo_momo_partner_utils_ClientProgressBar_onListennerDismiss_Handler ()
		{
			// The delegate's third IntPtr carries the Java listener reference.
			if (cb_setOnDismissListenner_Lvn_momo_momo_partner_utils_ClientProgressBar_onListennerDismiss_ == null)
				cb_setOnDismissListenner_Lvn_momo_momo_partner_utils_ClientProgressBar_onListennerDismiss_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnDismissListenner_Lvn_momo_momo_partner_utils_ClientProgressBar_onListennerDismiss_);
			return cb_setOnDismissListenner_Lvn_momo_momo_partner_utils_ClientProgressBar_onListennerDismiss_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Member of 'vn/momo/momo_partner/utils/ClientProgressBar' which has the XA4213 marker interface")]
		static void n_SetOnDismissListenner_Lvn_momo_momo_partner_utils_ClientProgressBar_onListennerDismiss_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the receiving ClientProgressBar from the native this reference.
			var __this = global::Java.Lang.Object.GetObject<global::VN.Momo.Momo_partner.Utils.ClientProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject for the interface type returns an existing managed listener, or wraps the
			// Java object in IOnListennerDismissInvoker, which is registered for this interface
			// below.
			var p0 = global::Java.Lang.Object.GetObject<VN.Momo.Momo_partner.Utils.ClientProgressBar.IOnListennerDismiss> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnDismissListenner (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setOnDismissListenner. Its signature names the nested Java interface
		/// ClientProgressBar$onListennerDismiss.
		/// </summary>
		static IntPtr id_setOnDismissListenner_Lvn_momo_momo_partner_utils_ClientProgressBar_onListennerDismiss_;
		// Metadata.xml XPath method reference: path="/api/package[@name='vn.momo.momo_partner.utils']/class[@name='ClientProgressBar']/method[@name='setOnDismissListenner' and count(parameter)=1 and parameter[1][@type='vn.momo.momo_partner.utils.ClientProgressBar.onListennerDismiss']]"
		[Register ("setOnDismissListenner", "(Lvn/momo/momo_partner/utils/ClientProgressBar$onListennerDismiss;)V", "GetSetOnDismissListenner_Lvn_momo_momo_partner_utils_ClientProgressBar_onListennerDismiss_Handler")]
		public virtual unsafe void SetOnDismissListenner (VN.Momo.Momo_partner.Utils.ClientProgressBar.IOnListennerDismiss p0)
		{
			// The JNI signature must spell the nested interface with '$'. The Register attribute
			// above uses the same spelling.
			if (id_setOnDismissListenner_Lvn_momo_momo_partner_utils_ClientProgressBar_onListennerDismiss_ == IntPtr.Zero)
				id_setOnDismissListenner_Lvn_momo_momo_partner_utils_ClientProgressBar_onListennerDismiss_ = JNIEnv.GetMethodID (class_ref, "setOnDismissListenner", "(Lvn/momo/momo_partner/utils/ClientProgressBar$onListennerDismiss;)V");
			JValue* __args = stackalloc JValue [1];
			// Passes the listener's Java handle as an object argument.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOnDismissListenner_Lvn_momo_momo_partner_utils_ClientProgressBar_onListennerDismiss_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnDismissListenner", "(Lvn/momo/momo_partner/utils/ClientProgressBar$onListennerDismiss;)V"), __args);
			// Keeps the managed listener reachable until the JNI call returns. Otherwise it could
			// be collected and its Java reference released while Java is still reading the
			// argument.
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate cache for the setOnDismissTimeOutListenner callback.
		/// </summary>
		static Delegate cb_setOnDismissTimeOutListenner_Lvn_momo_momo_partner_utils_ClientProgressBar_onListennerDismissTimeOut_;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Member of 'vn/momo/momo_partner/utils/ClientProgressBar' which has the XA4213 marker interface")]
#pragma warning disable 0169
		static Delegate GetSetOnDismissTimeOutListenner_Lvn_momo_momo_partner_utils_ClientProgressBar_onListennerDismissTimeOut_Handler ()
		{
			// Wraps the static callback once, on the first request.
			if (cb_setOnDismissTimeOutListenner_Lvn_momo_momo_partner_utils_ClientProgressBar_onListennerDismissTimeOut_ == null)
				cb_setOnDismissTimeOutListenner_Lvn_momo_momo_partner_utils_ClientProgressBar_onListennerDismissTimeOut_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnDismissTimeOutListenner_Lvn_momo_momo_partner_utils_ClientProgressBar_onListennerDismissTimeOut_);
			return cb_setOnDismissTimeOutListenner_Lvn_momo_momo_partner_utils_ClientProgressBar_onListennerDismissTimeOut_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Member of 'vn/momo/momo_partner/utils/ClientProgressBar' which has the XA4213 marker interface")]
		static void n_SetOnDismissTimeOutListenner_Lvn_momo_momo_partner_utils_ClientProgressBar_onListennerDismissTimeOut_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed ClientProgressBar that the Java call targets.
			var __this = global::Java.Lang.Object.GetObject<global::VN.Momo.Momo_partner.Utils.ClientProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener is converted through IOnListennerDismissTimeOut, so a Java-only
			// implementation is wrapped by IOnListennerDismissTimeOutInvoker.
			var p0 = global::Java.Lang.Object.GetObject<VN.Momo.Momo_partner.Utils.ClientProgressBar.IOnListennerDismissTimeOut> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnDismissTimeOutListenner (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setOnDismissTimeOutListenner, taking a
		/// ClientProgressBar$onListennerDismissTimeOut.
		/// </summary>
		static IntPtr id_setOnDismissTimeOutListenner_Lvn_momo_momo_partner_utils_ClientProgressBar_onListennerDismissTimeOut_;
		// Metadata.xml XPath method reference: path="/api/package[@name='vn.momo.momo_partner.utils']/class[@name='ClientProgressBar']/method[@name='setOnDismissTimeOutListenner' and count(parameter)=1 and parameter[1][@type='vn.momo.momo_partner.utils.ClientProgressBar.onListennerDismissTimeOut']]"
		[Register ("setOnDismissTimeOutListenner", "(Lvn/momo/momo_partner/utils/ClientProgressBar$onListennerDismissTimeOut;)V", "GetSetOnDismissTimeOutListenner_Lvn_momo_momo_partner_utils_ClientProgressBar_onListennerDismissTimeOut_Handler")]
		public virtual unsafe void SetOnDismissTimeOutListenner (VN.Momo.Momo_partner.Utils.ClientProgressBar.IOnListennerDismissTimeOut p0)
		{
			// The method ID is resolved lazily against the ClientProgressBar class.
			if (id_setOnDismissTimeOutListenner_Lvn_momo_momo_partner_utils_ClientProgressBar_onListennerDismissTimeOut_ == IntPtr.Zero)
				id_setOnDismissTimeOutListenner_Lvn_momo_momo_partner_utils_ClientProgressBar_onListennerDismissTimeOut_ = JNIEnv.GetMethodID (class_ref, "setOnDismissTimeOutListenner", "(Lvn/momo/momo_partner/utils/ClientProgressBar$onListennerDismissTimeOut;)V");
			// A single argument slot holds the listener reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOnDismissTimeOutListenner_Lvn_momo_momo_partner_utils_ClientProgressBar_onListennerDismissTimeOut_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnDismissTimeOutListenner", "(Lvn/momo/momo_partner/utils/ClientProgressBar$onListennerDismissTimeOut;)V"), __args);
			// Keeps the listener wrapper alive across the native call, like SetOnDismissListenner
			// does.
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate cache for the two-argument showProgessDialog callback.
		/// </summary>
		static Delegate cb_showProgessDialog_Landroid_content_Context_Ljava_lang_String_;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Member of 'vn/momo/momo_partner/utils/ClientProgressBar' which has the XA4213 marker interface")]
#pragma warning disable 0169
		static Delegate GetShowProgessDialog_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			// The four IntPtr parameters are the JNI env, the receiver, the Context and the Java
			// string.
			if (cb_showProgessDialog_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_showProgessDialog_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ShowProgessDialog_Landroid_content_Context_Ljava_lang_String_);
			return cb_showProgessDialog_Landroid_content_Context_Ljava_lang_String_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Member of 'vn/momo/momo_partner/utils/ClientProgressBar' which has the XA4213 marker interface")]
		static void n_ShowProgessDialog_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Resolves the receiver before its arguments are converted.
			var __this = global::Java.Lang.Object.GetObject<global::VN.Momo.Momo_partner.Utils.ClientProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps or reuses the managed Context peer without taking over the caller's reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. The JNI reference stays with the Java
			// caller.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual managed method, so a subclass override receives managed types, not
			// raw handles.
			__this.ShowProgessDialog (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for showProgessDialog(Context, String).
		/// </summary>
		static IntPtr id_showProgessDialog_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='vn.momo.momo_partner.utils']/class[@name='ClientProgressBar']/method[@name='showProgessDialog' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("showProgessDialog", "(Landroid/content/Context;Ljava/lang/String;)V", "GetShowProgessDialog_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void ShowProgessDialog (global::Android.Content.Context p0, string p1)
		{
			// Resolved once, then reused by the virtual dispatch branch.
			if (id_showProgessDialog_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_showProgessDialog_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "showProgessDialog", "(Landroid/content/Context;Ljava/lang/String;)V");
			// Creates a Java string local reference for p1. It has to be deleted in the finally
			// block below.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The try block ensures the string reference is released even if the Java call throws.
			try {
				// Two stack slots hold, in order, the Context and the string reference. They must
				// match the order of the JNI signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Chooses dispatch by exact type, the same rule the other methods use.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_showProgessDialog_Landroid_content_Context_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showProgessDialog", "(Landroid/content/Context;Ljava/lang/String;)V"), __args);
			} finally {
				// Deletes the local reference made by NewString, so repeated calls do not fill the
				// JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the Context wrapper alive until the native call has finished with its
				// handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Wraps a Java object that implements onListennerDismiss when no managed implementation
		/// exists, so managed code can call it through IOnListennerDismiss.
		/// </summary>
		[global::Android.Runtime.Register ("vn/momo/momo_partner/utils/ClientProgressBar$onListennerDismiss", DoNotGenerateAcw=true)]
		internal class IOnListennerDismissInvoker : global::Java.Lang.Object, IOnListennerDismiss {
			/// <summary>
			/// Per-instance global reference to the wrapped object's actual runtime class. Method
			/// IDs are resolved against it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The class of the interface itself, loaded once when the type is first used and
			/// checked by Validate.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Member of 'vn/momo/momo_partner/utils/ClientProgressBar' which has the XA4213 marker interface")]
			static IntPtr java_class_ref = JNIEnv.FindClass ("vn/momo/momo_partner/utils/ClientProgressBar$onListennerDismiss");

			/// <summary>
			/// Returns the object's concrete class, not the interface, because that is what this
			/// wrapper's calls use.
			/// </summary>
			protected override IntPtr ThresholdClass {
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Member of 'vn/momo/momo_partner/utils/ClientProgressBar' which has the XA4213 marker interface")]
				get { return class_ref; }
			}

			/// <summary>
			/// The invoker's own type is the threshold, because it has no managed subclasses to
			/// tell apart.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IOnListennerDismissInvoker); }
			}

			/// <summary>
			/// Returns an existing managed peer for the handle if there is one, and otherwise
			/// builds a wrapper. The transfer value decides who owns the reference.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Member of 'vn/momo/momo_partner/utils/ClientProgressBar' which has the XA4213 marker interface")]
		public static IOnListennerDismiss GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnListennerDismiss> (handle, transfer);
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Member of 'vn/momo/momo_partner/utils/ClientProgressBar' which has the XA4213 marker interface")]
			static IntPtr Validate (IntPtr handle)
			{
				// The check runs inside the base constructor argument, before the wrapper takes
				// the handle. A mismatched object fails with InvalidCastException that names its
				// real Java class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "vn.momo.momo_partner.utils.ClientProgressBar.onListennerDismiss"));
				return handle;
			}

			/// <summary>
			/// Releases the class global reference before the base disposal releases the object
			/// handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Zeroing the field keeps a second Dispose from deleting the same global reference
				// twice.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Member of 'vn/momo/momo_partner/utils/ClientProgressBar' which has the XA4213 marker interface")]
			public IOnListennerDismissInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Promotes the class reference to a global one, so it stays valid for the
				// wrapper's lifetime. Dispose deletes it.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// Deletes the local reference once the global one exists, to keep JNI local
				// reference use bounded.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache used when a managed class implements IOnListennerDismiss and Java
			/// calls onDismissNormal on it.
			/// </summary>
			static Delegate cb_onDismissNormal;
#pragma warning disable 0169
			/// <summary>
			/// The interface method's Register attribute names this handler, together with its type
			/// and assembly.
			/// </summary>
			static Delegate GetOnDismissNormalHandler ()
			{
				if (cb_onDismissNormal == null)
					cb_onDismissNormal = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDismissNormal);
				return cb_onDismissNormal;
			}

			/// <summary>
			/// Resolves the managed implementation of the interface and calls OnDismissNormal on
			/// it.
			/// </summary>
			static void n_OnDismissNormal (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<VN.Momo.Momo_partner.Utils.ClientProgressBar.IOnListennerDismiss> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnDismissNormal ();
			}
#pragma warning restore 0169

			/// <summary>
			/// The ID cache is per instance, not static, because wrapped objects can have different
			/// concrete classes.
			/// </summary>
			IntPtr id_onDismissNormal;
			public unsafe void OnDismissNormal ()
			{
				// Looks up onDismissNormal on the concrete class stored by the constructor.
				if (id_onDismissNormal == IntPtr.Zero)
					id_onDismissNormal = JNIEnv.GetMethodID (class_ref, "onDismissNormal", "()V");
				// Always dispatches virtually, because the Java object's own implementation is the
				// one to run.
				JNIEnv.CallVoidMethod (Handle, id_onDismissNormal);
			}
		}

		/// <summary>
		/// Links the Java interface name to IOnListennerDismissInvoker, which the runtime uses to
		/// wrap Java objects of this interface.
		/// </summary>
		[global::Android.Runtime.Register ("vn/momo/momo_partner/utils/ClientProgressBar$onListennerDismiss", "", "VN.Momo.Momo_partner.Utils.ClientProgressBar/IOnListennerDismissInvoker")]
		public interface IOnListennerDismiss : global::Android.Runtime.IJavaObject, IDisposable {

			/// <summary>
			/// The connector string gives the handler method, then the type holding it, then the
			/// assembly name andoridsdk as it stands.
			/// </summary>
			[Register ("onDismissNormal", "()V", "GetOnDismissNormalHandler:VN.Momo.Momo_partner.Utils.ClientProgressBar/IOnListennerDismissInvoker, andoridsdk")]
			void OnDismissNormal ();

		}

		/// <summary>
		/// Counterpart of IOnListennerDismissInvoker for onListennerDismissTimeOut. It has the same
		/// lifetime and validation rules.
		/// </summary>
		[global::Android.Runtime.Register ("vn/momo/momo_partner/utils/ClientProgressBar$onListennerDismissTimeOut", DoNotGenerateAcw=true)]
		internal class IOnListennerDismissTimeOutInvoker : global::Java.Lang.Object, IOnListennerDismissTimeOut {
			/// <summary>
			/// Global reference to the wrapped object's concrete class, created in the constructor
			/// and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface class, loaded once when the type is first used, for the instance check
			/// in Validate.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Member of 'vn/momo/momo_partner/utils/ClientProgressBar' which has the XA4213 marker interface")]
			static IntPtr java_class_ref = JNIEnv.FindClass ("vn/momo/momo_partner/utils/ClientProgressBar$onListennerDismissTimeOut");

			/// <summary>
			/// Calls from this wrapper resolve methods against the object's concrete class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Member of 'vn/momo/momo_partner/utils/ClientProgressBar' which has the XA4213 marker interface")]
				get { return class_ref; }
			}

			/// <summary>
			/// The wrapper type itself is the threshold, like the other invoker.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IOnListennerDismissTimeOutInvoker); }
			}

			/// <summary>
			/// Returns an existing peer or a new wrapper for a Java onListennerDismissTimeOut
			/// object.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Member of 'vn/momo/momo_partner/utils/ClientProgressBar' which has the XA4213 marker interface")]
		public static IOnListennerDismissTimeOut GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnListennerDismissTimeOut> (handle, transfer);
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Member of 'vn/momo/momo_partner/utils/ClientProgressBar' which has the XA4213 marker interface")]
			static IntPtr Validate (IntPtr handle)
			{
				// Rejects handles whose object does not implement onListennerDismissTimeOut before
				// the wrapper is built.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "vn.momo.momo_partner.utils.ClientProgressBar.onListennerDismissTimeOut"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference once and zeroes it, then lets the base class
			/// release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs before the base constructor stores the handle, so an invalid handle
			/// never becomes owned by a half-built wrapper.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Member of 'vn/momo/momo_partner/utils/ClientProgressBar' which has the XA4213 marker interface")]
			public IOnListennerDismissTimeOutInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is turned into a global one and then deleted, in that
				// order.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for Java calls of onDismiss on a managed implementation of
			/// IOnListennerDismissTimeOut.
			/// </summary>
			static Delegate cb_onDismiss;
#pragma warning disable 0169
			/// <summary>
			/// Built on the first request and reused afterwards.
			/// </summary>
			static Delegate GetOnDismissHandler ()
			{
				if (cb_onDismiss == null)
					cb_onDismiss = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDismiss);
				return cb_onDismiss;
			}

			static void n_OnDismiss (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed implementation and forwards the call to its OnDismiss.
				var __this = global::Java.Lang.Object.GetObject<VN.Momo.Momo_partner.Utils.ClientProgressBar.IOnListennerDismissTimeOut> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnDismiss ();
			}
#pragma warning restore 0169

			/// <summary>
			/// The ID is per instance because it is resolved against this object's concrete class.
			/// </summary>
			IntPtr id_onDismiss;
			public unsafe void OnDismiss ()
			{
				// The ID is resolved lazily the first time OnDismiss is called on this wrapper.
				if (id_onDismiss == IntPtr.Zero)
					id_onDismiss = JNIEnv.GetMethodID (class_ref, "onDismiss", "()V");
				// Virtual dispatch runs the wrapped Java object's own onDismiss.
				JNIEnv.CallVoidMethod (Handle, id_onDismiss);
			}
		}

		/// <summary>
		/// Makes the runtime wrap Java onListennerDismissTimeOut objects with
		/// IOnListennerDismissTimeOutInvoker.
		/// </summary>
		[global::Android.Runtime.Register ("vn/momo/momo_partner/utils/ClientProgressBar$onListennerDismissTimeOut", "", "VN.Momo.Momo_partner.Utils.ClientProgressBar/IOnListennerDismissTimeOutInvoker")]
		public interface IOnListennerDismissTimeOut : global::Android.Runtime.IJavaObject, IDisposable {

			/// <summary>
			/// Names GetOnDismissHandler on the invoker type in assembly andoridsdk, which the
			/// runtime uses to route Java onDismiss calls to managed implementations.
			/// </summary>
			[Register ("onDismiss", "()V", "GetOnDismissHandler:VN.Momo.Momo_partner.Utils.ClientProgressBar/IOnListennerDismissTimeOutInvoker, andoridsdk")]
			void OnDismiss ();

		}
	}
}
