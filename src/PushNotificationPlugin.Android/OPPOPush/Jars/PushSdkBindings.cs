/*
 * Bridges managed code and Java over JNI for three Java interfaces and one Java class of a push
 * SDK. Each managed interface's Register attributes name the Java method, its JNI signature and a
 * handler getter on the matching Invoker class. Calls from Java into a managed implementation
 * enter through the static n_ methods, wrapped in delegates that those getters create once and
 * cache; each n_ method turns raw handles back into managed objects and calls the interface
 * method. Calls the other way go through an Invoker instance, which wraps a Java object's handle,
 * holds a global reference to its runtime class from construction until Dispose, and looks up each
 * method ID on first use. The _JniMarshal delegates describe the raw native call shapes these
 * wrappers use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Heytap.Msp.Push.Callback {
	[global::Android.Runtime.RegisterAttribute ("com/heytap/msp/push/callback/ICallBackResultService", DoNotGenerateAcw=true)]
	internal partial class ICallBackResultServiceInvoker : global::Java.Lang.Object, global::Com.Heytap.Msp.Push.Callback.ICallBackResultService {
		/// <summary>
		/// Static descriptor keyed by the Java interface name and shared by every instance of this
		/// invoker; it supplies both the Java class handle for type checks and the managed peer
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/heytap/msp/push/callback/ICallBackResultService", typeof (ICallBackResultServiceInvoker));

		/// <summary>
		/// Static class handle taken from the shared descriptor. Validate needs it because it runs
		/// while the base constructor's arguments are evaluated, before the per-instance class_ref
		/// exists.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class reference, not the static one, so it is the object's
		/// actual runtime class rather than the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type from the shared descriptor, alongside the per-instance
		/// Java class returned above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global JNI reference to the runtime class of the wrapped object. It is set in the
		/// constructor and released in Dispose; every method ID below is looked up against it, so
		/// calls made after Dispose would use a zero class handle.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves a raw handle to the managed interface through Java.Lang.Object.GetObject,
		/// honoring the caller's ownership choice for the handle.
		/// </summary>
		public static global::Com.Heytap.Msp.Push.Callback.ICallBackResultService GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Heytap.Msp.Push.Callback.ICallBackResultService> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose Java object does not
		/// implement the interface throws InvalidCastException before any peer is set up. The
		/// message names the object's actual Java class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.heytap.msp.push.callback.ICallBackResultService"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once: zeroing the field afterwards makes a
		/// second Dispose skip the delete, and the base class then releases the object handle
		/// itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The base constructor has already validated and stored the handle, so Handle is usable
		/// here.
		/// </summary>
		public ICallBackResultServiceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only for the current JNI
			// frame; promoting it to a global reference lets class_ref outlive this call, and
			// deleting the local one keeps the frame's local-reference table from filling.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate wrapping n_OnGetNotificationStatus_II, created on the first request and
		/// returned unchanged afterwards.
		/// </summary>
		static Delegate cb_onGetNotificationStatus_II;
#pragma warning disable 0169
		/// <summary>
		/// This getter is the one named in the Register attribute of the interface's
		/// OnGetNotificationStatus; it hands the native entry point to the runtime as a delegate of
		/// the two-int, void shape.
		/// </summary>
		static Delegate GetOnGetNotificationStatus_IIHandler ()
		{
			if (cb_onGetNotificationStatus_II == null)
				cb_onGetNotificationStatus_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnGetNotificationStatus_II);
			return cb_onGetNotificationStatus_II;
		}

		/// <summary>
		/// Entry point when Java calls onGetNotificationStatus on an object backed by managed code.
		/// The target is resolved with DoNotTransfer because the handle belongs to the calling JNI
		/// frame, and the call goes through the interface so the registered managed implementation
		/// runs.
		/// </summary>
		static void n_OnGetNotificationStatus_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Heytap.Msp.Push.Callback.ICallBackResultService __this = global::Java.Lang.Object.GetObject<global::Com.Heytap.Msp.Push.Callback.ICallBackResultService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnGetNotificationStatus (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance; it stays zero until the first call and is then reused for
		/// every later call.
		/// </summary>
		IntPtr id_onGetNotificationStatus_II;
		/// <summary>
		/// Managed-to-Java direction: invokes the Java object's onGetNotificationStatus with
		/// signature (II)V.
		/// </summary>
		public unsafe void OnGetNotificationStatus (int p0, int p1)
		{
			if (id_onGetNotificationStatus_II == IntPtr.Zero)
				id_onGetNotificationStatus_II = JNIEnv.GetMethodID (class_ref, "onGetNotificationStatus", "(II)V");
			// Arguments are packed on the stack in the order of the JNI signature; for example p0
			// = 1 and p1 = 0 become args[0] = 1 and args[1] = 0.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Virtual call on the wrapped object, so an override in the object's runtime class is
			// the one that runs.
			JNIEnv.CallVoidMethod  (Handle, id_onGetNotificationStatus_II, __args);
		}

		static Delegate cb_onGetPushStatus_II;
#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern as the notification-status handler, for onGetPushStatus with the
		/// same two-int shape.
		/// </summary>
		static Delegate GetOnGetPushStatus_IIHandler ()
		{
			if (cb_onGetPushStatus_II == null)
				cb_onGetPushStatus_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnGetPushStatus_II);
			return cb_onGetPushStatus_II;
		}

		/// <summary>
		/// Resolves the managed target without taking ownership of the incoming handle, then
		/// forwards both ints unchanged.
		/// </summary>
		static void n_OnGetPushStatus_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Heytap.Msp.Push.Callback.ICallBackResultService __this = global::Java.Lang.Object.GetObject<global::Com.Heytap.Msp.Push.Callback.ICallBackResultService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnGetPushStatus (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onGetPushStatus_II;
		/// <summary>
		/// Marshals two ints exactly like OnGetNotificationStatus, but against its own cached
		/// method ID for onGetPushStatus.
		/// </summary>
		public unsafe void OnGetPushStatus (int p0, int p1)
		{
			if (id_onGetPushStatus_II == IntPtr.Zero)
				id_onGetPushStatus_II = JNIEnv.GetMethodID (class_ref, "onGetPushStatus", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onGetPushStatus_II, __args);
		}

		static Delegate cb_onRegister_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the int-plus-object, void delegate for onRegister once, then keeps returning it.
		/// </summary>
		static Delegate GetOnRegister_ILjava_lang_String_Handler ()
		{
			if (cb_onRegister_ILjava_lang_String_ == null)
				cb_onRegister_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnRegister_ILjava_lang_String_);
			return cb_onRegister_ILjava_lang_String_;
		}

		/// <summary>
		/// The Java string arrives as a raw handle; it is converted to a managed string without
		/// taking ownership, since the caller's frame still owns that local reference.
		/// </summary>
		static void n_OnRegister_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Heytap.Msp.Push.Callback.ICallBackResultService __this = global::Java.Lang.Object.GetObject<global::Com.Heytap.Msp.Push.Callback.ICallBackResultService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnRegister (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onRegister_ILjava_lang_String_;
		/// <summary>
		/// Calls the Java onRegister with signature (ILjava/lang/String;)V.
		/// </summary>
		public unsafe void OnRegister (int p0, string p1)
		{
			if (id_onRegister_ILjava_lang_String_ == IntPtr.Zero)
				id_onRegister_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRegister", "(ILjava/lang/String;)V");
			// NewString creates a Java string as a local reference, which is passed through the
			// JValue array as an object handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onRegister_ILjava_lang_String_, __args);
			// Releases that local reference once the call returns, so repeated calls from one
			// long-lived native frame do not build up local references.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onSetPushTime_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for onSetPushTime, sharing the int-plus-object shape used by onRegister.
		/// </summary>
		static Delegate GetOnSetPushTime_ILjava_lang_String_Handler ()
		{
			if (cb_onSetPushTime_ILjava_lang_String_ == null)
				cb_onSetPushTime_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnSetPushTime_ILjava_lang_String_);
			return cb_onSetPushTime_ILjava_lang_String_;
		}

		/// <summary>
		/// Same conversion as the onRegister entry point: resolve the target, convert the string
		/// handle, forward both values.
		/// </summary>
		static void n_OnSetPushTime_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Heytap.Msp.Push.Callback.ICallBackResultService __this = global::Java.Lang.Object.GetObject<global::Com.Heytap.Msp.Push.Callback.ICallBackResultService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnSetPushTime (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onSetPushTime_ILjava_lang_String_;
		/// <summary>
		/// Marshals like OnRegister: a temporary Java string is created for p1 and deleted after
		/// the call.
		/// </summary>
		public unsafe void OnSetPushTime (int p0, string p1)
		{
			if (id_onSetPushTime_ILjava_lang_String_ == IntPtr.Zero)
				id_onSetPushTime_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSetPushTime", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onSetPushTime_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onUnRegister_I;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for onUnRegister, which takes a single int and returns nothing.
		/// </summary>
		static Delegate GetOnUnRegister_IHandler ()
		{
			if (cb_onUnRegister_I == null)
				cb_onUnRegister_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnUnRegister_I);
			return cb_onUnRegister_I;
		}

		/// <summary>
		/// Resolves the managed target and forwards the one int.
		/// </summary>
		static void n_OnUnRegister_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Heytap.Msp.Push.Callback.ICallBackResultService __this = global::Java.Lang.Object.GetObject<global::Com.Heytap.Msp.Push.Callback.ICallBackResultService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnUnRegister (p0);
		}
#pragma warning restore 0169

		IntPtr id_onUnRegister_I;
		public unsafe void OnUnRegister (int p0)
		{
			if (id_onUnRegister_I == IntPtr.Zero)
				id_onUnRegister_I = JNIEnv.GetMethodID (class_ref, "onUnRegister", "(I)V");
			// A one-element argument array matches the (I)V signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onUnRegister_I, __args);
		}

	}

	[global::Android.Runtime.RegisterAttribute ("com/heytap/msp/push/callback/IDataMessageCallBackService", DoNotGenerateAcw=true)]
	internal partial class IDataMessageCallBackServiceInvoker : global::Java.Lang.Object, global::Com.Heytap.Msp.Push.Callback.IDataMessageCallBackService {
		/// <summary>
		/// Invoker for the data-message callback interface; it repeats the descriptor,
		/// class-reference, validation and disposal pattern of the invoker above for a single
		/// method.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/heytap/msp/push/callback/IDataMessageCallBackService", typeof (IDataMessageCallBackServiceInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Com.Heytap.Msp.Push.Callback.IDataMessageCallBackService GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Heytap.Msp.Push.Callback.IDataMessageCallBackService> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Type check against this interface's class; a mismatch names both classes in the
			// InvalidCastException.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.heytap.msp.push.callback.IDataMessageCallBackService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validates the handle and takes a global reference to the object's runtime class,
		/// deleting the temporary local one.
		/// </summary>
		public IDataMessageCallBackServiceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_processMessage_Landroid_content_Context_Lcom_heytap_msp_push_mode_DataMessage_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for processMessage, whose two parameters are both object handles, matching the
		/// two-object, void shape.
		/// </summary>
		static Delegate GetProcessMessage_Landroid_content_Context_Lcom_heytap_msp_push_mode_DataMessage_Handler ()
		{
			if (cb_processMessage_Landroid_content_Context_Lcom_heytap_msp_push_mode_DataMessage_ == null)
				cb_processMessage_Landroid_content_Context_Lcom_heytap_msp_push_mode_DataMessage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ProcessMessage_Landroid_content_Context_Lcom_heytap_msp_push_mode_DataMessage_);
			return cb_processMessage_Landroid_content_Context_Lcom_heytap_msp_push_mode_DataMessage_;
		}

		/// <summary>
		/// Both incoming handles are wrapped without ownership: the Context as an Android Context
		/// and the payload as the DataMessage peer type below.
		/// </summary>
		static void n_ProcessMessage_Landroid_content_Context_Lcom_heytap_msp_push_mode_DataMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Heytap.Msp.Push.Callback.IDataMessageCallBackService __this = global::Java.Lang.Object.GetObject<global::Com.Heytap.Msp.Push.Callback.IDataMessageCallBackService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Heytap.Msp.Push.Mode.DataMessage p1 = global::Java.Lang.Object.GetObject<global::Com.Heytap.Msp.Push.Mode.DataMessage> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ProcessMessage (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_processMessage_Landroid_content_Context_Lcom_heytap_msp_push_mode_DataMessage_;
		/// <summary>
		/// Calls the Java processMessage with signature
		/// (Landroid/content/Context;Lcom/heytap/msp/push/mode/DataMessage;)V.
		/// </summary>
		public unsafe void ProcessMessage (global::Android.Content.Context p0, global::Com.Heytap.Msp.Push.Mode.DataMessage p1)
		{
			if (id_processMessage_Landroid_content_Context_Lcom_heytap_msp_push_mode_DataMessage_ == IntPtr.Zero)
				id_processMessage_Landroid_content_Context_Lcom_heytap_msp_push_mode_DataMessage_ = JNIEnv.GetMethodID (class_ref, "processMessage", "(Landroid/content/Context;Lcom/heytap/msp/push/mode/DataMessage;)V");
			JValue* __args = stackalloc JValue [2];
			// A null managed argument is sent as a zero handle, which JNI treats as a Java null;
			// otherwise the wrapped object's own handle is passed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			JNIEnv.CallVoidMethod  (Handle, id_processMessage_Landroid_content_Context_Lcom_heytap_msp_push_mode_DataMessage_, __args);
		}

	}
}

namespace Com.Mcs.Aidl {
	[global::Android.Runtime.RegisterAttribute ("com/mcs/aidl/IMcsSdkService", DoNotGenerateAcw=true)]
	internal partial class IMcsSdkServiceInvoker : global::Java.Lang.Object, global::Com.Mcs.Aidl.IMcsSdkService {
		/// <summary>
		/// Invoker for an interface that extends Android's IInterface; it follows the same pattern
		/// with one method taking a Bundle.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mcs/aidl/IMcsSdkService", typeof (IMcsSdkServiceInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Com.Mcs.Aidl.IMcsSdkService GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Mcs.Aidl.IMcsSdkService> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose Java object does not implement this interface, before the base
			// constructor stores them.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.mcs.aidl.IMcsSdkService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Caches a global reference to the wrapped object's class; Dispose deletes it.
		/// </summary>
		public IMcsSdkServiceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_process_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for process, using the single-object, void shape.
		/// </summary>
		static Delegate GetProcess_Landroid_os_Bundle_Handler ()
		{
			if (cb_process_Landroid_os_Bundle_ == null)
				cb_process_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Process_Landroid_os_Bundle_);
			return cb_process_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Wraps the incoming Bundle handle without ownership and passes it to the managed
		/// implementation.
		/// </summary>
		static void n_Process_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mcs.Aidl.IMcsSdkService __this = global::Java.Lang.Object.GetObject<global::Com.Mcs.Aidl.IMcsSdkService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Process (p0);
		}
#pragma warning restore 0169

		IntPtr id_process_Landroid_os_Bundle_;
		/// <summary>
		/// Calls the Java process method with signature (Landroid/os/Bundle;)V.
		/// </summary>
		public unsafe void Process (global::Android.OS.Bundle p0)
		{
			if (id_process_Landroid_os_Bundle_ == IntPtr.Zero)
				id_process_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "process", "(Landroid/os/Bundle;)V");
			JValue* __args = stackalloc JValue [1];
			// A null Bundle is sent as a zero handle, that is, a Java null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod  (Handle, id_process_Landroid_os_Bundle_, __args);
		}

	}
}

internal delegate void _JniMarshal_PPII_V(IntPtr jnienv, IntPtr klass, int p0, int p1);

/// <summary>
/// Returns bool and takes an int, two object handles and another int.
/// </summary>
internal delegate bool _JniMarshal_PPILLI_Z(IntPtr jnienv, IntPtr klass, int p0, IntPtr p1, IntPtr p2, int p3);

internal delegate void _JniMarshal_PPIL_V(IntPtr jnienv, IntPtr klass, int p0, IntPtr p1);

internal delegate void _JniMarshal_PPI_V(IntPtr jnienv, IntPtr klass, int p0);

internal delegate void _JniMarshal_PPJ_V(IntPtr jnienv, IntPtr klass, long p0);

internal delegate void _JniMarshal_PPLL_V(IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);

/// <summary>
/// Takes one object handle and returns an object handle.
/// </summary>
internal delegate IntPtr _JniMarshal_PPL_L(IntPtr jnienv, IntPtr klass, IntPtr p0);

internal delegate void _JniMarshal_PPL_V(IntPtr jnienv, IntPtr klass, IntPtr p0);

internal delegate int _JniMarshal_PP_I(IntPtr jnienv, IntPtr klass);

internal delegate long _JniMarshal_PP_J(IntPtr jnienv, IntPtr klass);

internal delegate IntPtr _JniMarshal_PP_L(IntPtr jnienv, IntPtr klass);

namespace Com.Heytap.Msp.Push.Callback {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.heytap.msp.push.callback']/interface[@name='ICallBackResultService']"
	[Register ("com/heytap/msp/push/callback/ICallBackResultService", "", "Com.Heytap.Msp.Push.Callback.ICallBackResultServiceInvoker")]
	public partial interface ICallBackResultService : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.heytap.msp.push.callback']/interface[@name='ICallBackResultService']/method[@name='onGetNotificationStatus' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onGetNotificationStatus", "(II)V", "GetOnGetNotificationStatus_IIHandler:Com.Heytap.Msp.Push.Callback.ICallBackResultServiceInvoker, OPPOPush")]
		void OnGetNotificationStatus (int p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.heytap.msp.push.callback']/interface[@name='ICallBackResultService']/method[@name='onGetPushStatus' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onGetPushStatus", "(II)V", "GetOnGetPushStatus_IIHandler:Com.Heytap.Msp.Push.Callback.ICallBackResultServiceInvoker, OPPOPush")]
		void OnGetPushStatus (int p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.heytap.msp.push.callback']/interface[@name='ICallBackResultService']/method[@name='onRegister' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onRegister", "(ILjava/lang/String;)V", "GetOnRegister_ILjava_lang_String_Handler:Com.Heytap.Msp.Push.Callback.ICallBackResultServiceInvoker, OPPOPush")]
		void OnRegister (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.heytap.msp.push.callback']/interface[@name='ICallBackResultService']/method[@name='onSetPushTime' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onSetPushTime", "(ILjava/lang/String;)V", "GetOnSetPushTime_ILjava_lang_String_Handler:Com.Heytap.Msp.Push.Callback.ICallBackResultServiceInvoker, OPPOPush")]
		void OnSetPushTime (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.heytap.msp.push.callback']/interface[@name='ICallBackResultService']/method[@name='onUnRegister' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onUnRegister", "(I)V", "GetOnUnRegister_IHandler:Com.Heytap.Msp.Push.Callback.ICallBackResultServiceInvoker, OPPOPush")]
		void OnUnRegister (int p0);
	}
}

namespace Com.Heytap.Msp.Push.Callback {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.heytap.msp.push.callback']/interface[@name='IDataMessageCallBackService']"
	[Register ("com/heytap/msp/push/callback/IDataMessageCallBackService", "", "Com.Heytap.Msp.Push.Callback.IDataMessageCallBackServiceInvoker")]
	public partial interface IDataMessageCallBackService : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.heytap.msp.push.callback']/interface[@name='IDataMessageCallBackService']/method[@name='processMessage' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.heytap.msp.push.mode.DataMessage']]"
		[Register ("processMessage", "(Landroid/content/Context;Lcom/heytap/msp/push/mode/DataMessage;)V", "GetProcessMessage_Landroid_content_Context_Lcom_heytap_msp_push_mode_DataMessage_Handler:Com.Heytap.Msp.Push.Callback.IDataMessageCallBackServiceInvoker, OPPOPush")]
		void ProcessMessage (global::Android.Content.Context p0, global::Com.Heytap.Msp.Push.Mode.DataMessage p1);
	}
}

namespace Com.Mcs.Aidl {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mcs.aidl']/interface[@name='IMcsSdkService']"
	[Register ("com/mcs/aidl/IMcsSdkService", "", "Com.Mcs.Aidl.IMcsSdkServiceInvoker")]
	public partial interface IMcsSdkService : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mcs.aidl']/interface[@name='IMcsSdkService']/method[@name='process' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("process", "(Landroid/os/Bundle;)V", "GetProcess_Landroid_os_Bundle_Handler:Com.Mcs.Aidl.IMcsSdkServiceInvoker, OPPOPush")]
		void Process (global::Android.OS.Bundle p0);
	}
}

namespace Com.Heytap.Msp.Push.Mode {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.heytap.msp.push.mode']/class[@name='DataMessage']"
	[global::Android.Runtime.Register ("com/heytap/msp/push/mode/DataMessage", DoNotGenerateAcw=true)]
	public partial class DataMessage : global::Java.Lang.Object {
		/// <summary>
		/// Wraps an existing Java DataMessage reference with the given ownership; this is the
		/// constructor shape used when a Java object needs a managed peer, as when a message
		/// arrives in ProcessMessage.
		/// </summary>
		protected DataMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
