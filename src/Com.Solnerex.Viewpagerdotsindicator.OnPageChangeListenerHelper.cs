/*
 * Binds an abstract Java page-change helper so C# can either subclass it or wrap Java instances of
 * it. For a managed subclass, the parameterless constructor creates the Java object, and
 * OnPageScrolled forwards scroll progress to Java's onPageScrolled. The Invoker class is what the
 * runtime instantiates when a Java reference must be wrapped as this abstract type, such as the
 * helper returned by the indicator's listener builder. Both classes use the same Java class name
 * in their peer tables.
 */
namespace Com.Solnerex.Viewpagerdotsindicator
{

	[global::Android.Runtime.Register ("com/solnerex/viewpagerdotsindicator/OnPageChangeListenerHelper", DoNotGenerateAcw=true)]
	public abstract class OnPageChangeListenerHelper : global::Java.Lang.Object {
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Cached class and method IDs for the Java helper class, shared by every instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solnerex/viewpagerdotsindicator/OnPageChangeListenerHelper", typeof (OnPageChangeListenerHelper));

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
		/// Protected so the invoker and managed subclasses can wrap an existing Java reference.
		/// </summary>
		protected OnPageChangeListenerHelper (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe OnPageChangeListenerHelper () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero when Java constructed the object first and this is its managed peer being
			// activated, so no new Java instance is made.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The runtime type is passed rather than OnPageChangeListenerHelper so that a managed
			// subclass gets the Java class registered for it instantiated; the constructor takes
			// no arguments, hence null.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("onPageScrolled", "(IF)V", "")]
		public unsafe void OnPageScrolled (int position, float positionOffset)
		{
			const string __id = "onPageScrolled.(IF)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (position);
				__args [1] = new global::Java.Interop.JniArgumentValue (positionOffset);
				// Nonvirtual, so the onPageScrolled declared on the Java helper class runs even if
				// the object's Java class overrides it; position is an int and positionOffset a
				// float, matching the (IF)V signature.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	[global::Android.Runtime.Register ("com/solnerex/viewpagerdotsindicator/OnPageChangeListenerHelper", DoNotGenerateAcw=true)]
	internal class OnPageChangeListenerHelperInvoker : global::Com.Solnerex.Viewpagerdotsindicator.OnPageChangeListenerHelper {
		/// <summary>
		/// Public so the runtime can construct it when wrapping a Java reference.
		/// </summary>
		public OnPageChangeListenerHelperInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Keyed by the helper's Java class name but tied to the Invoker's managed type, which
		/// ThresholdType then reports.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solnerex/viewpagerdotsindicator/OnPageChangeListenerHelper", typeof (OnPageChangeListenerHelperInvoker));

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

	}
}
