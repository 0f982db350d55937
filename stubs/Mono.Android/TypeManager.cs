// Stand-in for .NET for Android's type manager: finds the C# type bound to a Java class, and makes the Java class of a C# subclass.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Android.Runtime;
using Java.Interop;

static class TypeManager {
	static readonly Dictionary<string, Type> bound_types = new Dictionary<string, Type> ();
	static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
	static readonly Dictionary<Type, IntPtr> java_classes = new Dictionary<Type, IntPtr> ();
	static readonly List<Delegate> callbacks = new List<Delegate> ();
	static readonly JniPeerMembers acw_members = new XAPeerMembers ("mono/android/Acw", typeof (TypeManager));

	/// <summary>The C# type that <c>[Register]</c> binds to a Java class (its JNI name), not counting invokers.</summary>
	internal static Type? GetBoundType (string jniName)
	{
		lock (bound_types) {
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
				if (!scanned.Add (assembly) || (assembly != typeof (TypeManager).Assembly && !assembly.GetReferencedAssemblies ().Any (a => a.Name == "Mono.Android")))
					continue;
				foreach (var type in assembly.GetTypes ()) {
					var register = type.GetCustomAttribute<RegisterAttribute> (false);
					if (register != null && !type.Name.EndsWith ("Invoker"))
						bound_types.TryAdd (register.Name, type);
				}
			}
			return bound_types.GetValueOrDefault (jniName);
		}
	}

	/// <summary>The concrete type that stands for a Java object of an interface or abstract class.</summary>
	internal static Type GetInvokerType (Type type)
	{
		var name = type.IsInterface ? type.GetCustomAttribute<RegisterAttribute> ()?.Connector?.Replace ('/', '+') : type.FullName + "Invoker";
		return (name == null ? null : type.Assembly.GetType (name)) ?? throw new InvalidOperationException ("No invoker for " + type);
	}

	static string JavaName (Type type) => type.GetCustomAttribute<RegisterAttribute> (false)!.Name.Replace ('/', '.').Replace ('$', '.');

	static bool HasConnector (MethodInfo method) => method.GetCustomAttribute<RegisterAttribute> ()?.Connector is { Length: > 0 };

	/// <summary>
	/// The Java class of a C# class that derives from a bound class or implements bound interfaces, made on first use:
	/// it extends the nearest bound base, implements the bound interfaces, has each <c>[Register]</c> constructor of that base, and
	/// each <c>[Register]</c> member that the C# class overrides or implements calls a native method bound to its connector.
	/// </summary>
	internal static IntPtr GetJavaClass (Type type)
	{
		lock (java_classes) {
			if (java_classes.TryGetValue (type, out var cls))
				return cls;
			var baseType = type.BaseType!;
			while (baseType.GetCustomAttribute<RegisterAttribute> (false) == null)
				baseType = baseType.BaseType!;
			var interfaces = type.GetInterfaces ().Where (i => i.GetCustomAttribute<RegisterAttribute> () != null).ToList ();
			var registered = new List<MethodInfo> ();
			for (var t = type; t != baseType; t = t.BaseType!)
				foreach (var method in t.GetMethods (BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
					var declared = method.GetBaseDefinition ();
					if (declared != method && HasConnector (declared) && !registered.Contains (declared))
						registered.Add (declared);
				}
			registered.AddRange (interfaces.SelectMany (i => i.GetMethods ()).Where (HasConnector));

			var className = "acw." + Regex.Replace (type.FullName!, @"[^\w.]", "_");
			var simpleName = className.Substring (className.LastIndexOf ('.') + 1);
			var java = new StringBuilder ();
			java.Append ($"package {className.Substring (0, className.LastIndexOf ('.'))};\n");
			java.Append ($"public class {simpleName} extends {JavaName (baseType)}");
			if (interfaces.Count > 0)
				java.Append (" implements ").Append (string.Join (", ", interfaces.Select (JavaName)));
			java.Append (" {\n");
			foreach (var constructor in baseType.GetConstructors (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				if (constructor.GetCustomAttribute<RegisterAttribute> () is { Name: ".ctor" } ctorRegister) {
					var ctor = Signature (ctorRegister.Signature!);
					java.Append ($"\tpublic {simpleName} ({ctor.Parameters}) {{ super ({ctor.Arguments}); }}\n");
				}
			var natives = new List<(string Name, string Signature, Delegate Callback)> ();
			foreach (var method in registered) {
				var register = method.GetCustomAttribute<RegisterAttribute> ()!;
				var connector = register.Connector!.Split (':');
				var connectorType = connector.Length > 1 ? Type.GetType (connector [1].Replace ('/', '+'), true)! : method.DeclaringType!;
				var getHandler = connectorType.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)!;
				natives.Add (("n_" + register.Name, register.Signature!, (Delegate) getHandler.Invoke (null, null)!));
				var s = Signature (register.Signature!);
				var call = $"n_{register.Name} ({s.Arguments});";
				java.Append ($"\tpublic {s.Return} {register.Name} ({s.Parameters}) {{ {(s.Return == "void" ? call : "return " + call)} }}\n");
				java.Append ($"\tprivate native {s.Return} n_{register.Name} ({s.Parameters});\n");
			}
			java.Append ("}\n");

			cls = Compile (className, java.ToString ());
			JNIEnv.RegisterNatives (cls, natives);
			callbacks.AddRange (natives.Select (n => n.Callback));
			return java_classes [type] = cls;
		}
	}

	static unsafe IntPtr Compile (string className, string source)
	{
		var name = JNIEnv.NewString (className);
		var text = JNIEnv.NewString (source);
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (name);
			__args [1] = new JniArgumentValue (text);
			var local = acw_members.StaticMethods.InvokeObjectMethod ("compile.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/Class;", __args).Handle;
			var global = JNIEnv.NewGlobalRef (local);
			JNIEnv.DeleteLocalRef (local);
			return global;
		} finally {
			JNIEnv.DeleteLocalRef (name);
			JNIEnv.DeleteLocalRef (text);
		}
	}

	/// <summary>A JNI method signature as Java source: its parameter list, the arguments passing them on, its return type.</summary>
	static (string Parameters, string Arguments, string Return) Signature (string signature)
	{
		var types = new List<string> ();
		int i = 1;
		while (signature [i] != ')')
			types.Add (JavaType (signature, ref i));
		i++;
		var returnType = JavaType (signature, ref i);
		return (string.Join (", ", types.Select ((t, n) => $"{t} p{n}")), string.Join (", ", types.Select ((t, n) => $"p{n}")), returnType);
	}

	static string JavaType (string signature, ref int i)
	{
		switch (signature [i++]) {
		case '[':
			return JavaType (signature, ref i) + "[]";
		case 'L':
			int end = signature.IndexOf (';', i);
			var name = signature.Substring (i, end - i).Replace ('/', '.').Replace ('$', '.');
			i = end + 1;
			return name;
		case 'Z': return "boolean";
		case 'B': return "byte";
		case 'C': return "char";
		case 'S': return "short";
		case 'I': return "int";
		case 'J': return "long";
		case 'F': return "float";
		case 'D': return "double";
		default: return "void";
		}
	}
}
