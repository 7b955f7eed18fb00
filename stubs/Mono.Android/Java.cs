// Stand-in for Java.Lang.Object, Java.Interop's peer members and the Android types that the OPPOPush binding names,
// over the in-process JavaTable of Runtime.cs in place of the JVM. Only the members that the binding calls are here.
using System;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {
	public struct JniObjectReference {
		public IntPtr Handle { get; init; }
	}

	public sealed class JniType {
		public JniObjectReference PeerReference { get; init; }
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType { PeerReference = new JniObjectReference { Handle = JavaTable.Add (new JavaTable.JavaClass (jniPeerTypeName)) } };
			ManagedPeerType = managedPeerType;
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
	}
}

namespace Java.Lang {
	public class Object : IJavaObject {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		// A C# object: its Java types are the [Register] names of the interfaces it implements.
		public Object ()
		{
			var types = GetType ().GetInterfaces ().Select (t => t.GetCustomAttribute<RegisterAttribute> ()?.Name).Where (n => n != null);
			var name = GetType ().FullName.Replace ('.', '/');
			Handle = JavaTable.Add (new JavaTable.JavaObject (name, types.Append (name).Append ("java/lang/Object").ToArray (), this, null));
		}

		/// <summary>
		/// transfer is ignored in this stub. In Mono.Android it decides whether the handle is taken
		/// over or copied.
		/// </summary>
		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; private set; }

		public virtual global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected virtual Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public void Dispose ()
		{
			// Here this only clears Handle. Mono.Android's Dispose also releases the JNI
			// reference.
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			Handle = IntPtr.Zero;
		}

		// The C# peer where the handle has one; else a new wrapper: an interface's invoker, or the class's (IntPtr, JniHandleOwnership) ctor.
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			var peer = ((JavaTable.JavaObject) JavaTable.Get (handle)).Peer;
			if (peer != null)
				return (T) (object) peer;
			var type = typeof (T);
			if (type.IsInterface)
				type = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ().Connector, true);
			var ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, new [] { typeof (IntPtr), typeof (JniHandleOwnership) });
			return (T) ctor.Invoke (BindingFlags.DoNotWrapExceptions, null, new object [] { handle, transfer }, null);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}
	}
}

namespace Android.Content {
	public class Context : global::Java.Lang.Object {
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Android.OS {
	public class Bundle : global::Java.Lang.Object {
		public Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	public interface IInterface : IJavaObject {
	}
}
