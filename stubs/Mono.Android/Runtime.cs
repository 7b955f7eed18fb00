// Stand-in for Android.Runtime of Mono.Android, the Android runtime's JNI layer, which no registry serves.
// In place of the JVM, JavaTable keeps "Java" objects, classes and strings in-process; a handle names an entry.
// Only the members that the OPPOPush binding calls are here.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;

namespace Android.Runtime {
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] public readonly int i;
		[FieldOffset (0)] public readonly IntPtr l;

		public JValue (int value)
		{
			l = IntPtr.Zero;
			i = value;
		}

		public JValue (IntPtr value)
		{
			i = 0;
			l = value;
		}
	}

	public static class JNINativeWrapper {
		public static Delegate CreateDelegate (Delegate dlg)
		{
			// This stub returns the delegate unchanged, unlike Mono.Android, where the wrapper
			// catches an exception thrown by the managed handler and passes it on to the Java
			// side.
			return dlg;
		}
	}

	public class XAPeerMembers : global::Java.Interop.JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	// The stand-in's own: what the JVM holds, and Java-side objects made from C# in place of Java code.
	public static class JavaTable {
		internal sealed record JavaClass (string Name);
		internal sealed record JavaObject (string Class, string[] Types, global::Java.Lang.Object Peer, IDictionary<string, Action<JValue[]>> Methods);

		static readonly ConcurrentDictionary<IntPtr, object> refs = new ConcurrentDictionary<IntPtr, object> ();
		static readonly ConcurrentDictionary<string, IntPtr> method_ids = new ConcurrentDictionary<string, IntPtr> ();
		static readonly ConcurrentDictionary<IntPtr, string> methods = new ConcurrentDictionary<IntPtr, string> ();
		static long next;

		// A Java object of class jniClassName that implements jniInterfaces; methods are keyed by name and signature, as "process(Landroid/os/Bundle;)V".
		public static IntPtr NewObject (string jniClassName, string[] jniInterfaces, IDictionary<string, Action<JValue[]>> methods)
		{
			return Add (new JavaObject (jniClassName, jniInterfaces.Append (jniClassName).ToArray (), null, methods));
		}

		internal static IntPtr Add (object entry)
		{
			var handle = (IntPtr) Interlocked.Increment (ref next);
			refs [handle] = entry;
			return handle;
		}

		internal static object Get (IntPtr handle) => refs [handle];

		internal static void Delete (IntPtr handle) => refs.TryRemove (handle, out _);

		internal static IntPtr MethodId (string key) => method_ids.GetOrAdd (key, k => { var id = Add (k); methods [id] = k; return id; });

		internal static string Method (IntPtr id) => methods [id];
	}

	public static class JNIEnv {
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			return ((JavaTable.JavaObject) JavaTable.Get (obj)).Types.Contains (((JavaTable.JavaClass) JavaTable.Get (clazz)).Name);
		}

		public static string GetClassNameFromInstance (IntPtr handle)
		{
			return ((JavaTable.JavaObject) JavaTable.Get (handle)).Class.Replace ('/', '.');
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return JavaTable.Add (new JavaTable.JavaClass (((JavaTable.JavaObject) JavaTable.Get (jobject)).Class));
		}

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			return JavaTable.Add (JavaTable.Get (jobject));
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			JavaTable.Delete (jobject);
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			JavaTable.Delete (jobject);
		}

		public static IntPtr NewString (string text)
		{
			return text == null ? IntPtr.Zero : JavaTable.Add (text);
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			var text = (string) JavaTable.Get (value);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaTable.Delete (value);
			return text;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			// This stub ignores the class handle and gives any name and signature an id, unlike
			// JNI, where method ids belong to a class and asking for a method the class lacks
			// raises NoSuchMethodError.
			return JavaTable.MethodId (name + signature);
		}

		// A Java-side object runs its body; a C# peer is reached through the connector of the [Register] interface method, as the Android runtime does.
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var target = (JavaTable.JavaObject) JavaTable.Get (jobject);
			var key = JavaTable.Method (jmethod);
			var signature = key.Substring (key.IndexOf ('('));
			var args = new JValue [Regex.Matches (signature.Substring (1, signature.IndexOf (')') - 1), @"\[*(L[^;]*;|.)").Count];
			for (int i = 0; i < args.Length; i++)
				args [i] = parms [i];
			if (target.Peer == null) {
				target.Methods [key] (args);
				return;
			}
			var register = target.Peer.GetType ().GetInterfaces ().SelectMany (t => t.GetMethods ())
				.Select (m => m.GetCustomAttribute<RegisterAttribute> ())
				.First (r => r != null && r.Name + r.Signature == key);
			var connector = register.Connector.Split (':', 2);
			var handler = (Delegate) Type.GetType (connector [1], true).GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
			var parameters = handler.Method.GetParameters ();
			var values = new object [parameters.Length];
			values [0] = IntPtr.Zero;
			values [1] = jobject;
			for (int i = 2; i < values.Length; i++)
				values [i] = parameters [i].ParameterType == typeof (int) ? (object) args [i - 2].i : args [i - 2].l;
			handler.Method.Invoke (handler.Target, BindingFlags.DoNotWrapExceptions, null, values, null);
		}
	}
}
