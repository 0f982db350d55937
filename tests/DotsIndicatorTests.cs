/*
 * Checks the dot indicator against both pager kinds by building a pager with a set page count,
 * attaching a new indicator, then changing pages, adapters, colours or clickability and reading
 * the dots back. Each dot is parsed from the indicator's text form into width, height, margins,
 * colour and corner radius, so every expected value is in pixels. The numbers assume a display
 * density of 2, so 16dp becomes 32 pixels. Attaching needs a pager that already has an adapter,
 * and the last test shows the error raised without one.
 */
using System.IO;
using System.Xml;
using Android.App;
using Android.Util;
using Android.Views;
using Com.Solnerex.Viewpagerdotsindicator;
using Xunit;
using static Screen;

public class DotsIndicatorTests {
	[Fact]
	public void MadeInCodeAndAttachedToViewPager2_ShowsOneDotAPageWithTheCurrentOneWide ()
	{
		var pager = Pager2 (3);
		var indicator = new DotsIndicator (Application.Context);

		indicator.AttachTo (pager);

		// 16dp dots with 8dp spacing at density 2; the current one 2.5 times as wide, all cyan by default.
		Assert.Equal (new [] {
			new Dot (80, 32, "16,0,16,0", "#FF00FFFF", "16.0"),
			new Dot (32, 32, "16,0,16,0", "#FF00FFFF", "16.0"),
			new Dot (32, 32, "16,0,16,0", "#FF00FFFF", "16.0"),
		}, Dots (indicator));
	}

	[Fact]
	public void MadeFromLayoutAttributes_TakesTheirColoursSizesAndClickability ()
	{
		var layout = XmlReader.Create (new StringReader (
			"<com.solnerex.viewpagerdotsindicator.DotsIndicator xmlns:android='http://schemas.android.com/apk/res/android' xmlns:app='http://schemas.android.com/apk/res-auto' " +
			"android:layout_width='wrap_content' app:dotsColor='#FF0000' app:selectedDotColor='#8000FF00' app:dotsSize='10dp' app:dotsSpacing='3px' " +
			"app:dotsCornerRadius='2dp' app:dotsWidthFactor='3' app:dotsClickable='false' />"));
		var pager = Pager2 (2);
		var indicator = new DotsIndicator (Application.Context, Xml.AsAttributeSet (layout));

		indicator.AttachTo (pager);

		// The attributes above give 20 px dots (10dp), 3 px margins on each side, a 4.0 radius
		// (2dp) and a current dot 3 times as wide (60). The current dot keeps the half alpha of
		// #8000FF00, and the other dot takes the fully opaque red dotsColor.
		Assert.Equal (new [] {
			new Dot (60, 20, "3,0,3,0", "#8000FF00", "4.0"),
			new Dot (20, 20, "3,0,3,0", "#FFFF0000", "4.0"),
		}, Dots (indicator));
		Assert.Equal (Red, indicator.DotsColor);
		Assert.False (indicator.DotsClickable);
	}

	[Fact]
	public void TheCurrentDotFollowsThePage ()
	{
		var pager = Pager2 (3);
		var indicator = new DotsIndicator (Application.Context) { SelectedDotColor = Red };
		indicator.AttachTo (pager);

		// Setting CurrentItem without scrolling is enough to move both the wide shape and the
		// selected colour to the last dot.
		pager.CurrentItem = 2;

		Assert.Equal (new [] { 32, 32, 80 }, Widths (indicator));
		Assert.Equal (new [] { "#FF00FFFF", "#FF00FFFF", "#FFFF0000" }, Colors (indicator));
	}

	[Fact]
	public void AttachedToAnotherPager_NoLongerFollowsTheFirst ()
	{
		var first = Pager (3);
		var indicator = new DotsIndicator (Application.Context);
		indicator.AttachTo (first);

		// Reattaching moves the indicator to a new three-page pager at page 0, so turning the
		// first pager afterwards must leave the first dot wide.
		indicator.AttachTo (Pager2 (3));
		first.CurrentItem = 2;

		Assert.Equal (new [] { 80, 32, 32 }, Widths (indicator));
	}

	[Fact]
	public void AttachedToViewPager_FollowsItsPagesAndItsCount ()
	{
		var adapter = new OldPages (2);
		var pager = new AndroidX.ViewPager.Widget.ViewPager (Application.Context) { Adapter = adapter };
		var indicator = new DotsIndicator (Application.Context) { SelectedDotColor = Red };
		indicator.AttachTo (pager);

		pager.CurrentItem = 1;
		Assert.Equal (new [] { 32, 80 }, Widths (indicator));

		// The larger page count only reaches the dots once NotifyDataSetChanged is called. The two
		// new dots come in narrow and cyan, while page 1 stays current.
		adapter.Pages = 4;
		adapter.NotifyDataSetChanged ();
		Assert.Equal (new [] { 32, 80, 32, 32 }, Widths (indicator));
		Assert.Equal (new [] { "#FF00FFFF", "#FFFF0000", "#FF00FFFF", "#FF00FFFF" }, Colors (indicator));
	}

