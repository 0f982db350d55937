// Stand-in for .NET for Android's Java.Lang: the C# peer of a Java object, and a Java exception as a C# one.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable, IDisposable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		static readonly JniPeerMembers system_members = new XAPeerMembers ("java/lang/System", typeof (Object));

		/// <summary>The C# peers of Java objects, by the Java identity hash code of their object.</summary>
		static readonly Dictionary<int, List<Object>> peers = new Dictionary<int, List<Object>> ();

		IntPtr handle;
		int identity;

		[Register (".ctor", "()V", "")]
		public unsafe Object () : this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		/// <summary>A global reference to the Java object.</summary>
		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		/// <summary>Takes the Java object as this peer's, so that <see cref="GetObject{T}(IntPtr, JniHandleOwnership)"/> finds it.</summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return;
			handle = JNIEnv.NewGlobalRef (value);
			Release (value, transfer);
			identity = IdentityHashCode (handle);
			lock (peers) {
				if (!peers.TryGetValue (identity, out var list))
					peers [identity] = list = new List<Object> ();
				list.Add (this);
			}
		}

		static unsafe int IdentityHashCode (IntPtr jobject)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (jobject);
			return system_members.StaticMethods.InvokeInt32Method ("identityHashCode.(Ljava/lang/Object;)I", __args);
		}

		internal static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				JNIEnv.DeleteGlobalRef (handle);
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		/// <summary>The C# peer already made for the Java object, else a new one of the most derived bound type.</summary>
		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T?) GetObject (handle, transfer, typeof (T));

		internal static object? GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			try {
				return PeekObject (handle, type) ?? CreatePeer (handle, type);
			} finally {
				Release (handle, transfer);
			}
		}

		static Object? PeekObject (IntPtr handle, Type type)
		{
			var identity = IdentityHashCode (handle);
			lock (peers) {
				return peers.TryGetValue (identity, out var list)
					? list.FirstOrDefault (peer => type.IsInstanceOfType (peer) && JNIEnv.IsSameObject (peer.handle, handle))
					: null;
			}
		}

		static Object CreatePeer (IntPtr handle, Type target)
		{
			Type? type = null;
			var cls = JNIEnv.GetObjectClass (handle);
			while (cls != IntPtr.Zero && type == null) {
				var bound = TypeManager.GetBoundType (JNIEnv.GetClassName (cls).Replace ('.', '/'));
				if (bound != null && target.IsAssignableFrom (bound))
					type = bound;
				var super = JNIEnv.GetSuperclass (cls);
				JNIEnv.DeleteLocalRef (cls);
				cls = super;
			}
			JNIEnv.DeleteLocalRef (cls);
			type ??= target;
			if (type.IsInterface || type.IsAbstract)
				type = TypeManager.GetInvokerType (type);
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			return (Object) Activator.CreateInstance (type, flags, null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null)!;
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (peers)
				peers [identity].Remove (this);
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}

		/// <summary>Java's <c>toString()</c>.</summary>
		public override unsafe string? ToString ()
		{
			if (handle == IntPtr.Zero)
				return base.ToString ();
			var s = _members.InstanceMethods.InvokeVirtual ("toString.()Ljava/lang/String;", this, null).l;
			try {
				return JNIEnv.GetString (s);
			} finally {
				JNIEnv.DeleteLocalRef (s);
			}
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>A Java exception thrown to C#: its Java class and message.</summary>
	public class Throwable : Exception {
		/// <summary>
		/// Unlike .NET for Android, where Java.Lang.Throwable is itself the bound peer of
		/// java/lang/Throwable and a Java exception arrives as the peer of its bound subclass, here
		/// every Java exception becomes this single Exception type, which keeps only a global
		/// reference and the class name.
		/// </summary>
		internal unsafe Throwable (IntPtr throwable) : base (Describe (throwable, out var className))
		{
			JavaClassName = className;
			Handle = JNIEnv.NewGlobalRef (throwable);
			JNIEnv.DeleteLocalRef (throwable);
		}

		/// <summary>The Java binary name of its class, e.g. <c>java.lang.IllegalStateException</c>.</summary>
		public string JavaClassName { get; }

		/// <summary>A global reference to the Java exception, thrown again if this one goes back to Java.</summary>
		internal IntPtr Handle { get; }

		static unsafe string Describe (IntPtr throwable, out string className)
		{
			className = JNIEnv.GetClassNameFromInstance (throwable);
			var cls = JNIEnv.GetObjectClass (throwable);
			var getMessage = JNIEnv.GetMethodID (cls, "getMessage", "()Ljava/lang/String;");
			JNIEnv.DeleteLocalRef (cls);
			var message = JNIEnv.Call (JNIEnv.CallMethodA, 'L', throwable, IntPtr.Zero, getMessage, null).l;
			var text = JNIEnv.GetString (message);
			JNIEnv.DeleteLocalRef (message);
			return text == null ? className : className + ": " + text;
		}
	}
}
