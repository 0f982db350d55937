// Stand-in for .NET for Android's JNIEnv: starts a JVM in-process through the JNI Invocation API and makes the JNI calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Android.Runtime {
	/// <summary>
	/// Unlike .NET for Android, where the app already runs inside Android's VM and JNIEnv only
	/// calls into it, this stub loads libjvm.so itself. It creates a JVM on the first call that
	/// needs one, and attaches later threads to that VM. The class path is the jar files beside the
	/// program and this assembly, plus the system Kotlin standard library jar.
	/// </summary>
	public static unsafe class JNIEnv {
		const int JNI_VERSION_1_8 = 0x00010008;

		[ThreadStatic] static IntPtr env;
		static IntPtr vm;
		static readonly object start_lock = new object ();

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMOption {
			public IntPtr OptionString;
			public IntPtr ExtraInfo;
		}

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMInitArgs {
			public int Version;
			public int NOptions;
			public JavaVMOption* Options;
			public byte IgnoreUnrecognized;
		}

		[StructLayout (LayoutKind.Sequential)]
		struct JNINativeMethod {
			public IntPtr Name;
			public IntPtr Signature;
			public IntPtr FnPtr;
		}

		/// <summary>The JNIEnv of this thread: the JVM is started on first use, other threads are attached.</summary>
		static IntPtr Env {
			get {
				if (env != IntPtr.Zero)
					return env;
				lock (start_lock) {
					if (vm == IntPtr.Zero)
						return env = StartJvm ();
				}
				IntPtr e;
				var attach = (delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) (*(IntPtr**) vm) [4];
				if (attach (vm, &e, IntPtr.Zero) != 0)
					throw new InvalidOperationException ("AttachCurrentThread failed");
				return env = e;
			}
		}

		static IntPtr StartJvm ()
		{
			// This check exists only in the stub. .NET for Android apps need no such environment
			// variable, because Android, not the process, starts the VM.
			if (Environment.GetEnvironmentVariable ("DOTNET_EnableAlternateStackCheck") != "1")
				throw new InvalidOperationException ("Start the process with DOTNET_EnableAlternateStackCheck=1 in its environment: the JVM's signal handlers kill it otherwise.");
			var lib = NativeLibrary.Load (FindLibJvm ());
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (lib, "JNI_CreateJavaVM");
			var dirs = new [] { AppContext.BaseDirectory, Path.GetDirectoryName (typeof (JNIEnv).Assembly.Location)! };
			var jars = dirs.SelectMany (d => Directory.GetFiles (d, "*.jar")).Select (Path.GetFullPath).Distinct ()
				.Append ("/usr/share/java/kotlin-stdlib.jar");
			var option = new JavaVMOption { OptionString = Marshal.StringToCoTaskMemUTF8 ("-Djava.class.path=" + string.Join (":", jars)) };
			var args = new JavaVMInitArgs { Version = JNI_VERSION_1_8, NOptions = 1, Options = &option, IgnoreUnrecognized = 0 };
			IntPtr jvm, e;
			int rc = create (&jvm, &e, &args);
			if (rc != 0)
				throw new InvalidOperationException ($"JNI_CreateJavaVM failed: {rc}");
			vm = jvm;
			return e;
		}

		/// <summary>libjvm.so of JAVA_HOME, else of the JDK whose javac is on PATH.</summary>
		static string FindLibJvm ()
		{
			var home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (string.IsNullOrEmpty (home)) {
				var javac = (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')
					.Select (d => Path.Combine (d, "javac")).FirstOrDefault (File.Exists)
					?? throw new InvalidOperationException ("No JDK: set JAVA_HOME or put javac on PATH");
				var target = new FileInfo (javac).ResolveLinkTarget (true)?.FullName ?? javac;
				home = Path.GetDirectoryName (Path.GetDirectoryName (target))!;
			}
			return Path.Combine (home, "lib", "server", "libjvm.so");
		}

		static IntPtr Fn (out IntPtr e, int index)
		{
			e = Env;
			return (*(IntPtr**) e) [index];
		}

		/// <summary>Throws a pending Java exception as a C# one.</summary>
		internal static void CheckException ()
		{
			var e = Env;
			var fn = *(IntPtr**) e;
			var throwable = ((delegate* unmanaged<IntPtr, IntPtr>) fn [15]) (e);
			if (throwable == IntPtr.Zero)
				return;
			((delegate* unmanaged<IntPtr, void>) fn [17]) (e);
			// Every pending Java exception comes out here as a plain Java.Lang.Throwable, after
			// ExceptionClear. .NET for Android instead gives the most specific bound type, such as
			// Java.Lang.IllegalStateException, so C# catch clauses for such types never match in
			// this stub.
			throw new global::Java.Lang.Throwable (throwable);
		}

		/// <summary>Makes a C# exception pending in Java, so that it reaches the Java caller of a callback.</summary>
		internal static void Throw (Exception exception)
		{
			var f = Fn (out var e, 13);
			if (exception is global::Java.Lang.Throwable t) {
				((delegate* unmanaged<IntPtr, IntPtr, int>) f) (e, t.Handle);
				return;
			}
			var message = Marshal.StringToCoTaskMemUTF8 (exception.ToString ());
			var cls = FindClass ("java/lang/RuntimeException");
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) Fn (out e, 14)) (e, cls, message);
			DeleteGlobalRef (cls);
			Marshal.FreeCoTaskMem (message);
		}

		internal static IntPtr FindClass (string name)
		{
			var utf8 = Marshal.StringToCoTaskMemUTF8 (name);
			var local = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (out var e, 6)) (e, utf8);
			Marshal.FreeCoTaskMem (utf8);
			CheckException ();
			var global = NewGlobalRef (local);
			DeleteLocalRef (local);
			return global;
		}

		internal static IntPtr GetSuperclass (IntPtr cls) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (out var e, 10)) (e, cls);

		public static IntPtr NewGlobalRef (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (out var e, 21)) (e, jobject);

		public static void DeleteGlobalRef (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (out var e, 22)) (e, jobject);

		public static void DeleteLocalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (out var e, 23)) (e, jobject);
		}

		internal static bool IsSameObject (IntPtr a, IntPtr b) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (out var e, 24)) (e, a, b) != 0;

		internal static IntPtr NewLocalRef (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (out var e, 25)) (e, jobject);

		internal static IntPtr AllocObject (IntPtr cls)
		{
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (out var e, 27)) (e, cls);
			CheckException ();
			return r;
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (out var e, 31)) (e, jobject);

		public static bool IsInstanceOf (IntPtr jobject, IntPtr cls) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (out var e, 32)) (e, jobject, cls) != 0;

		static IntPtr GetId (int index, IntPtr cls, string name, string signature)
		{
			var n = Marshal.StringToCoTaskMemUTF8 (name);
			var s = Marshal.StringToCoTaskMemUTF8 (signature);
			var id = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) Fn (out var e, index)) (e, cls, n, s);
			Marshal.FreeCoTaskMem (n);
			Marshal.FreeCoTaskMem (s);
			CheckException ();
			return id;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => GetId (33, kls, name, signature);

		internal static IntPtr GetFieldID (IntPtr kls, string name, string signature) => GetId (94, kls, name, signature);

		internal static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => GetId (113, kls, name, signature);

		internal static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => GetId (144, kls, name, signature);

		/// <summary>
		/// One JNI call of the family that starts at <paramref name="index"/> (its A form, taking a jvalue array):
		/// instance calls pass <paramref name="cls"/> only when nonvirtual, static calls pass the class as the object.
		/// The result comes back in the slot of its Java type.
		/// </summary>
		internal static JValue Call (int index, char returnType, IntPtr jobject, IntPtr cls, IntPtr id, JValue* args)
		{
			var f = Fn (out var e, index + "LZBCSIJFDV".IndexOf (returnType) * 3);
			JValue r = default;
			if (cls == IntPtr.Zero) {
				switch (returnType) {
				case 'L': r.l = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) f) (e, jobject, id, args); break;
				case 'Z': r.z = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) f) (e, jobject, id, args); break;
				case 'I': r.i = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) f) (e, jobject, id, args); break;
				case 'F': r.f = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, float>) f) (e, jobject, id, args); break;
				case 'V': ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) f) (e, jobject, id, args); break;
				default: throw new NotSupportedException ("Return type " + returnType);
				}
			} else {
				switch (returnType) {
				case 'L': r.l = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) f) (e, jobject, cls, id, args); break;
				case 'Z': r.z = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, byte>) f) (e, jobject, cls, id, args); break;
				case 'I': r.i = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, int>) f) (e, jobject, cls, id, args); break;
				case 'F': r.f = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, float>) f) (e, jobject, cls, id, args); break;
				case 'V': ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, void>) f) (e, jobject, cls, id, args); break;
				default: throw new NotSupportedException ("Return type " + returnType);
				}
			}
			CheckException ();
			return r;
		}

		internal const int CallMethodA = 36, CallNonvirtualMethodA = 66, CallStaticMethodA = 116;

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => Call (CallMethodA, 'I', jobject, IntPtr.Zero, jmethod, null).i;

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => Call (CallMethodA, 'Z', jobject, IntPtr.Zero, jmethod, null).z != 0;

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Call (CallMethodA, 'V', jobject, IntPtr.Zero, jmethod, null);

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (CallMethodA, 'V', jobject, IntPtr.Zero, jmethod, parms);

		internal static IntPtr GetObjectField (IntPtr jobject, IntPtr field) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn (out var e, 95)) (e, jobject, field);

		internal static void SetObjectField (IntPtr jobject, IntPtr field, IntPtr value) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) Fn (out var e, 104)) (e, jobject, field, value);

		internal static IntPtr GetStaticObjectField (IntPtr cls, IntPtr field) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn (out var e, 145)) (e, cls, field);

		public static IntPtr NewString (string? text)
		{
			if (text == null)
				return IntPtr.Zero;
			fixed (char* chars = text)
				return ((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Fn (out var e, 163)) (e, chars, text.Length);
		}

		internal static string? GetString (IntPtr jstring)
		{
			if (jstring == IntPtr.Zero)
				return null;
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (out var e, 164)) (e, jstring);
			var chars = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, char*>) Fn (out e, 165)) (e, jstring, IntPtr.Zero);
			var text = new string (chars, 0, length);
			((delegate* unmanaged<IntPtr, IntPtr, char*, void>) Fn (out e, 166)) (e, jstring, chars);
			return text;
		}

		/// <summary>The Java elements of an array: an int[] for a Java int[], else the C# peers of its objects.</summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (out var e, 171)) (e, array_ptr);
			Array result;
			// Only int is read as a primitive array here. .NET for Android also reads Java arrays
			// of the other primitive types, such as bool, byte, char, long and double. This stub
			// instead sends any other element type through GetObject one element at a time, as if
			// the array held objects.
			if (element_type == typeof (int)) {
				var ints = new int [length];
				fixed (int* buffer = ints)
					((delegate* unmanaged<IntPtr, IntPtr, int, int, int*, void>) Fn (out e, 203)) (e, array_ptr, 0, length, buffer);
				result = ints;
			} else {
				result = Array.CreateInstance (element_type, length);
				for (int i = 0; i < length; i++) {
					var item = ((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Fn (out e, 173)) (e, array_ptr, i);
					result.SetValue (global::Java.Lang.Object.GetObject (item, JniHandleOwnership.TransferLocalRef, element_type), i);
				}
			}
			global::Java.Lang.Object.Release (array_ptr, transfer);
			return result;
		}

		/// <summary>A new local reference to a Java String[].</summary>
		internal static IntPtr NewArray (IList<string> items)
		{
			var cls = FindClass ("java/lang/String");
			var array = ((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) Fn (out var e, 172)) (e, items.Count, cls, IntPtr.Zero);
			DeleteGlobalRef (cls);
			for (int i = 0; i < items.Count; i++) {
				var item = NewString (items [i]);
				((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) Fn (out e, 174)) (e, array, i, item);
				DeleteLocalRef (item);
			}
			return array;
		}

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : NewLocalRef (value.Handle);

		/// <summary>The Java binary name of the object's class, e.g. <c>java.lang.String</c>.</summary>
		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			var cls = GetObjectClass (jobject);
			var name = GetClassName (cls);
			DeleteLocalRef (cls);
			return name;
		}

		internal static string GetClassName (IntPtr cls)
		{
			var javaLangClass = GetObjectClass (cls);
			var getName = GetMethodID (javaLangClass, "getName", "()Ljava/lang/String;");
			DeleteLocalRef (javaLangClass);
			var name = Call (CallMethodA, 'L', cls, IntPtr.Zero, getName, null).l;
			var text = GetString (name)!;
			DeleteLocalRef (name);
			return text;
		}

		/// <summary>Binds the native methods of a class to the C# delegates that carry them.</summary>
		internal static void RegisterNatives (IntPtr cls, IList<(string Name, string Signature, Delegate Callback)> methods)
		{
			var natives = stackalloc JNINativeMethod [methods.Count];
			for (int i = 0; i < methods.Count; i++) {
				natives [i].Name = Marshal.StringToCoTaskMemUTF8 (methods [i].Name);
				natives [i].Signature = Marshal.StringToCoTaskMemUTF8 (methods [i].Signature);
				natives [i].FnPtr = Marshal.GetFunctionPointerForDelegate (methods [i].Callback);
			}
			((delegate* unmanaged<IntPtr, IntPtr, JNINativeMethod*, int, int>) Fn (out var e, 215)) (e, cls, natives, methods.Count);
			for (int i = 0; i < methods.Count; i++) {
				Marshal.FreeCoTaskMem (natives [i].Name);
				Marshal.FreeCoTaskMem (natives [i].Signature);
			}
			CheckException ();
		}
	}
}
