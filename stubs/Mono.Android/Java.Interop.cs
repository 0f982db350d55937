// Stand-in for Java.Interop: the member tables through which bindings call Java, and the JNI values they pass.
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {
	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
	}

	/// <summary>
	/// Carries only a handle, unlike Java.Interop's JniObjectReference, which also records whether
	/// the reference is local, global or weak global; here the caller must track that itself, as
	/// Java.Lang.Object does through its JniHandleOwnership argument.
	/// </summary>
	public readonly struct JniObjectReference {
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	/// <summary>A JNI jvalue, laid out as <see cref="JValue"/>.</summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue {
		[FieldOffset (0)] JValue value;

		/// <summary>
		/// Only bool, int, float and IntPtr constructors exist here, while Java.Interop's
		/// JniArgumentValue also takes the other primitives and a JniObjectReference, so a Java
		/// object is passed as its raw handle.
		/// </summary>
		public JniArgumentValue (bool value) => this.value = new JValue (value);

		public JniArgumentValue (int value) => this.value = new JValue (value);

		public JniArgumentValue (float value) : this ()
		{
			this.value.f = value;
		}

		public JniArgumentValue (IntPtr value) : this ()
		{
			this.value.l = value;
		}
	}

	public sealed class JniType {
		internal JniType (string name)
		{
			PeerReference = new JniObjectReference (JNIEnv.FindClass (name));
		}

		/// <summary>A global reference to the Java class.</summary>
		public JniObjectReference PeerReference { get; }
	}

	/// <summary>The members of one Java class, looked up by <c>name.signature</c> on first use.</summary>
	public unsafe class JniPeerMembers {
		readonly Lazy<JniType> jni_peer_type;
		readonly ConcurrentDictionary<string, IntPtr> ids = new ConcurrentDictionary<string, IntPtr> ();

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			jni_peer_type = new Lazy<JniType> (() => new JniType (jniPeerTypeName));
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public JniType JniPeerType => jni_peer_type.Value;
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		IntPtr Class => JniPeerType.PeerReference.Handle;

		IntPtr Id (string encodedMember, Func<IntPtr, string, string, IntPtr> lookup) =>
			ids.GetOrAdd (encodedMember, m => {
				int dot = m.IndexOf ('.');
				return lookup (Class, m.Substring (0, dot), m.Substring (dot + 1));
			});

		static char ReturnType (string encodedMember)
		{
			var type = encodedMember [encodedMember.IndexOf (')') + 1];
			return type == '[' ? 'L' : type;
		}

		JValue Invoke (int family, string encodedMember, IntPtr self, IntPtr cls, JniArgumentValue* parameters) =>
			JNIEnv.Call (family, ReturnType (encodedMember), self, cls, Id (encodedMember, family == JNIEnv.CallStaticMethodA ? JNIEnv.GetStaticMethodID : JNIEnv.GetMethodID), (JValue*) parameters);

		public sealed class JniInstanceMethods {
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			internal JValue InvokeVirtual (string encodedMember, IJavaPeerable self, JValue* parameters) =>
				members.Invoke (JNIEnv.CallMethodA, encodedMember, self.PeerReference.Handle, IntPtr.Zero, (JniArgumentValue*) parameters);

			JValue InvokeNonvirtual (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				members.Invoke (JNIEnv.CallNonvirtualMethodA, encodedMember, self.PeerReference.Handle, members.Class, parameters);

			/// <summary>
			/// A Java object not yet constructed: of this class, or, for a C# subclass, of the Java class made for it.
			/// <see cref="FinishCreateInstance"/> runs its constructor once the C# peer holds it.
			/// </summary>
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				var cls = declaringType == members.ManagedPeerType ? members.Class : TypeManager.GetJavaClass (declaringType);
				return new JniObjectReference (JNIEnv.AllocObject (cls));
			}

			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
				var cls = JNIEnv.GetObjectClass (self.PeerReference.Handle);
				try {
					var ctor = JNIEnv.GetMethodID (cls, "<init>", constructorSignature);
					JNIEnv.Call (JNIEnv.CallNonvirtualMethodA, 'V', self.PeerReference.Handle, cls, ctor, (JValue*) parameters);
				} finally {
					JNIEnv.DeleteLocalRef (cls);
				}
			}

			/// <summary>A new local reference to a new object of this class.</summary>
			internal IntPtr NewObject (string constructorSignature)
			{
				var self = JNIEnv.AllocObject (members.Class);
				JNIEnv.Call (JNIEnv.CallNonvirtualMethodA, 'V', self, members.Class, JNIEnv.GetMethodID (members.Class, "<init>", constructorSignature), null);
				return self;
			}

			public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				InvokeVirtual (encodedMember, self, (JValue*) parameters);

			public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				InvokeVirtual (encodedMember, self, (JValue*) parameters).i;

			public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				new JniObjectReference (InvokeVirtual (encodedMember, self, (JValue*) parameters).l);

			public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				InvokeNonvirtual (encodedMember, self, parameters);

			public bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				InvokeNonvirtual (encodedMember, self, parameters).z != 0;

			public int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				InvokeNonvirtual (encodedMember, self, parameters).i;

			public float InvokeNonvirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				InvokeNonvirtual (encodedMember, self, parameters).f;

			public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				new JniObjectReference (InvokeNonvirtual (encodedMember, self, parameters).l);
		}

		public sealed class JniInstanceFields {
			readonly JniPeerMembers members;

			internal JniInstanceFields (JniPeerMembers members)
			{
				this.members = members;
			}

			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) =>
				new JniObjectReference (JNIEnv.GetObjectField (self.PeerReference.Handle, members.Id (encodedMember, JNIEnv.GetFieldID)));

			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) =>
				JNIEnv.SetObjectField (self.PeerReference.Handle, members.Id (encodedMember, JNIEnv.GetFieldID), value.Handle);
		}

		public sealed class JniStaticMethods {
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) =>
				members.Invoke (JNIEnv.CallStaticMethodA, encodedMember, members.Class, IntPtr.Zero, parameters).z != 0;

			public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) =>
				members.Invoke (JNIEnv.CallStaticMethodA, encodedMember, members.Class, IntPtr.Zero, parameters);

			public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) =>
				members.Invoke (JNIEnv.CallStaticMethodA, encodedMember, members.Class, IntPtr.Zero, parameters).i;

			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) =>
				new JniObjectReference (members.Invoke (JNIEnv.CallStaticMethodA, encodedMember, members.Class, IntPtr.Zero, parameters).l);
		}

		public sealed class JniStaticFields {
			readonly JniPeerMembers members;

			internal JniStaticFields (JniPeerMembers members)
			{
				this.members = members;
			}

			public JniObjectReference GetObjectValue (string encodedMember) =>
				new JniObjectReference (JNIEnv.GetStaticObjectField (members.Class, members.Id (encodedMember, JNIEnv.GetStaticFieldID)));
		}
	}
}
