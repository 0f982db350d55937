// Stand-in for .NET for Android's Android.Runtime: the attributes, handles and helpers that bindings use.
using System;
using System.Collections;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;

namespace Android.Runtime {
	/// <summary>The Java name of a bound type, or the Java name, signature and connector of a bound member.</summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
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
		public string? Signature { get; }
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	/// <summary>A JNI jvalue: one argument of a call, in the slot of its Java type.</summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {
		[FieldOffset (0)] internal byte z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal IntPtr l;

		/// <summary>
		/// In this stub JValue has constructors only for bool, int and Java objects, while .NET for
		/// Android also has them for sbyte, char, short, long, float and double.
		/// </summary>
		public JValue (bool value) : this ()
		{
			z = value ? (byte) 1 : (byte) 0;
		}

		public JValue (int value) : this ()
		{
			i = value;
		}

		public JValue (IJavaObject? value) : this ()
		{
			l = value?.Handle ?? IntPtr.Zero;
		}
	}

	public static class JNINativeWrapper {
		/// <summary>The same callback, with a C# exception made pending in Java instead of crossing the JNI frame.</summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			var invoke = dlg.GetType ().GetMethod ("Invoke")!;
			var parameters = invoke.GetParameters ().Select (p => Expression.Parameter (p.ParameterType, p.Name)).ToArray ();
			var exception = Expression.Parameter (typeof (Exception), "e");
			var body = Expression.TryCatch (
				Expression.Invoke (Expression.Constant (dlg), parameters),
				Expression.Catch (exception, Expression.Block (
					Expression.Call (typeof (JNIEnv).GetMethod ("Throw", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)!, exception),
					Expression.Default (invoke.ReturnType))));
			return Expression.Lambda (dlg.GetType (), body, parameters).Compile ();
		}
	}

	public class XAPeerMembers : global::Java.Interop.JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	/// <summary>A C# IList over a java.util.ArrayList: each call is a call of the Java list.</summary>
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList : global::Java.Lang.Object, IList {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("java/util/ArrayList", typeof (JavaList));

		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public static JavaList? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaList (handle, transfer);

		/// <summary>A new local reference to a Java list holding the items.</summary>
		public static IntPtr ToLocalJniHandle (IList? items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is JavaList list)
				return JNIEnv.ToLocalJniHandle (list);
			using var copy = new JavaList (_members.InstanceMethods.NewObject ("()V"), JniHandleOwnership.TransferLocalRef);
			foreach (var item in items)
				copy.Add (item);
			return JNIEnv.ToLocalJniHandle (copy);
		}

		unsafe JValue Invoke (string id, params JValue [] args)
		{
			fixed (JValue* a = args)
				return _members.InstanceMethods.InvokeVirtual (id, this, a);
		}

		/// <summary>
		/// Anything that is not a Java peer is refused here with NotSupportedException. The .NET
		/// for Android JavaList also stores strings, numbers and other convertible C# values by
		/// turning them into Java objects.
		/// </summary>
		static JValue ToJava (object? value) => value switch {
			null => default,
			IJavaObject o => new JValue (o),
			_ => throw new NotSupportedException ("Only Java objects go into a JavaList: " + value.GetType ()),
		};

		object? FromJava (JValue value) => GetObject<global::Java.Lang.Object> (value.l, JniHandleOwnership.TransferLocalRef);

		public object? this [int index] {
			get => FromJava (Invoke ("get.(I)Ljava/lang/Object;", new JValue (index)));
			set => JNIEnv.DeleteLocalRef (Invoke ("set.(ILjava/lang/Object;)Ljava/lang/Object;", new JValue (index), ToJava (value)).l);
		}

		public int Count => Invoke ("size.()I").i;
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => this;

		public int Add (object? value)
		{
			Invoke ("add.(Ljava/lang/Object;)Z", ToJava (value));
			return Count - 1;
		}

		public void Clear () => Invoke ("clear.()V");

		public bool Contains (object? value) => IndexOf (value) >= 0;

		public int IndexOf (object? value) => Invoke ("indexOf.(Ljava/lang/Object;)I", ToJava (value)).i;

		public void Insert (int index, object? value) => Invoke ("add.(ILjava/lang/Object;)V", new JValue (index), ToJava (value));

		public void Remove (object? value) => Invoke ("remove.(Ljava/lang/Object;)Z", ToJava (value));

		public void RemoveAt (int index) => JNIEnv.DeleteLocalRef (Invoke ("remove.(I)Ljava/lang/Object;", new JValue (index)).l);

		public void CopyTo (Array array, int index)
		{
			for (int i = 0; i < Count; i++)
				array.SetValue (this [i], index + i);
		}

		public IEnumerator GetEnumerator ()
		{
			for (int i = 0; i < Count; i++)
				yield return this [i];
		}
	}
}
