/*
 * Exercises the OPPOPush binding in both directions over the in-process JavaTable. The Java-to-C#
 * tests create an AppCallback, whose handle has it as peer, and drive it with CallFromJava;
 * CallVoidMethod then dispatches through the connector of each interface method. The C#-to-Java
 * tests build peerless Java objects with lambda method tables and reach them through Wrap, which
 * builds the interface's invoker. Two tests share Expected, so both directions must format the
 * same calls identically, with a null string written as "null". The last test checks that invokers
 * reject an object of another Java type.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Com.Heytap.Msp.Push.Callback;
using Com.Heytap.Msp.Push.Mode;
using Com.Mcs.Aidl;
using Xunit;

namespace OPPOPush.Tests {
	public class BindingTests {
		const string ResultService = "com/heytap/msp/push/callback/ICallBackResultService";
		const string DataService = "com/heytap/msp/push/callback/IDataMessageCallBackService";
		const string McsService = "com/mcs/aidl/IMcsSdkService";
		const string ProcessMessage = "(Landroid/content/Context;Lcom/heytap/msp/push/mode/DataMessage;)V";
		const string Process = "(Landroid/os/Bundle;)V";

		/// <summary>
		/// Order matters, because Assert.Equal compares the lists element by element.
		/// </summary>
		static readonly string [] Expected = {
			"onRegister 0 CN_reg42", "onUnRegister -1", "onGetPushStatus 0 1",
			"onGetNotificationStatus 0 2", "onSetPushTime 0 08:00-22:00", "onSetPushTime 3 null",
		};

		/// <summary>
		/// Constructing it adds a JavaTable entry whose Types are the [Register] names of these
		/// three interfaces and whose Peer is this object, so CallVoidMethod finds the connectors
		/// through its interfaces.
		/// </summary>
		class AppCallback : Java.Lang.Object, ICallBackResultService, IDataMessageCallBackService, IMcsSdkService {
			public readonly List<string> Calls = new List<string> ();
			public void OnGetNotificationStatus (int p0, int p1) => Calls.Add ($"onGetNotificationStatus {p0} {p1}");
			public void OnGetPushStatus (int p0, int p1) => Calls.Add ($"onGetPushStatus {p0} {p1}");
			public void OnRegister (int p0, string p1) => Calls.Add ($"onRegister {p0} {p1 ?? "null"}");
			public void OnSetPushTime (int p0, string p1) => Calls.Add ($"onSetPushTime {p0} {p1 ?? "null"}");
			public void OnUnRegister (int p0) => Calls.Add ($"onUnRegister {p0}");
			/// <summary>
			/// Handles are printed so the test can compare them with the raw Java handles it passed
			/// in.
			/// </summary>
			public void ProcessMessage (Context p0, DataMessage p1) => Calls.Add ($"processMessage {p0.Handle} {p1.Handle}");
			public void Process (Bundle p0) => Calls.Add ($"process {p0.Handle}");
		}

		// What the SDK's Java code does to call a method on an object.
		static unsafe void CallFromJava (IntPtr obj, string name, string signature, params JValue [] args)
		{
			IntPtr cls = JNIEnv.GetObjectClass (obj);
			// CallVoidMethod copies as many JValues as the signature lists, so args must match it.
			// For example, "(II)V" reads two values.
			fixed (JValue* p = args)
				JNIEnv.CallVoidMethod (obj, JNIEnv.GetMethodID (cls, name, signature), p);
			// Removes the class entry that GetObjectClass added, so repeated calls don't pile up
			// entries in JavaTable.
			JNIEnv.DeleteLocalRef (cls);
		}

		/// <summary>
		/// DoNotTransfer leaves the string in the table, and the zero handle maps to "null" to
		/// match AppCallback's formatting.
		/// </summary>
		static string JavaString (IntPtr s) => JNIEnv.GetString (s, JniHandleOwnership.DoNotTransfer) ?? "null";

		/// <summary>
		/// Returns the existing peer when the handle has one. Otherwise it builds the interface's
		/// invoker, or calls the class's (IntPtr, JniHandleOwnership) constructor even when that
		/// constructor is protected.
		/// </summary>
		static T Wrap<T> (IntPtr handle) where T : class, IJavaObject => Java.Lang.Object.GetObject<T> (handle, JniHandleOwnership.DoNotTransfer);

		/// <summary>
		/// The empty method table is enough for objects that are only passed as arguments. Calling
		/// a method on them would throw KeyNotFoundException.
		/// </summary>
		static IntPtr JavaObject (string jniClassName, params string [] jniInterfaces) =>
			JavaTable.NewObject (jniClassName, jniInterfaces, new Dictionary<string, Action<JValue []>> ());

		[Fact]
		public void JavaCallsReachTheAppsResultCallback ()
		{
			var app = new AppCallback ();
			CallFromJava (app.Handle, "onRegister", "(ILjava/lang/String;)V", new JValue (0), new JValue (JNIEnv.NewString ("CN_reg42")));
			CallFromJava (app.Handle, "onUnRegister", "(I)V", new JValue (-1));
			CallFromJava (app.Handle, "onGetPushStatus", "(II)V", new JValue (0), new JValue (1));
			CallFromJava (app.Handle, "onGetNotificationStatus", "(II)V", new JValue (0), new JValue (2));
			CallFromJava (app.Handle, "onSetPushTime", "(ILjava/lang/String;)V", new JValue (0), new JValue (JNIEnv.NewString ("08:00-22:00")));
			// NewString(null) gives the zero handle, which has to reach OnSetPushTime as a null
			// string to produce "onSetPushTime 3 null".
			CallFromJava (app.Handle, "onSetPushTime", "(ILjava/lang/String;)V", new JValue (3), new JValue (JNIEnv.NewString (null)));
			Assert.Equal (Expected, app.Calls);
		}

		[Fact]
		public void ResultServiceInvokerCallsTheJavaSide ()
		{
			var calls = new List<string> ();
			// With no peer, CallVoidMethod runs the lambda whose key equals the name plus
			// signature that the invoker requests. A key that doesn't match throws
			// KeyNotFoundException.
			IntPtr java = JavaTable.NewObject ("com/example/SdkCallback", new [] { ResultService }, new Dictionary<string, Action<JValue []>> {
				["onGetNotificationStatus(II)V"] = a => calls.Add ($"onGetNotificationStatus {a [0].i} {a [1].i}"),
				["onGetPushStatus(II)V"] = a => calls.Add ($"onGetPushStatus {a [0].i} {a [1].i}"),
				["onRegister(ILjava/lang/String;)V"] = a => calls.Add ($"onRegister {a [0].i} {JavaString (a [1].l)}"),
				["onSetPushTime(ILjava/lang/String;)V"] = a => calls.Add ($"onSetPushTime {a [0].i} {JavaString (a [1].l)}"),
				["onUnRegister(I)V"] = a => calls.Add ($"onUnRegister {a [0].i}"),
			});
			// The handle has no peer and the type is an interface, so GetObject constructs the
			// type named by the Connector of the interface's [Register].
			var service = Wrap<ICallBackResultService> (java);
			service.OnRegister (0, "CN_reg42");
			service.OnUnRegister (-1);
			service.OnGetPushStatus (0, 1);
			service.OnGetNotificationStatus (0, 2);
			service.OnSetPushTime (0, "08:00-22:00");
			service.OnSetPushTime (3, null);
			Assert.Equal (Expected, calls);
		}

		[Fact]
		public void ObjectArgumentsCrossBothWays ()
		{
			IntPtr context = JavaObject ("android/content/Context"), message = JavaObject ("com/heytap/msp/push/mode/DataMessage"), bundle = JavaObject ("android/os/Bundle");
			var app = new AppCallback ();
			CallFromJava (app.Handle, "processMessage", ProcessMessage, new JValue (context), new JValue (message));
			CallFromJava (app.Handle, "process", Process, new JValue (bundle));
			// Passes only if each wrapper's Handle equals the handle that Java passed.
			Assert.Equal (new [] { $"processMessage {context} {message}", $"process {bundle}" }, app.Calls);

			var received = new List<IntPtr> ();
			IntPtr java = JavaTable.NewObject ("com/example/SdkService", new [] { DataService, McsService }, new Dictionary<string, Action<JValue []>> {
				["processMessage" + ProcessMessage] = a => received.AddRange (new [] { a [0].l, a [1].l }),
				["process" + Process] = a => received.Add (a [0].l),
			});
			// Context's constructor is protected; GetObject finds it through its NonPublic binding
			// flag.
			Wrap<IDataMessageCallBackService> (java).ProcessMessage (Wrap<Context> (context), Wrap<DataMessage> (message));
			Wrap<IMcsSdkService> (java).Process (Wrap<Bundle> (bundle));
			Assert.Equal (new [] { context, message, bundle }, received);
		}

		[Fact]
		public void InvokersRefuseAJavaObjectOfAnotherType ()
		{
			// Its Types hold only java/lang/Runnable and com/example/Other, so none of the three
			// interfaces match. The expected message names the class in dotted form, as
			// GetClassNameFromInstance returns it.
			IntPtr other = JavaObject ("com/example/Other", "java/lang/Runnable");
			void Refused<T> (string type) where T : class, IJavaObject =>
				Assert.Equal ($"Unable to convert instance of type 'com.example.Other' to type '{type}'.", Assert.Throws<InvalidCastException> (() => Wrap<T> (other)).Message);
			Refused<ICallBackResultService> ("com.heytap.msp.push.callback.ICallBackResultService");
			Refused<IDataMessageCallBackService> ("com.heytap.msp.push.callback.IDataMessageCallBackService");
			Refused<IMcsSdkService> ("com.mcs.aidl.IMcsSdkService");
		}
	}
}
