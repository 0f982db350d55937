/*
 * Tests C# classes that the Kotlin indicator code calls back into. RecordingIndicator overrides
 * the base's dot callbacks and logs each call, so a test can check which callbacks RefreshDots
 * makes and in what order. AppPager stands in for the pager and keeps the listener it is handed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Android.App;
using Android.Content;
using Android.Util;
using Com.Solnerex.Viewpagerdotsindicator;
using Xunit;
using static Screen;

/// <summary>C# classes that Java calls back: a subclass of the indicator's base class, and a pager of the app's own.</summary>
public class CallbackTests {
	class RecordingIndicator : BaseDotsIndicator {
		public readonly List<string> Calls = new List<string> ();

		public RecordingIndicator (Context context) : base (context) {}

		public RecordingIndicator (Context context, IAttributeSet? attrs) : base (context, attrs) {}

		public float Size => DotsSize;

		public override void AddDot (int index)
		{
			Calls.Add ($"AddDot {index}");
			// A placeholder goes into Dots so that its count follows the dots added and removed,
			// which the base presumably reads to decide how many to add or remove.
			Dots.Add (new Java.Lang.Object ());
		}

		public override void RemoveDot ()
		{
			Calls.Add ("RemoveDot");
			Dots.RemoveAt (Dots.Count - 1);
		}

		public override void RefreshDotColor (int index) => Calls.Add ($"RefreshDotColor {index}");

		public override OnPageChangeListenerHelper? BuildOnPageChangedListener () => null;

		/// <summary>
		/// This overrides the base's own GetType, not object.GetType, and picks the type that sets
		/// the default dot size.
		/// </summary>
		public override Type GetType () => Type.Worm;
	}

	class AppPager : Java.Lang.Object, BaseDotsIndicator.IPager {
		public int Pages;
		public OnPageChangeListenerHelper? Listener;

		/// <summary>
		/// A negative Pages makes Count throw, so a test can raise an exception inside a callback
		/// that Java makes.
		/// </summary>
		public int Count => Pages >= 0 ? Pages : throw new InvalidOperationException ("no page count");
		public int CurrentItem { get; private set; }
		public bool IsEmpty => Pages == 0;
		public bool IsNotEmpty => Pages != 0;

		public void AddOnPageChangeListener (OnPageChangeListenerHelper? onPageChangeListenerHelper) => Listener = onPageChangeListenerHelper;

		public void RemoveOnPageChangeListener () => Listener = null;

		public void SetCurrentItem (int item, bool smoothScroll) => CurrentItem = item;
	}

	[Fact]
	public void ACSharpIndicator_IsCalledByTheKotlinBaseClass ()
	{
		var indicator = new RecordingIndicator (Application.Context);
		var pager = new AppPager { Pages = 2 };
		indicator.Pager = pager;

		// The base sized the dots by the type that GetType gave: WORM's 12dp at density 2.
		Assert.Equal (24f, indicator.Size);
		indicator.RefreshDots ();
		// With 2 pages and no dots yet, two dots are added, and then each dot's colour is
		// refreshed.
		Assert.Equal (new [] { "AddDot 0", "AddDot 1", "RefreshDotColor 0", "RefreshDotColor 1" }, indicator.Calls);

		indicator.Calls.Clear ();
		pager.Pages = 1;
		indicator.RefreshDots ();
		// Going from 2 pages to 1 removes only the last dot and refreshes the one left.
		Assert.Equal (new [] { "RemoveDot", "RefreshDotColor 0" }, indicator.Calls);
		Assert.Same (pager, indicator.Pager);

		// The same class made through its other constructor, as a layout makes it.
		var layout = XmlReader.Create (new StringReader ("<Numbers xmlns:app='http://schemas.android.com/apk/res-auto' app:dotsSize='10dp' />"));
		// The layout's dotsSize of 10dp overrides the type's size, giving 10 × 2 = 20 at density
		// 2.
		Assert.Equal (20f, new RecordingIndicator (Application.Context, Xml.AsAttributeSet (layout)).Size);
	}

	[Fact]
	public void ACSharpPager_IsReadByRefreshDots_AndGivenTheListener ()
	{
		var pager = new AppPager { Pages = 3 };
		var indicator = new DotsIndicator (Application.Context) { Pager = pager };

		indicator.RefreshDots ();
		Assert.Equal (new [] { 80, 32, 32 }, Widths (indicator));

		pager.SetCurrentItem (1, false);
		// The pager would call this when it scrolls; calling it directly moves the wide, selected
		// dot to index 1.
		pager.Listener!.OnPageScrolled (1, 0f);
		Assert.Equal (new [] { 32, 80, 32 }, Widths (indicator));
	}

	[Fact]
	public void AnExceptionInACallback_ComesBackThroughJava ()
	{
		var indicator = new DotsIndicator (Application.Context) { Pager = new AppPager { Pages = -1 } };

		// Count throws in C#, the exception crosses Java as a java.lang.RuntimeException, and it
		// comes back to C# as a Throwable whose message still holds the C# text.
		var error = Assert.Throws<Java.Lang.Throwable> (() => indicator.RefreshDots ());
		Assert.Equal ("java.lang.RuntimeException", error.JavaClassName);
		Assert.Contains ("no page count", error.Message);
	}
}
