/*
 * Wraps Java objects of the abstract dots indicator class so its abstract members can be called
 * from C#. Each override puts its arguments into a stack-allocated JNI argument array. It looks
 * the Java method up by its name-plus-signature string in the static _members table, and Java
 * dispatches the call virtually, so the object's concrete Java class supplies the behaviour.
 * Object results arrive as local references, which GetObject wraps and takes over.
 */
namespace Com.Solnerex.Viewpagerdotsindicator
{

	[global::Android.Runtime.Register ("com/solnerex/viewpagerdotsindicator/BaseDotsIndicator", DoNotGenerateAcw=true)]
	internal class BaseDotsIndicatorInvoker : global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator {
		/// <summary>
		/// The runtime calls this to wrap an existing Java reference; transfer says whether this
		/// peer takes over that reference or leaves it with the caller.
		/// </summary>
		public BaseDotsIndicatorInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The table caches the Java class and method IDs for this wrapper and is keyed by the
		/// abstract base's Java class name, so method IDs are looked up on that class and then
		/// dispatched to the object's actual Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solnerex/viewpagerdotsindicator/BaseDotsIndicator", typeof (BaseDotsIndicatorInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		[global::Android.Runtime.Register ("addDot", "(I)V", "GetAddDot_IHandler")]
		public override unsafe void AddDot (int index)
		{
			// stackalloc keeps the argument block on the stack, which is why the method is unsafe;
			// the index goes across as a plain JNI int with no range check on this side.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (index);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("addDot.(I)V", this, __args);
		}

		[global::Android.Runtime.Register ("buildOnPageChangedListener", "()Lcom/solnerex/viewpagerdotsindicator/OnPageChangeListenerHelper;", "GetBuildOnPageChangedListenerHandler")]
		public override unsafe global::Com.Solnerex.Viewpagerdotsindicator.OnPageChangeListenerHelper? BuildOnPageChangedListener ()
		{
			const string __id = "buildOnPageChangedListener.()Lcom/solnerex/viewpagerdotsindicator/OnPageChangeListenerHelper;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.OnPageChangeListenerHelper> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("getType", "()Lcom/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Type;", "GetGetTypeHandler")]
		public override unsafe global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type GetType ()
		{
			const string __id = "getType.()Lcom/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Type;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The trailing ! only silences the nullable warning and adds no runtime check.
			return global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		[global::Android.Runtime.Register ("refreshDotColor", "(I)V", "GetRefreshDotColor_IHandler")]
		public override unsafe void RefreshDotColor (int index)
		{
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (index);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("refreshDotColor.(I)V", this, __args);
		}

		[global::Android.Runtime.Register ("removeDot", "()V", "GetRemoveDotHandler")]
		public override unsafe void RemoveDot ()
		{
			const string __id = "removeDot.()V";
			// Passing null for the argument block matches the empty ()V signature.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
		
	}
}
