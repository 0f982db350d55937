/*
 * Makes a Java dots-indicator view, its nested pager interface, a style enum and a companion class
 * usable from .NET through JNI peers. Each call on BaseDotsIndicator packs its arguments into JNI
 * values and invokes the Java member by its name-and-signature id through the static _members
 * table. Any returned reference is wrapped as a managed peer. In the other direction, Java reaches
 * the five abstract members through lazily cached delegates, which find the managed instance and
 * run its override. IPagerInvoker lets any Java object implementing the pager interface act as
 * IPager, and Type mirrors a Java enum that is read from Java on every access.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Solnerex.Viewpagerdotsindicator {
	[global::Android.Runtime.Register ("com/solnerex/viewpagerdotsindicator/BaseDotsIndicator", DoNotGenerateAcw=true)]
	public abstract partial class BaseDotsIndicator : global::Android.Widget.FrameLayout {

		
		/// <summary>
		/// Registered under the Java constant's name. Because it is a C# const, its value is copied
		/// into every assembly that reads it, so those callers only see a change after they are
		/// rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_POINT_COLOR")]
		public const int DefaultPointColor = -16711681;
		/// <summary>
		/// Holds the marshaling delegate that lets Java call AddDot. It starts null and
		/// GetAddDot_IHandler fills it on first request. After that the same delegate is handed out
		/// for the life of the process, and the four fields below work the same way for their own
		/// methods.
		/// </summary>
		static Delegate? cb_addDot_I;
		static Delegate? cb_buildOnPageChangedListener;
		static Delegate? cb_getType;
		static Delegate? cb_refreshDotColor_I;
		static Delegate? cb_removeDot;

		/// <summary>
		/// Handle of the Java class this type is bound to, read from _members. It is declared new,
		/// so it hides the inherited class_ref of the FrameLayout binding instead of overriding it.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
	}

		/// <summary>
		/// Hands the base peer machinery this type's member table, so lookups made through
		/// inherited helpers resolve against this binding's Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle this binding sits at, paired with ThresholdType below. The
		/// base peer machinery compares these against an instance's actual type when it decides how
		/// to dispatch calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in _members, the partner of ThresholdClass above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed wrapper is needed. The
		/// transfer flag says whether the wrapper takes ownership of javaReference, and no Java
		/// constructor runs on this path.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected BaseDotsIndicator (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/constructor[@name='BaseDotsIndicator' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe BaseDotsIndicator (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means Java created the object first and is now building its managed
			// peer. Calling the Java constructor again would create a second Java object, so
			// returning here keeps exactly one Java object per peer.
			if (Handle != IntPtr.Zero)
				return;
		
			// StartCreateInstance produces the Java object for the runtime type, and SetHandle
			// binds it to this peer, taking over the local reference. FinishCreateInstance then
			// completes construction with the same signature and arguments. Finish needs the
			// handle already set, so the three steps must stay in this order.
			try {
				// A null context is not rejected here; it goes to Java as a null reference
				// (IntPtr.Zero).
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				// The cast to object is required because this class declares its own abstract
				// GetType, which returns the Java Type enum. ((object) this).GetType() reaches
				// System.Object's method and yields the runtime System.Type, so a managed subclass
				// is created as its own registered class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the managed context reachable until the Java constructor has returned, so
				// it cannot be collected while Java still uses the raw handle taken from it.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/constructor[@name='BaseDotsIndicator' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe BaseDotsIndicator (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the one-argument constructor. A null attrs is sent to Java as a
			// null reference.
			if (Handle != IntPtr.Zero)
				return;
		
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				// attrs is typed as an interface, so it is cast to Java.Lang.Object to reach its
				// handle. That cast throws InvalidCastException for any IAttributeSet
				// implementation that is not a Java.Lang.Object peer.
				__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Both reference arguments stay reachable until the Java constructor finishes.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/constructor[@name='BaseDotsIndicator' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe BaseDotsIndicator (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Adds defStyleAttr to the two-argument form. The early exit and the start/set/finish
			// order match the one-argument constructor.
			if (Handle != IntPtr.Zero)
				return;
		
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// The style attribute is a plain int and is forwarded unchanged. No check for zero
				// or for an invalid id is made here.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				// Only the two reference arguments need KeepAlive; defStyleAttr is a value and has
				// nothing to collect.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/field[@name='dots']"
		[global::Android.Runtime.Register ("dots")]
		protected global::System.Collections.IList Dots {
			// Reads the Java field directly by name and type, without going through a getter. The
			// returned local reference is wrapped as a JavaList that takes ownership of it, and
			// each read builds a new wrapper over whatever list the field holds at that moment.
			get {
				const string __id = "dots.Ljava/util/ArrayList;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// ToLocalJniHandle turns the managed list into a JNI local reference, which is then
			// stored in the field. The local reference is deleted in finally even if SetValue
			// throws, and the field keeps its own reference, so the stored list survives the
			// deletion.
			set {
				const string __id = "dots.Ljava/util/ArrayList;";
			
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/field[@name='dotsClickable']"
		public unsafe bool DotsClickable {
			// Both accessors call the Java getter and setter non-virtually. The implementation
			// declared on this Java class therefore runs even when a Java subclass overrides
			// getDotsClickable or setDotsClickable.
			[global::Android.Runtime.Register ("getDotsClickable", "()Z", "")]
			get {
				const string __id = "getDotsClickable.()Z";
			
				// The getter takes no Java parameters, so a null argument pointer is passed.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}

			[global::Android.Runtime.Register ("setDotsClickable", "(Z)V", "")]
			set {
				const string __id = "setDotsClickable.(Z)V";
				// The argument buffer is stack-allocated and sized to the single parameter, so it
				// only lives for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/field[@name='dotsColor']"
		public unsafe int DotsColor {
			// Same non-virtual accessor pattern as DotsClickable, carrying an int color. Every int
			// value is sent to Java as given, with no range check here.
			[global::Android.Runtime.Register ("getDotsColor", "()I", "")]
			get {
				const string __id = "getDotsColor.()I";
			
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}

			[global::Android.Runtime.Register ("setDotsColor", "(I)V", "")]
			set {
				const string __id = "setDotsColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/field[@name='dotsCornerRadius']"
		protected unsafe float DotsCornerRadius {
			[global::Android.Runtime.Register ("getDotsCornerRadius", "()F", "")]
			get {
				const string __id = "getDotsCornerRadius.()F";
			
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}

			[global::Android.Runtime.Register ("setDotsCornerRadius", "(F)V", "")]
			set {
				const string __id = "setDotsCornerRadius.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/field[@name='dotsSize']"
		protected unsafe float DotsSize {
			// Protected float accessor over getDotsSize and setDotsSize. Any unit conversion
			// happens on the Java side, not here.
			[global::Android.Runtime.Register ("getDotsSize", "()F", "")]
			get {
				const string __id = "getDotsSize.()F";
			
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}

			[global::Android.Runtime.Register ("setDotsSize", "(F)V", "")]
			set {
				const string __id = "setDotsSize.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/field[@name='dotsSpacing']"
		protected unsafe float DotsSpacing {
			// Protected float accessor over getDotsSpacing and setDotsSpacing, with the same
			// non-virtual calls as the other Dots properties.
			[global::Android.Runtime.Register ("getDotsSpacing", "()F", "")]
			get {
				const string __id = "getDotsSpacing.()F";
			
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}

			[global::Android.Runtime.Register ("setDotsSpacing", "(F)V", "")]
			set {
				const string __id = "setDotsSpacing.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/field[@name='pager']"
		public unsafe global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager Pager {
			// Fetches the Java pager and wraps it with GetObject<IPager>. That reuses an existing
			// managed peer for the Java object if there is one, and otherwise builds a wrapper
			// through the invoker named on IPager, which is IPagerInvoker.
			[global::Android.Runtime.Register ("getPager", "()Lcom/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Pager;", "")]
			get {
				const string __id = "getPager.()Lcom/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Pager;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			[global::Android.Runtime.Register ("setPager", "(Lcom/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Pager;)V", "")]
			set {
				// A null value is sent as a null Java reference. A non-null IPager is cast to
				// Java.Lang.Object to get its handle, which throws InvalidCastException for an
				// implementation that is not such a peer.
				const string __id = "setPager.(Lcom/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Pager;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the pager object reachable until Java has taken its reference.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='addDot' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("addDot", "(I)V", "GetAddDot_IHandler")]
		public abstract void AddDot (int index);

		/// <summary>
		/// The runtime calls this when it registers native methods, finding it through the
		/// connector name in AddDot's Register attribute. The first call builds the delegate and
		/// stores it in cb_addDot_I, and later calls return the cached one.
		/// </summary>
		static Delegate GetAddDot_IHandler ()
		{
			if (cb_addDot_I == null)
				cb_addDot_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_AddDot_I);
			return cb_addDot_I;
		}

		/// <summary>
		/// Entry point Java reaches when it calls addDot on an object whose peer is a managed
		/// subclass. It looks up that peer without taking ownership of the borrowed native__this
		/// reference, then runs the subclass's AddDot override with the same index.
		/// </summary>
		static void n_AddDot_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator __this = global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AddDot (index);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='addDots' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("addDots", "(I)V", "")]
		protected unsafe void AddDots (int count)
		{
			// Forwards count unchanged to Java addDots. Zero or negative counts are not filtered
			// here and reach Java as given.
			const string __id = "addDots.(I)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (count);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='attachTo' and count(parameter)=1 and parameter[1][@type='androidx.viewpager.widget.ViewPager']]"
		[global::Android.Runtime.Register ("attachTo", "(Landroidx/viewpager/widget/ViewPager;)V", "")]
		public unsafe void AttachTo (global::AndroidX.ViewPager.Widget.ViewPager viewPager)
		{
			// Passes the view pager's handle to Java attachTo, or a null reference if viewPager is
			// null. The managed pager is kept alive in finally until Java returns.
			const string __id = "attachTo.(Landroidx/viewpager/widget/ViewPager;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (viewPager == null ? IntPtr.Zero : viewPager.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (viewPager);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='attachTo' and count(parameter)=1 and parameter[1][@type='androidx.viewpager2.widget.ViewPager2']]"
		[global::Android.Runtime.Register ("attachTo", "(Landroidx/viewpager2/widget/ViewPager2;)V", "")]
		public unsafe void AttachTo (global::AndroidX.ViewPager2.Widget.ViewPager2 viewPager2)
		{
			// Overload for ViewPager2. The JNI signature in __id, not the C# overload resolution,
			// picks which Java attachTo runs.
			const string __id = "attachTo.(Landroidx/viewpager2/widget/ViewPager2;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (viewPager2 == null ? IntPtr.Zero : viewPager2.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (viewPager2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='buildOnPageChangedListener' and count(parameter)=0]"
		[global::Android.Runtime.Register ("buildOnPageChangedListener", "()Lcom/solnerex/viewpagerdotsindicator/OnPageChangeListenerHelper;", "GetBuildOnPageChangedListenerHandler")]
		public abstract global::Com.Solnerex.Viewpagerdotsindicator.OnPageChangeListenerHelper? BuildOnPageChangedListener ();

		/// <summary>
		/// Same lazy caching as GetAddDot_IHandler. It uses the object-returning marshal shape
		/// because buildOnPageChangedListener hands back a reference.
		/// </summary>
		static Delegate GetBuildOnPageChangedListenerHandler ()
		{
			if (cb_buildOnPageChangedListener == null)
				cb_buildOnPageChangedListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_BuildOnPageChangedListener);
			return cb_buildOnPageChangedListener;
		}

		/// <summary>
		/// Runs the managed override and returns a new JNI local reference to its result, which
		/// Java receives as the method's return value. The override is declared nullable, so Java
		/// must be ready for no helper.
		/// </summary>
		static IntPtr n_BuildOnPageChangedListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator __this = global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.BuildOnPageChangedListener ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='dpToPx' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("dpToPx", "(I)I", "")]
		protected unsafe int DpToPx (int dp)
		{
			// Forwards the int to Java dpToPx and returns Java's int result. The float variant
			// below calls the separate Java method dpToPxF, so the two conversions are not tied to
			// each other here.
			const string __id = "dpToPx.(I)I";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (dp);
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='dpToPxF' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("dpToPxF", "(F)F", "")]
		protected unsafe float DpToPxF (float dp)
		{
			// Float form of the conversion, passed to and returned from Java dpToPxF without any
			// rounding on the managed side.
			const string __id = "dpToPxF.(F)F";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (dp);
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='getType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getType", "()Lcom/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Type;", "GetGetTypeHandler")]
		public abstract global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type GetType ();

		/// <summary>
		/// Delegate cache for Java's getType. It uses the object-returning marshal shape because
		/// the result is a reference to a Type enum constant.
		/// </summary>
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Asks the managed override which Type constant applies and hands Java a fresh local
		/// reference to it.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator __this = global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetType ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='refreshDotColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("refreshDotColor", "(I)V", "GetRefreshDotColor_IHandler")]
		public abstract void RefreshDotColor (int index);

		/// <summary>
		/// Builds the delegate for Java refreshDotColor on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetRefreshDotColor_IHandler ()
		{
			if (cb_refreshDotColor_I == null)
				cb_refreshDotColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_RefreshDotColor_I);
			return cb_refreshDotColor_I;
		}

		/// <summary>
		/// Called from Java with a dot index. It looks up the managed peer from the borrowed
		/// reference and runs its RefreshDotColor override, and the index is passed through
		/// unchecked.
		/// </summary>
		static void n_RefreshDotColor_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator __this = global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RefreshDotColor (index);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='refreshDots' and count(parameter)=0]"
		[global::Android.Runtime.Register ("refreshDots", "()V", "")]
		public unsafe void RefreshDots ()
		{
			// Runs Java refreshDots on this view non-virtually. It takes no arguments, so the
			// argument pointer is null.
			const string __id = "refreshDots.()V";
		
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='refreshDotsColors' and count(parameter)=0]"
		[global::Android.Runtime.Register ("refreshDotsColors", "()V", "")]
		protected unsafe void RefreshDotsColors ()
		{
			// Protected counterpart that runs Java refreshDotsColors non-virtually, also with no
			// arguments.
			const string __id = "refreshDotsColors.()V";
		
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='removeDot' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeDot", "()V", "GetRemoveDotHandler")]
		public abstract void RemoveDot ();

		/// <summary>
		/// Builds the delegate for Java removeDot on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetRemoveDotHandler ()
		{
			if (cb_removeDot == null)
				cb_removeDot = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveDot);
			return cb_removeDot;
		}

		/// <summary>
		/// Called from Java with no arguments. It finds the managed peer and runs its RemoveDot
		/// override.
		/// </summary>
		static void n_RemoveDot (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator __this = global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveDot ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='setPointsColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setPointsColor", "(I)V", "")]
		[global::System.Obsolete (@"deprecated")]
		public unsafe void SetPointsColor (int color)
		{
			// Marked obsolete, so every use gets a deprecation warning. It calls Java
			// setPointsColor, which is a different Java method from setDotsColor behind the
			// DotsColor setter.
			const string __id = "setPointsColor.(I)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='setViewPager' and count(parameter)=1 and parameter[1][@type='androidx.viewpager.widget.ViewPager']]"
		[global::Android.Runtime.Register ("setViewPager", "(Landroidx/viewpager/widget/ViewPager;)V", "")]
		[global::System.Obsolete (@"deprecated")]
		public unsafe void SetViewPager (global::AndroidX.ViewPager.Widget.ViewPager viewPager)
		{
			// Obsolete method that sends the pager's handle, or a null reference, to Java
			// setViewPager. It keeps the pager alive until the call returns.
			const string __id = "setViewPager.(Landroidx/viewpager/widget/ViewPager;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (viewPager == null ? IntPtr.Zero : viewPager.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (viewPager);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='setViewPager2' and count(parameter)=1 and parameter[1][@type='androidx.viewpager2.widget.ViewPager2']]"
		[global::Android.Runtime.Register ("setViewPager2", "(Landroidx/viewpager2/widget/ViewPager2;)V", "")]
		[global::System.Obsolete (@"deprecated")]
		public unsafe void SetViewPager2 (global::AndroidX.ViewPager2.Widget.ViewPager2 viewPager2)
		{
			// Obsolete method that sends the ViewPager2 handle, or a null reference, to Java
			// setViewPager2, with the same KeepAlive guard.
			const string __id = "setViewPager2.(Landroidx/viewpager2/widget/ViewPager2;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (viewPager2 == null ? IntPtr.Zero : viewPager2.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (viewPager2);
			}
		}
		/// <summary>
		/// Member table for the Java class named in the string. Every JNI id used above is resolved
		/// and cached through it, and class_ref and the Threshold properties read their handles
		/// from it. Being static readonly, it is built once, when the type is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnerex/viewpagerdotsindicator/BaseDotsIndicator", typeof (global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator));
		
		[global::Android.Runtime.Register ("com/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
	
			/// <summary>
			/// Managed peer for the nested Java companion class. Apart from the peer plumbing, the
			/// class only offers construction, and this class_ref hides the inherited one, as in
			/// the outer class.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
		}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Exposes the companion's own member table, not the outer class's, to the base
				// peer machinery.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override nint ThresholdClass {
				// Companion class handle, read from the companion's member table.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				// Managed type recorded for the companion in its member table.
				get { return _members.ManagedPeerType; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			internal Companion (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator.Companion']/constructor[@name='BaseDotsIndicator.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Constructor whose only parameter is the Kotlin DefaultConstructorMarker type. A
				// null marker is sent as a null reference, and a nonzero Handle means Java created
				// the object first, so nothing more is done.
				if (Handle != IntPtr.Zero)
					return;
		
				// Same start, bind and finish order as the outer class constructors, using the
				// marker signature.
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : _constructor_marker.Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker peer reachable until the Java constructor has returned.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}
		
			/// <summary>
			/// Separate member table keyed to the companion's Java class name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Companion", typeof (global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Companion));
		}
	

		[global::Android.Runtime.Register ("com/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Pager", DoNotGenerateAcw=true)]
		internal partial class IPagerInvoker : global::Java.Lang.Object, global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager {
			/// <summary>
			/// Global reference to the runtime Java class of the wrapped object, not to the
			/// interface. The method ids below are looked up on it, so they resolve to that class's
			/// implementations; it is created in the constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Handle of the Java interface itself, used only by Validate for the instance-of
			/// check.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Exposes the interface's member table to the base peer machinery.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Unlike the other types here, reports the per-instance concrete class held in
				// class_ref rather than a class taken from _members.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				// Managed type recorded in _members, which is the invoker type.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a raw handle as IPager through the general peer lookup. The transfer flag
			/// decides whether the handle's reference is consumed.
			/// </summary>
			public static global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor call, so a handle whose object does not implement
			/// the Java interface is rejected before any peer exists. The InvalidCastException
			/// message names the object's actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
							"com.solnerex.viewpagerdotsindicator.BaseDotsIndicator.Pager"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes the field, so a second Dispose skips
			/// the delete, then lets the base release the object reference. The cached id_ values
			/// are JNI method ids, not references, and need no release.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs first inside the base initializer, so this body only runs for a handle
			/// that passed the instance-of check.
			/// </summary>
			public IPagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference. It is promoted to a global one so it
				// outlives the current JNI frame, then the local is deleted at once so repeated
				// wrapping does not fill the local reference table.
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}
			
			/// <summary>
			/// The static cb_ delegates serve Java calls into managed IPager implementations and
			/// are shared by every instance. Each id_ field is per instance because it holds a
			/// method id looked up on that instance's own class_ref.
			/// </summary>
			static Delegate? cb_getCount;
			IntPtr id_getCount;
			static Delegate? cb_getCurrentItem;
			IntPtr id_getCurrentItem;
			static Delegate? cb_isEmpty;
			IntPtr id_isEmpty;
			static Delegate? cb_isNotEmpty;
			IntPtr id_isNotEmpty;
			static Delegate? cb_addOnPageChangeListener_Lcom_solnerex_viewpagerdotsindicator_OnPageChangeListenerHelper_;
			IntPtr id_addOnPageChangeListener_Lcom_solnerex_viewpagerdotsindicator_OnPageChangeListenerHelper_;
			static Delegate? cb_removeOnPageChangeListener;
			IntPtr id_removeOnPageChangeListener;
			static Delegate? cb_setCurrentItem_IZ;
			IntPtr id_setCurrentItem_IZ;
			// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/interface[@name='BaseDotsIndicator.Pager']"

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/interface[@name='BaseDotsIndicator.Pager']/method[@name='getCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCount", "()I", "GetGetCountHandler:Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator/IPagerInvoker, DotsIndicator")]
			public int Count {
				// Looks up the getCount method id the first time and reuses it afterwards. The
				// call is virtual, so the wrapped object's own implementation answers.
				get {
					if (id_getCount == IntPtr.Zero)
						id_getCount = JNIEnv.GetMethodID (class_ref, "getCount", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getCount);
				}
			}

			/// <summary>
			/// Builds the int-returning delegate once and hands out the cached one on later
			/// requests.
			/// </summary>
			static Delegate GetGetCountHandler ()
			{
				if (cb_getCount == null)
					cb_getCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCount);
				return cb_getCount;
			}

			/// <summary>
			/// Used when Java calls getCount on an object backed by a managed IPager
			/// implementation. It finds that peer from the borrowed reference and returns its
			/// Count.
			/// </summary>
			static int n_GetCount (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager __this = global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Count;
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/interface[@name='BaseDotsIndicator.Pager']/method[@name='getCurrentItem' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurrentItem", "()I", "GetGetCurrentItemHandler:Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator/IPagerInvoker, DotsIndicator")]
			public int CurrentItem {
				// Same lazy id lookup and virtual int call as Count, aimed at getCurrentItem.
				get {
					if (id_getCurrentItem == IntPtr.Zero)
						id_getCurrentItem = JNIEnv.GetMethodID (class_ref, "getCurrentItem", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getCurrentItem);
				}
			}

			static Delegate GetGetCurrentItemHandler ()
			{
				if (cb_getCurrentItem == null)
					cb_getCurrentItem = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCurrentItem);
				return cb_getCurrentItem;
			}

			/// <summary>
			/// Java-to-managed path for getCurrentItem: finds the managed implementation and
			/// returns its CurrentItem.
			/// </summary>
			static int n_GetCurrentItem (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager __this = global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.CurrentItem;
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/interface[@name='BaseDotsIndicator.Pager']/method[@name='isEmpty' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isEmpty", "()Z", "GetIsEmptyHandler:Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator/IPagerInvoker, DotsIndicator")]
			public bool IsEmpty {
				// A separate Java call from IsNotEmpty. Nothing here derives one from the other,
				// so each value is whatever the Java object returns.
				get {
					if (id_isEmpty == IntPtr.Zero)
						id_isEmpty = JNIEnv.GetMethodID (class_ref, "isEmpty", "()Z");
					return JNIEnv.CallBooleanMethod (Handle, id_isEmpty);
				}
			}

			static Delegate GetIsEmptyHandler ()
			{
				if (cb_isEmpty == null)
					cb_isEmpty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEmpty);
				return cb_isEmpty;
			}

			/// <summary>
			/// Java-to-managed path for isEmpty, returning the managed implementation's IsEmpty.
			/// </summary>
			static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager __this = global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsEmpty;
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/interface[@name='BaseDotsIndicator.Pager']/method[@name='isNotEmpty' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isNotEmpty", "()Z", "GetIsNotEmptyHandler:Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator/IPagerInvoker, DotsIndicator")]
			public bool IsNotEmpty {
				// Resolves isNotEmpty on the wrapped object's class and calls it virtually,
				// independently of IsEmpty.
				get {
					if (id_isNotEmpty == IntPtr.Zero)
						id_isNotEmpty = JNIEnv.GetMethodID (class_ref, "isNotEmpty", "()Z");
					return JNIEnv.CallBooleanMethod (Handle, id_isNotEmpty);
				}
			}

			static Delegate GetIsNotEmptyHandler ()
			{
				if (cb_isNotEmpty == null)
					cb_isNotEmpty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNotEmpty);
				return cb_isNotEmpty;
			}

			/// <summary>
			/// Java-to-managed path for isNotEmpty, returning the managed implementation's
			/// IsNotEmpty.
			/// </summary>
			static bool n_IsNotEmpty (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager __this = global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsNotEmpty;
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/interface[@name='BaseDotsIndicator.Pager']/method[@name='addOnPageChangeListener' and count(parameter)=1 and parameter[1][@type='com.solnerex.viewpagerdotsindicator.OnPageChangeListenerHelper']]"
			[global::Android.Runtime.Register ("addOnPageChangeListener", "(Lcom/solnerex/viewpagerdotsindicator/OnPageChangeListenerHelper;)V", "GetAddOnPageChangeListener_Lcom_solnerex_viewpagerdotsindicator_OnPageChangeListenerHelper_Handler:Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator/IPagerInvoker, DotsIndicator")]
			public unsafe void AddOnPageChangeListener (global::Com.Solnerex.Viewpagerdotsindicator.OnPageChangeListenerHelper onPageChangeListenerHelper)
			{
				// The method id is resolved on the concrete class the first time. The helper goes
				// in as the single JValue object argument, and the call is virtual.
				if (id_addOnPageChangeListener_Lcom_solnerex_viewpagerdotsindicator_OnPageChangeListenerHelper_ == IntPtr.Zero)
					id_addOnPageChangeListener_Lcom_solnerex_viewpagerdotsindicator_OnPageChangeListenerHelper_ = JNIEnv.GetMethodID (class_ref, "addOnPageChangeListener", "(Lcom/solnerex/viewpagerdotsindicator/OnPageChangeListenerHelper;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (onPageChangeListenerHelper);
				JNIEnv.CallVoidMethod (Handle, id_addOnPageChangeListener_Lcom_solnerex_viewpagerdotsindicator_OnPageChangeListenerHelper_, __args);
			}

			/// <summary>
			/// Builds the delegate for a void method taking one object argument, cached after the
			/// first request.
			/// </summary>
			static Delegate GetAddOnPageChangeListener_Lcom_solnerex_viewpagerdotsindicator_OnPageChangeListenerHelper_Handler ()
			{
				if (cb_addOnPageChangeListener_Lcom_solnerex_viewpagerdotsindicator_OnPageChangeListenerHelper_ == null)
					cb_addOnPageChangeListener_Lcom_solnerex_viewpagerdotsindicator_OnPageChangeListenerHelper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnPageChangeListener_Lcom_solnerex_viewpagerdotsindicator_OnPageChangeListenerHelper_);
				return cb_addOnPageChangeListener_Lcom_solnerex_viewpagerdotsindicator_OnPageChangeListenerHelper_;
			}

			/// <summary>
			/// The listener helper arrives as a borrowed reference and is wrapped without taking
			/// ownership. It may be null and is passed to the managed implementation as is.
			/// </summary>
			static void n_AddOnPageChangeListener_Lcom_solnerex_viewpagerdotsindicator_OnPageChangeListenerHelper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onPageChangeListenerHelper)
			{
				global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager __this = global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Solnerex.Viewpagerdotsindicator.OnPageChangeListenerHelper? onPageChangeListenerHelper = global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.OnPageChangeListenerHelper> (native_onPageChangeListenerHelper, JniHandleOwnership.DoNotTransfer);
				__this.AddOnPageChangeListener (onPageChangeListenerHelper);
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/interface[@name='BaseDotsIndicator.Pager']/method[@name='removeOnPageChangeListener' and count(parameter)=0]"
			[global::Android.Runtime.Register ("removeOnPageChangeListener", "()V", "GetRemoveOnPageChangeListenerHandler:Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator/IPagerInvoker, DotsIndicator")]
			public void RemoveOnPageChangeListener ()
			{
				// Takes no argument, so it cannot name a particular listener; which listener Java
				// removes is up to the wrapped object. The method id is cached after the first
				// call.
				if (id_removeOnPageChangeListener == IntPtr.Zero)
					id_removeOnPageChangeListener = JNIEnv.GetMethodID (class_ref, "removeOnPageChangeListener", "()V");
				JNIEnv.CallVoidMethod (Handle, id_removeOnPageChangeListener);
			}

			/// <summary>
			/// Builds the delegate for the no-argument void method and caches it.
			/// </summary>
			static Delegate GetRemoveOnPageChangeListenerHandler ()
			{
				if (cb_removeOnPageChangeListener == null)
					cb_removeOnPageChangeListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveOnPageChangeListener);
				return cb_removeOnPageChangeListener;
			}

			/// <summary>
			/// Java-to-managed path that finds the managed implementation and runs its
			/// RemoveOnPageChangeListener.
			/// </summary>
			static void n_RemoveOnPageChangeListener (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager __this = global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.RemoveOnPageChangeListener ();
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/interface[@name='BaseDotsIndicator.Pager']/method[@name='setCurrentItem' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
			[global::Android.Runtime.Register ("setCurrentItem", "(IZ)V", "GetSetCurrentItem_IZHandler:Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator/IPagerInvoker, DotsIndicator")]
			public unsafe void SetCurrentItem (int item, bool smoothScroll)
			{
				// Resolves setCurrentItem with the int-then-boolean signature the first time and
				// reuses the id afterwards.
				if (id_setCurrentItem_IZ == IntPtr.Zero)
					id_setCurrentItem_IZ = JNIEnv.GetMethodID (class_ref, "setCurrentItem", "(IZ)V");
				// Two JValues in Java parameter order, the item index then the smoothScroll flag.
				// Neither value is checked here, so an out-of-range index reaches Java unchanged.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (item);
				__args [1] = new JValue (smoothScroll);
				JNIEnv.CallVoidMethod (Handle, id_setCurrentItem_IZ, __args);
			}

			/// <summary>
			/// Builds the delegate for the int-and-boolean void shape and caches it.
			/// </summary>
			static Delegate GetSetCurrentItem_IZHandler ()
			{
				if (cb_setCurrentItem_IZ == null)
					cb_setCurrentItem_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_SetCurrentItem_IZ);
				return cb_setCurrentItem_IZ;
			}

			/// <summary>
			/// Java-to-managed path: finds the managed implementation and passes the item and flag
			/// straight to its SetCurrentItem.
			/// </summary>
			static void n_SetCurrentItem_IZ (IntPtr jnienv, IntPtr native__this, int item, bool smoothScroll)
			{
				global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager __this = global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.SetCurrentItem (item, smoothScroll);
			}
			
			/// <summary>
			/// Names the interface's Java class but records the invoker as the managed type.
			/// java_class_ref reads its handle from this table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Pager", typeof (global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPagerInvoker));
		}
		
		[global::Android.Runtime.Register ("com/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Type", DoNotGenerateAcw=true)]
		public sealed partial class Type : global::Java.Lang.Enum {

			/// <summary>
			/// Reads the DEFAULT constant from the Java enum's static field on every access. No
			/// value is cached in managed code, and the returned local reference is owned by the
			/// peer that GetObject returns.
			/// </summary>
			[global::Android.Runtime.Register ("DEFAULT")]
			public static global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type Default {
				get {
					const string __id = "DEFAULT.Lcom/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Type;";
			
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Same per-access static field read as Default, for the SPRING constant.
			/// </summary>
			[global::Android.Runtime.Register ("SPRING")]
			public static global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type Spring {
				get {
					const string __id = "SPRING.Lcom/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Type;";
			
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Same per-access static field read as Default, for the WORM constant.
			/// </summary>
			[global::Android.Runtime.Register ("WORM")]
			public static global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type Worm {
				get {
					const string __id = "WORM.Lcom/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Type;";
			
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Class handle for the Java enum; it hides the inherited class_ref, as in the outer
			/// class.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
		}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Exposes the enum's member table to the base peer machinery.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override nint ThresholdClass {
				// Enum class handle, read from _members like the outer class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				// Managed enum type recorded in _members.
				get { return _members.ManagedPeerType; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			internal Type (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Float that the Java getter returns for this constant. It is fetched on every read,
			/// never stored on the managed side.
			/// </summary>
			public unsafe float DefaultSize {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator.Type']/method[@name='getDefaultSize' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getDefaultSize", "()F", "")]
				get {
					const string __id = "getDefaultSize.()F";
				
					return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				}
			}

			/// <summary>
			/// Float spacing value from Java getDefaultSpacing for this constant, fetched on every
			/// read.
			/// </summary>
			public unsafe float DefaultSpacing {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator.Type']/method[@name='getDefaultSpacing' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getDefaultSpacing", "()F", "")]
				get {
					const string __id = "getDefaultSpacing.()F";
				
					return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				}
			}

			/// <summary>
			/// This getter and the four ...Id getters below each return the int that the constant's
			/// Java getter yields. They are read fresh on each call and passed through untouched.
			/// </summary>
			public unsafe int DotsClickableId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator.Type']/method[@name='getDotsClickableId' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getDotsClickableId", "()I", "")]
				get {
					const string __id = "getDotsClickableId.()I";
				
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				}
			}

			/// <summary>
			/// Int from getDotsColorId for this constant, called non-virtually.
			/// </summary>
			public unsafe int DotsColorId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator.Type']/method[@name='getDotsColorId' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getDotsColorId", "()I", "")]
				get {
					const string __id = "getDotsColorId.()I";
				
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				}
			}

			/// <summary>
			/// Int from getDotsCornerRadiusId for this constant, called non-virtually.
			/// </summary>
			public unsafe int DotsCornerRadiusId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator.Type']/method[@name='getDotsCornerRadiusId' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getDotsCornerRadiusId", "()I", "")]
				get {
					const string __id = "getDotsCornerRadiusId.()I";
				
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				}
			}

			/// <summary>
			/// Int from getDotsSizeId for this constant, called non-virtually.
			/// </summary>
			public unsafe int DotsSizeId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator.Type']/method[@name='getDotsSizeId' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getDotsSizeId", "()I", "")]
				get {
					const string __id = "getDotsSizeId.()I";
				
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				}
			}

			/// <summary>
			/// Int from getDotsSpacingId for this constant, called non-virtually.
			/// </summary>
			public unsafe int DotsSpacingId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator.Type']/method[@name='getDotsSpacingId' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getDotsSpacingId", "()I", "")]
				get {
					const string __id = "getDotsSpacingId.()I";
				
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator.Type']/method[@name='getStyleableId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStyleableId", "()[I", "")]
			public unsafe int[] GetStyleableId ()
			{
				// The Java method returns an int array reference. GetArray turns it into a managed
				// int[] and takes over the local reference, so no cleanup is needed here.
				const string __id = "getStyleableId.()[I";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return (int[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator.Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Type;", "")]
			public static unsafe global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type ValueOf (string value)
			{
				// NewString creates a Java string local reference, which is deleted in finally
				// whether or not the lookup succeeds. The argument must match a constant name
				// exactly, such as "WORM", because Java's enum valueOf rejects any other name and
				// that failure reaches the caller as an exception.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Type;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator.Type']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Type;", "")]
			public static unsafe global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type[] Values ()
			{
				// Calls the enum's static values() and converts the Java array into a managed
				// Type[] holding one peer per constant, in declaration order.
				const string __id = "values.()[Lcom/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Type;";
			
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type));
			}
			/// <summary>
			/// Member table for the Java enum class, used by the static field reads, instance
			/// getters and static methods above.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Type", typeof (global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type));
		}
		
		[global::Android.Runtime.Register ("com/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Pager", "", "Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator/IPagerInvoker")]
		public partial interface IPager : global::Android.Runtime.IJavaObject, global::System.IDisposable, IJavaPeerable {
			
			/// <summary>
			/// Read-only from managed code; only a getter is declared. Java objects that implement
			/// this interface but have no managed peer are wrapped through IPagerInvoker, which the
			/// interface's Register attribute names.
			/// </summary>
			int Count {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='getCount' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getCount", "()I", "GetGetCountHandler:Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator/IPagerInvoker, DotsIndicator")] get;
			}


			/// <summary>
			/// Only a getter is declared; moving the pager goes through SetCurrentItem.
			/// </summary>
			int CurrentItem {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='getCurrentItem' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getCurrentItem", "()I", "GetGetCurrentItemHandler:Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator/IPagerInvoker, DotsIndicator")] get;
			}


			/// <summary>
			/// Declared separately from IsNotEmpty, so an implementation has to keep the two
			/// consistent itself.
			/// </summary>
			bool IsEmpty {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='isEmpty' and count(parameter)=0]"
				[global::Android.Runtime.Register ("isEmpty", "()Z", "GetIsEmptyHandler:Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator/IPagerInvoker, DotsIndicator")] get;
			}


			/// <summary>
			/// Getter-only counterpart of IsEmpty, registered against Java isNotEmpty.
			/// </summary>
			bool IsNotEmpty {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='isNotEmpty' and count(parameter)=0]"
				[global::Android.Runtime.Register ("isNotEmpty", "()Z", "GetIsNotEmptyHandler:Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator/IPagerInvoker, DotsIndicator")] get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='addOnPageChangeListener' and count(parameter)=1 and parameter[1][@type='com.solnerex.viewpagerdotsindicator.OnPageChangeListenerHelper']]"
			[global::Android.Runtime.Register ("addOnPageChangeListener", "(Lcom/solnerex/viewpagerdotsindicator/OnPageChangeListenerHelper;)V", "GetAddOnPageChangeListener_Lcom_solnerex_viewpagerdotsindicator_OnPageChangeListenerHelper_Handler:Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator/IPagerInvoker, DotsIndicator")]
			unsafe void AddOnPageChangeListener (global::Com.Solnerex.Viewpagerdotsindicator.OnPageChangeListenerHelper? onPageChangeListenerHelper);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='removeOnPageChangeListener' and count(parameter)=0]"
			[global::Android.Runtime.Register ("removeOnPageChangeListener", "()V", "GetRemoveOnPageChangeListenerHandler:Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator/IPagerInvoker, DotsIndicator")]
			void RemoveOnPageChangeListener ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='setCurrentItem' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
			[global::Android.Runtime.Register ("setCurrentItem", "(IZ)V", "GetSetCurrentItem_IZHandler:Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator/IPagerInvoker, DotsIndicator")]
			unsafe void SetCurrentItem (int item, bool smoothScroll);

		}
	}
}

#pragma warning restore 1591