	[Fact]
	public void WhenTheAdapterLosesPages_TheDotsFollow ()
	{
		var adapter = new Pages (4);
		var pager = new AndroidX.ViewPager2.Widget.ViewPager2 (Application.Context) { Adapter = adapter };
		var indicator = new DotsIndicator (Application.Context);
		indicator.AttachTo (pager);

		// Dropping to one page leaves only the current dot, still at its full 80 px width.
		adapter.Count = 1;
		adapter.NotifyDataSetChanged ();

		Assert.Equal (new [] { 80 }, Widths (indicator));
	}

	[Fact]
	public void PagesInsertedOrRemovedOneByOne_ReachTheDots ()
	{
		var adapter = new Pages (2);
		var indicator = new DotsIndicator (Application.Context);
		indicator.AttachTo (new AndroidX.ViewPager2.Widget.ViewPager2 (Application.Context) { Adapter = adapter });

		adapter.Count = 3;
		// Each single-item notification is picked up, so the dots match Count after the insert and
		// again after the two removals.
		adapter.NotifyItemInserted (2);
		Assert.Equal (new [] { 80, 32, 32 }, Widths (indicator));

		adapter.Count = 1;
		adapter.NotifyItemRemoved (1);
		adapter.NotifyItemRemoved (1);
		Assert.Equal (new [] { 80 }, Widths (indicator));
	}

	[Fact]
	public void ATapOnADotTurnsThePager_ButNotWhileUnclickable ()
	{
		var pager = Pager (3);
		var indicator = new DotsIndicator (Application.Context);
		indicator.AttachTo (pager);
		// The dots sit in a row that is the indicator's first child, and PerformClick returns true
		// only when a click listener ran.
		var row = (ViewGroup) ((ViewGroup) indicator).GetChildAt (0)!;

		Assert.True (row.GetChildAt (2)!.PerformClick ());
		Assert.Equal (2, pager.CurrentItem);
		Assert.Equal (new [] { 32, 32, 80 }, Widths (indicator));

		// Turning clickability off after attaching must stop taps from moving the pager, so page 2
		// stays current.
		indicator.DotsClickable = false;
		row.GetChildAt (0)!.PerformClick ();
		Assert.Equal (2, pager.CurrentItem);
	}

	[Fact]
	public void ColoursChangedAfterAttaching_ReachTheDots ()
	{
		var pager = Pager2 (2);
		var indicator = new DotsIndicator (Application.Context);
		indicator.AttachTo (pager);

		// Page 0 is current, so the selected colour (green) lands on the first dot and red on the
		// second.
		indicator.DotsColor = Red;
		indicator.SelectedDotColor = Green;
		Assert.Equal (new [] { "#FF00FF00", "#FFFF0000" }, Colors (indicator));

		// SetPointsColor and SetSelectedPointColor change the same two colours: blue goes to the
		// other dot and red to the current one.
		indicator.SetPointsColor (Blue);
		indicator.SetSelectedPointColor (Red);
		Assert.Equal (new [] { "#FFFF0000", "#FF0000FF" }, Colors (indicator));
	}

	[Fact]
	public void ThePageChangeListener_WidensTheNextDotAsThePagerScrolls_AndResetsThePassedOnes ()
	{
		var pager = Pager2 (3);
		var indicator = new DotsIndicator (Application.Context);
		indicator.AttachTo (pager);
		var listener = indicator.BuildOnPageChangedListener ()!;

		// A quarter of the way past page 0, the current dot loses a quarter of its extra 48 px (80
		// to 68) and the next dot gains it (32 to 44).
		listener.OnPageScrolled (0, 0.25f);
		Assert.Equal (new [] { 68, 44, 32 }, Widths (indicator));

		listener.OnPageScrolled (2, 0f);
		Assert.Equal (new [] { 32, 32, 80 }, Widths (indicator));

		// A position past the last page leaves the widths as they were.
		listener.OnPageScrolled (5, 0f);
		Assert.Equal (new [] { 32, 32, 80 }, Widths (indicator));
	}

	[Fact]
	public void ThePagerOfAnAttachedIndicator_StandsForTheViewPager ()
	{
		var viewPager = Pager (3);
		var indicator = new DotsIndicator (Application.Context);
		indicator.AttachTo (viewPager);

		// Pager wraps the attached ViewPager, so moving the wrapper moves the real pager, and its
		// count is the adapter's 3.
		var pager = indicator.Pager;
		pager.SetCurrentItem (1, true);

		Assert.Equal (3, pager.Count);
		Assert.Equal (1, pager.CurrentItem);
		Assert.Equal (1, viewPager.CurrentItem);
		Assert.False (pager.IsEmpty);
		Assert.True (pager.IsNotEmpty);
	}

	[Fact]
	public void AttachingAPagerWithNoAdapter_IsAClearError ()
	{
		var indicator = new DotsIndicator (Application.Context);

		// A ViewPager with no adapter is refused with an IllegalStateException that names the
		// missing adapter, and a bare ViewPager2 is refused as well.
		var error = Assert.Throws<Java.Lang.Throwable> (() => indicator.AttachTo (new AndroidX.ViewPager.Widget.ViewPager (Application.Context)));
		Assert.Equal ("java.lang.IllegalStateException", error.JavaClassName);
		Assert.Contains ("no adapter", error.Message);
		Assert.Throws<Java.Lang.Throwable> (() => indicator.SetViewPager2 (new AndroidX.ViewPager2.Widget.ViewPager2 (Application.Context)));
	}
}
