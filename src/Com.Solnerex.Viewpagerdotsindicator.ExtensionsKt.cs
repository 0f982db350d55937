/*
 * Exposes static Java helper methods that take a pager, or a view and a drawable, converting each
 * argument to a JNI handle and calling the matching static method on the Java class. No instance
 * is needed, because every call goes through _members.StaticMethods with a name-plus-signature
 * string. Boolean results come back as JNI booleans converted to bool. Managed arguments are kept
 * alive in finally blocks until each call returns, since only their raw handles are passed.
 */
namespace Com.Solnerex.Viewpagerdotsindicator
{

	[global::Android.Runtime.Register ("com/solnerex/viewpagerdotsindicator/ExtensionsKt", DoNotGenerateAcw=true)]
	public sealed class ExtensionsKt : global::Java.Lang.Object {
		/// <summary>
		/// Hidden with new to shadow the inherited class_ref; returns the JNI handle of the Java
		/// helper class.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Keyed by the Java class name; every method here uses its StaticMethods cache.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solnerex/viewpagerdotsindicator/ExtensionsKt", typeof (ExtensionsKt));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor takes an existing Java reference, so an instance can only wrap one
		/// and never creates a Java object.
		/// </summary>
		internal ExtensionsKt (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The ViewPager and ViewPager2 overloads are chosen by C# overload resolution on the
		/// argument's static type; a bare null literal matches both and does not compile without a
		/// cast.
		/// </summary>
		[global::Android.Runtime.Register ("isEmpty", "(Landroidx/viewpager/widget/ViewPager;)Z", "")]
		public static unsafe bool IsEmpty (global::AndroidX.ViewPager.Widget.ViewPager? obj)
		{
			const string __id = "isEmpty.(Landroidx/viewpager/widget/ViewPager;)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null pager is sent as a Java null, and the Java method decides what that
				// means.
				__args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : obj.Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		[global::Android.Runtime.Register ("isEmpty", "(Landroidx/viewpager2/widget/ViewPager2;)Z", "")]
		public static unsafe bool IsEmpty (global::AndroidX.ViewPager2.Widget.ViewPager2? obj)
		{
			// Same call shape as the ViewPager overload, but the signature string names
			// ViewPager2, so it resolves to a different Java method.
			const string __id = "isEmpty.(Landroidx/viewpager2/widget/ViewPager2;)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : obj.Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		[global::Android.Runtime.Register ("isNotEmpty", "(Landroidx/viewpager/widget/ViewPager;)Z", "")]
		public static unsafe bool IsNotEmpty (global::AndroidX.ViewPager.Widget.ViewPager? obj)
		{
			const string __id = "isNotEmpty.(Landroidx/viewpager/widget/ViewPager;)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : obj.Handle);
				// Calls the Java isNotEmpty directly rather than negating IsEmpty, so the result
				// comes from that Java method alone.
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		[global::Android.Runtime.Register ("isNotEmpty", "(Landroidx/viewpager2/widget/ViewPager2;)Z", "")]
		public static unsafe bool IsNotEmpty (global::AndroidX.ViewPager2.Widget.ViewPager2? obj)
		{
			const string __id = "isNotEmpty.(Landroidx/viewpager2/widget/ViewPager2;)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : obj.Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		[global::Android.Runtime.Register ("setBackgroundCompat", "(Landroid/view/View;Landroid/graphics/drawable/Drawable;)V", "")]
		public static unsafe void SetBackgroundCompat (global::Android.Views.View? obj, global::Android.Graphics.Drawables.Drawable? background)
		{
			const string __id = "setBackgroundCompat.(Landroid/view/View;Landroid/graphics/drawable/Drawable;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : obj.Handle);
				// Either argument may be null; each becomes a Java null independently, and the
				// Java method receives them in view-then-drawable order.
				__args [1] = new global::Java.Interop.JniArgumentValue ((background == null) ? global::System.IntPtr.Zero : background.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (obj);
				global::System.GC.KeepAlive (background);
			}
		}
	}
}
