// Stand-in for the .NET peers of the AndroidX pagers and adapters that the binding and its users call: only those members.
using System;
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Interop;

[UnmanagedFunctionPointer (CallingConvention.Winapi)]
delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);

namespace AndroidX.ViewPager.Widget {
	[global::Android.Runtime.Register ("androidx/viewpager/widget/ViewPager", DoNotGenerateAcw=true)]
	public class ViewPager : global::Android.Views.ViewGroup {
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/viewpager/widget/ViewPager", typeof (ViewPager));

		protected ViewPager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ViewPager (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		public unsafe global::AndroidX.ViewPager.Widget.PagerAdapter? Adapter {
			[global::Android.Runtime.Register ("getAdapter", "()Landroidx/viewpager/widget/PagerAdapter;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAdapter.()Landroidx/viewpager/widget/PagerAdapter;", this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.ViewPager.Widget.PagerAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAdapter", "(Landroidx/viewpager/widget/PagerAdapter;)V", "")]
			set {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value?.Handle ?? IntPtr.Zero);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setAdapter.(Landroidx/viewpager/widget/PagerAdapter;)V", this, __args);
				global::System.GC.KeepAlive (value);
			}
		}

		public unsafe int CurrentItem {
			[global::Android.Runtime.Register ("getCurrentItem", "()I", "")]
			get { return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getCurrentItem.()I", this, null); }
			[global::Android.Runtime.Register ("setCurrentItem", "(I)V", "")]
			set {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCurrentItem.(I)V", this, __args);
			}
		}
	}

	[global::Android.Runtime.Register ("androidx/viewpager/widget/PagerAdapter", DoNotGenerateAcw=true)]
	public abstract class PagerAdapter : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/viewpager/widget/PagerAdapter", typeof (PagerAdapter));
		static Delegate? cb_getCount;

		protected PagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PagerAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Count is the only abstract member of this stub. In AndroidX a PagerAdapter subclass must
		/// also implement isViewFromObject, which the .NET binding declares abstract as
		/// IsViewFromObject.
		/// </summary>
		public abstract int Count {
			[global::Android.Runtime.Register ("getCount", "()I", "GetGetCountHandler")] get;
		}

		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCount);
			return cb_getCount;
		}

		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AndroidX.ViewPager.Widget.PagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Count;
		}

		[global::Android.Runtime.Register ("notifyDataSetChanged", "()V", "")]
		public unsafe void NotifyDataSetChanged ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("notifyDataSetChanged.()V", this, null);
		}
	}

	[global::Android.Runtime.Register ("androidx/viewpager/widget/PagerAdapter", DoNotGenerateAcw=true)]
	internal class PagerAdapterInvoker : PagerAdapter {
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/viewpager/widget/PagerAdapter", typeof (PagerAdapterInvoker));

		public PagerAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override unsafe int Count {
			[global::Android.Runtime.Register ("getCount", "()I", "GetGetCountHandler")]
			get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getCount.()I", this, null); }
		}
	}
}

namespace AndroidX.ViewPager2.Widget {
	[global::Android.Runtime.Register ("androidx/viewpager2/widget/ViewPager2", DoNotGenerateAcw=true)]
	public sealed class ViewPager2 : global::Android.Views.ViewGroup {
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/viewpager2/widget/ViewPager2", typeof (ViewPager2));

		internal ViewPager2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ViewPager2 (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		public unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter? Adapter {
			[global::Android.Runtime.Register ("getAdapter", "()Landroidx/recyclerview/widget/RecyclerView$Adapter;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAdapter.()Landroidx/recyclerview/widget/RecyclerView$Adapter;", this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAdapter", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;)V", "")]
			set {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value?.Handle ?? IntPtr.Zero);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setAdapter.(Landroidx/recyclerview/widget/RecyclerView$Adapter;)V", this, __args);
				global::System.GC.KeepAlive (value);
			}
		}

		public unsafe int CurrentItem {
			[global::Android.Runtime.Register ("getCurrentItem", "()I", "")]
			get { return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getCurrentItem.()I", this, null); }
			[global::Android.Runtime.Register ("setCurrentItem", "(I)V", "")]
			set {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCurrentItem.(I)V", this, __args);
			}
		}
	}
}

namespace AndroidX.RecyclerView.Widget {
	[global::Android.Runtime.Register ("androidx/recyclerview/widget/RecyclerView", DoNotGenerateAcw=true)]
	public partial class RecyclerView : global::Java.Lang.Object {
		/// <summary>
		/// RecyclerView derives from Java.Lang.Object in this stub, unlike AndroidX, where it
		/// extends ViewGroup.
		/// </summary>
		protected RecyclerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("androidx/recyclerview/widget/RecyclerView$Adapter", DoNotGenerateAcw=true)]
		public abstract class Adapter : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/recyclerview/widget/RecyclerView$Adapter", typeof (Adapter));
			static Delegate? cb_getItemCount;

			protected Adapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Adapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// ItemCount is the only abstract member here. In AndroidX, RecyclerView.Adapter also
			/// leaves onCreateViewHolder and onBindViewHolder abstract. A subclass such as Pages,
			/// which overrides only ItemCount, therefore builds against this stub but not against
			/// the real binding.
			/// </summary>
			public abstract int ItemCount {
				[global::Android.Runtime.Register ("getItemCount", "()I", "GetGetItemCountHandler")] get;
			}

			static Delegate GetGetItemCountHandler ()
			{
				if (cb_getItemCount == null)
					cb_getItemCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetItemCount);
				return cb_getItemCount;
			}

			static int n_GetItemCount (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.ItemCount;
			}

			[global::Android.Runtime.Register ("notifyDataSetChanged", "()V", "")]
			public unsafe void NotifyDataSetChanged ()
			{
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("notifyDataSetChanged.()V", this, null);
			}

			[global::Android.Runtime.Register ("notifyItemInserted", "(I)V", "")]
			public unsafe void NotifyItemInserted (int position)
			{
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (position);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("notifyItemInserted.(I)V", this, __args);
			}

			[global::Android.Runtime.Register ("notifyItemRemoved", "(I)V", "")]
			public unsafe void NotifyItemRemoved (int position)
			{
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (position);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("notifyItemRemoved.(I)V", this, __args);
			}
		}

		[global::Android.Runtime.Register ("androidx/recyclerview/widget/RecyclerView$Adapter", DoNotGenerateAcw=true)]
		internal class AdapterInvoker : Adapter {
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/recyclerview/widget/RecyclerView$Adapter", typeof (AdapterInvoker));

			public AdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			public override unsafe int ItemCount {
				[global::Android.Runtime.Register ("getItemCount", "()I", "GetGetItemCountHandler")]
				get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getItemCount.()I", this, null); }
			}
		}
	}
}
