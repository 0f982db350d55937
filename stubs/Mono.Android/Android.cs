// Stand-in for .NET for Android's peers of the Android classes that the binding and its users call: only those members.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Android.App {
	public static class Application {
		static global::Android.Content.Context? context;

		/// <summary>The app's context, made by the stand-in on first use.</summary>
		public static global::Android.Content.Context Context {
			get {
				// On first use this stub makes a new object through the no-argument constructor of
				// android/content/Context. On Android, Application.Context is the context of the
				// running app, and this getter never creates it.
				lock (typeof (Application))
					return context ??= new global::Android.Content.Context ();
			}
		}
	}
}

namespace Android.Content {
	[global::Android.Runtime.Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/Context", typeof (Context));

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal unsafe Context () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}

namespace Android.Util {
	[global::Android.Runtime.Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public partial interface IAttributeSet : IJavaObject, IDisposable, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("android/util/AttributeSet", DoNotGenerateAcw=true)]
	internal class IAttributeSetInvoker : global::Java.Lang.Object, IAttributeSet {
		public IAttributeSetInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[global::Android.Runtime.Register ("android/util/Xml", DoNotGenerateAcw=true)]
	public sealed class Xml : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/util/Xml", typeof (Xml));

		internal Xml (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>The attributes of the reader's element (its local names and values), as a layout file gives them to a view.</summary>
		public static unsafe IAttributeSet? AsAttributeSet (global::System.Xml.XmlReader parser)
		{
			parser.MoveToContent ();
			var names = new List<string> ();
			var values = new List<string> ();
			for (bool more = parser.MoveToFirstAttribute (); more; more = parser.MoveToNextAttribute ()) {
				if (parser.Prefix == "xmlns" || parser.Name == "xmlns")
					continue;
				names.Add (parser.LocalName);
				values.Add (parser.Value);
			}
			parser.MoveToElement ();
			IntPtr native_names = JNIEnv.NewArray (names);
			IntPtr native_values = JNIEnv.NewArray (values);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_names);
				__args [1] = new JniArgumentValue (native_values);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("asAttributeSet.([Ljava/lang/String;[Ljava/lang/String;)Landroid/util/AttributeSet;", __args);
				return global::Java.Lang.Object.GetObject<IAttributeSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_names);
				JNIEnv.DeleteLocalRef (native_values);
			}
		}
	}
}

namespace Android.Views {
	[global::Android.Runtime.Register ("android/view/View", DoNotGenerateAcw=true)]
	public class View : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/View", typeof (View));

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("performClick", "()Z", "")]
		public unsafe bool PerformClick ()
		{
			// In this stub PerformClick is non-virtual and calls through
			// InvokeNonvirtualBooleanMethod. .NET for Android declares it virtual and calls
			// through InvokeVirtualBooleanMethod.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("performClick.()Z", this, null);
		}
	}

	[global::Android.Runtime.Register ("android/view/ViewGroup", DoNotGenerateAcw=true)]
	public class ViewGroup : View {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/ViewGroup", typeof (ViewGroup));

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int ChildCount {
			[global::Android.Runtime.Register ("getChildCount", "()I", "")]
			get { return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getChildCount.()I", this, null); }
		}

		[global::Android.Runtime.Register ("getChildAt", "(I)Landroid/view/View;", "")]
		public unsafe View? GetChildAt (int index)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getChildAt.(I)Landroid/view/View;", this, __args);
			return global::Java.Lang.Object.GetObject<View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Android.Widget {
	[global::Android.Runtime.Register ("android/widget/FrameLayout", DoNotGenerateAcw=true)]
	public class FrameLayout : global::Android.Views.ViewGroup {
		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.Graphics.Drawables {
	[global::Android.Runtime.Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw=true)]
	public class Drawable : global::Java.Lang.Object {
		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("android/graphics/drawable/GradientDrawable", DoNotGenerateAcw=true)]
	public class GradientDrawable : Drawable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/drawable/GradientDrawable", typeof (GradientDrawable));

		protected GradientDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GradientDrawable () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("setColor", "(I)V", "")]
		public unsafe void SetColor (int argb)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (argb);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setColor.(I)V", this, __args);
		}
	}
}

namespace Kotlin.Jvm.Internal {
	[global::Android.Runtime.Register ("kotlin/jvm/internal/DefaultConstructorMarker", DoNotGenerateAcw=true)]
	public sealed class DefaultConstructorMarker : global::Java.Lang.Object {
		internal DefaultConstructorMarker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
