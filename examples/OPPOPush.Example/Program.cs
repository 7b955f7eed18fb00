// The SDK's Java part is played through the Mono.Android stand-in: Java-side objects, and JNIEnv calls as the SDK makes them.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Com.Heytap.Msp.Push.Callback;
using Com.Heytap.Msp.Push.Mode;
using Com.Mcs.Aidl;

// PushCallback derives from Java.Lang.Object, so constructing it adds a Java-side entry whose peer
// is this object. That is why calls made on callback.Handle reach its methods.
var callback = new PushCallback ();
// args[0] is used as the registration id, so running with no argument throws
// IndexOutOfRangeException. Both strings stay in JavaTable as handles until something deletes
// them.
IntPtr registrationId = JNIEnv.NewString (args [0]), pushTime = JNIEnv.NewString ("08:00-22:00");
// CallVoidMethod reads as many JValues as the signature lists: "(ILjava/lang/String;)V" reads an
// int code and a string handle.
CallFromJava (callback.Handle, "onRegister", "(ILjava/lang/String;)V", new JValue (0), new JValue (registrationId));
CallFromJava (callback.Handle, "onGetPushStatus", "(II)V", new JValue (0), new JValue (0));
CallFromJava (callback.Handle, "onSetPushTime", "(ILjava/lang/String;)V", new JValue (0), new JValue (pushTime));
// context and message are Java-side objects with no C# peer and no methods, so processMessage
// receives wrappers around these bare handles.
IntPtr context = JavaTable.NewObject ("android/content/Context", new string [0], null);
IntPtr message = JavaTable.NewObject ("com/heytap/msp/push/mode/DataMessage", new string [0], null);
CallFromJava (callback.Handle, "processMessage", "(Landroid/content/Context;Lcom/heytap/msp/push/mode/DataMessage;)V", new JValue (context), new JValue (message));

// This service has no C# peer, so the Process call below goes through the interface's invoker and
// ends in this lambda. The lambda is keyed by name plus signature, and a[0].l is the bundle's
// handle.
IntPtr sdkService = JavaTable.NewObject ("com/heytap/mcssdk/PushService", new [] { "com/mcs/aidl/IMcsSdkService" }, new Dictionary<string, Action<JValue []>> {
	["process(Landroid/os/Bundle;)V"] = a => Console.WriteLine ($"Java IMcsSdkService.process: got bundle {a [0].l}"),
});
// The new handle has no peer, so GetObject wraps it through Bundle's (IntPtr, JniHandleOwnership)
// constructor.
var bundle = Java.Lang.Object.GetObject<Bundle> (JavaTable.NewObject ("android/os/Bundle", new string [0], null), JniHandleOwnership.DoNotTransfer);
Console.WriteLine ($"app: Process with bundle {bundle.Handle}");
Java.Lang.Object.GetObject<IMcsSdkService> (sdkService, JniHandleOwnership.DoNotTransfer).Process (bundle);

// Plays the SDK's Java side. It gets the object's class, then a method id by name and signature,
// then calls the method. Finally it deletes the local class ref, which would otherwise stay in
// JavaTable.
static unsafe void CallFromJava (IntPtr obj, string name, string signature, params JValue [] args)
{
	IntPtr cls = JNIEnv.GetObjectClass (obj);
	// fixed pins args so that the pointer stays valid while CallVoidMethod reads it.
	fixed (JValue* p = args)
		JNIEnv.CallVoidMethod (obj, JNIEnv.GetMethodID (cls, name, signature), p);
	JNIEnv.DeleteLocalRef (cls);
}

// The app's part: its push callback, which the SDK calls over JNI.
class PushCallback : Java.Lang.Object, ICallBackResultService, IDataMessageCallBackService {
	public void OnGetNotificationStatus (int p0, int p1) => Console.WriteLine ($"app: onGetNotificationStatus code {p0}, status {p1}");
	public void OnGetPushStatus (int p0, int p1) => Console.WriteLine ($"app: onGetPushStatus code {p0}, status {p1}");
	public void OnRegister (int p0, string p1) => Console.WriteLine ($"app: onRegister code {p0}, registration id {p1}");
	public void OnSetPushTime (int p0, string p1) => Console.WriteLine ($"app: onSetPushTime code {p0}, push time {p1}");
	public void OnUnRegister (int p0) => Console.WriteLine ($"app: onUnRegister code {p0}");
	public void ProcessMessage (Context p0, DataMessage p1) => Console.WriteLine ($"app: processMessage context {p0.Handle}, message {p1.Handle}");
}
