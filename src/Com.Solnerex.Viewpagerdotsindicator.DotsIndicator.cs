/*
 * Binds the concrete Java dots indicator view so C# can construct it, read and set its selected
 * dot colour, and call its dot maintenance members. Every constructor follows one pattern. It
 * returns early if a Java peer already exists; otherwise it allocates the Java object, adopts its
 * local reference, runs the matching Java constructor, and keeps the managed arguments alive for
 * the whole call. Members reach Java through the static _members table. The abstract overrides are
 * called virtually, and the colour accessors and the deprecated setter nonvirtually. The
 * name-plus-signature strings must match the Java declarations exactly, or the method lookup fails
 * at run time.
 */
namespace Com.Solnerex.Viewpagerdotsindicator
{

	[global::Android.Runtime.Register ("com/solnerex/viewpagerdotsindicator/DotsIndicator", DoNotGenerateAcw=true)]
	public sealed partial class DotsIndicator : global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator {
		/// <summary>
		/// JNI handle of the DotsIndicator Java class, shared by all instances.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Static because the cached class and method IDs are the same for every instance; new
		/// hides the base class table so lookups here resolve against DotsIndicator.
		/// </summary>
		static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solnerex/viewpagerdotsindicator/DotsIndicator", typeof (DotsIndicator));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports to the Java.Lang.Object base which Java class and
		/// managed type this binding describes.
		/// </summary>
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
		/// Wraps an existing Java reference, such as one returned from a Java call, without
		/// constructing anything.
		/// </summary>
		internal DotsIndicator (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DotsIndicator (global::Android.Content.Context context) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Set when Java created the object first and is activating this managed peer; in that
			// case no second Java instance may be made.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// context is not declared nullable, yet a null is still sent as a Java null rather
				// than throwing here.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : context.Handle);
				// The cast to object calls System.Object.GetType, because this class's own GetType
				// is the bound Java getType and returns an indicator Type, not a System.Type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				// TransferLocalRef lets the peer take over the local reference;
				// FinishCreateInstance needs that handle already set because it is passed this.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe DotsIndicator (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : context.Handle);
				// IAttributeSet is an interface, so it is cast to Java.Lang.Object to reach its
				// handle; a null attrs becomes a Java null.
				__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				// Both objects appear in the argument block only as raw handles, so they must stay
				// reachable until FinishCreateInstance returns.
				global::System.GC.KeepAlive (attrs);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe DotsIndicator (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : context.Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is passed as a plain int, with no checking on this side.
				__args [2] = new global::Java.Interop.JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// The colour is an int on both sides; the getter and setter call the Java accessors
		/// nonvirtually, so the DotsIndicator implementations run whatever the object's runtime
		/// Java class is.
		/// </summary>
		public unsafe int SelectedDotColor {
			[global::Android.Runtime.Register ("getSelectedDotColor", "()I", "")]
			get {
				const string __id = "getSelectedDotColor.()I";
				try {
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setSelectedDotColor", "(I)V", "")]
			set {
				const string __id = "setSelectedDotColor.(I)V";
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("addDot", "(I)V", "")]
		public override unsafe void AddDot (int index)
		{
			const string __id = "addDot.(I)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (index);
			// Abstract invocation dispatches virtually through Java, so the implementation of the
			// object's actual Java class runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[global::Android.Runtime.Register ("buildOnPageChangedListener", "()Lcom/solnerex/viewpagerdotsindicator/OnPageChangeListenerHelper;", "")]
		public override unsafe global::Com.Solnerex.Viewpagerdotsindicator.OnPageChangeListenerHelper? BuildOnPageChangedListener ()
		{
			const string __id = "buildOnPageChangedListener.()Lcom/solnerex/viewpagerdotsindicator/OnPageChangeListenerHelper;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// A null Java result gives null; otherwise GetObject reuses or creates a managed
				// peer, which for the abstract helper type is its invoker when no managed subclass
				// matches.
				return global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.OnPageChangeListenerHelper> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("getType", "()Lcom/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Type;", "")]
		public override unsafe global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type GetType ()
		{
			const string __id = "getType.()Lcom/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Type;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("refreshDotColor", "(I)V", "")]
		public override unsafe void RefreshDotColor (int index)
		{
			const string __id = "refreshDotColor.(I)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (index);
			// The index is forwarded with no range check on this side.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[global::Android.Runtime.Register ("removeDot", "()V", "")]
		public override unsafe void RemoveDot ()
		{
			const string __id = "removeDot.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Marked Obsolete, so C# callers get a warning; it calls setSelectedPointColor
		/// nonvirtually with the colour as an int.
		/// </summary>
		[global::Android.Runtime.Register ("setSelectedPointColor", "(I)V", "")]
		[global::System.Obsolete (@"deprecated")]
		public unsafe void SetSelectedPointColor (int color)
		{
			const string __id = "setSelectedPointColor.(I)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (color);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// A C# const, so its value is copied into calling assemblies when they compile and is not
		/// read from Java at run time; a different Java value would not reach them until they are
		/// rebuilt against a new constant.
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_WIDTH_FACTOR")]
		public const float DefaultWidthFactor = 2.5f;
	}
}
