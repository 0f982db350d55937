/*
 * Checks the indicator type enum and the pager and view helper extensions directly. The type tests
 * compare each type's default size and spacing and how its attribute indices map into its
 * styleable array. The emptiness tests cover both pager kinds with a null pager, no adapter, zero
 * pages and one page.
 */
using System.Linq;
using Android.App;
using Android.Graphics.Drawables;
using AndroidX.ViewPager.Widget;
using AndroidX.ViewPager2.Widget;
using Com.Solnerex.Viewpagerdotsindicator;
using Xunit;
using static Screen;
using Type = Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type;

public class TypeAndExtensionsTests {
	[Fact]
	public void TheTypes_HaveTheirDefaultsAndTheirAttributesInTheirStyleables ()
	{
		var types = Type.Values ();

		Assert.Equal (new [] { "DEFAULT", "SPRING", "WORM" }, types.Select (t => t.ToString ()));
		Assert.Same (Type.Worm, types [2]);
		Assert.Equal ((16f, 8f), (Type.Default.DefaultSize, Type.Default.DefaultSpacing));
		Assert.Equal ((12f, 4f), (Type.Worm.DefaultSize, Type.Worm.DefaultSpacing));
		// DEFAULT's styleable holds 7 attributes and the other two hold 5 each, yet each type
		// still names five distinct attribute indices.
		Assert.Equal (new [] { 7, 5, 5 }, types.Select (t => t.GetStyleableId ().Length));
		foreach (var type in types) {
			var ids = new [] { type.DotsColorId, type.DotsSizeId, type.DotsSpacingId, type.DotsCornerRadiusId, type.DotsClickableId };
			Assert.Equal (5, ids.Distinct ().Count ());
			// The attributes are shared: each index points at the same attribute in every styleable.
			Assert.Equal (ids.Select (i => Type.Default.GetStyleableId () [i]).OrderBy (a => a),
				ids.Select (i => type.GetStyleableId () [i]).OrderBy (a => a));
			// The colour attribute is also checked index by index, because matching sorted lists
			// would not catch two ids that were swapped.
			Assert.Equal (Type.Default.GetStyleableId () [Type.Default.DotsColorId], type.GetStyleableId () [type.DotsColorId]);
		}
	}

	[Fact]
	public void ValueOf_FindsATypeByName_AndRefusesAWrongOne ()
	{
		Assert.Same (Type.Spring, Type.ValueOf ("SPRING"));

		// An unknown name raises IllegalArgumentException instead of returning null.
		var error = Assert.Throws<Java.Lang.Throwable> (() => Type.ValueOf ("ROUND"));
		Assert.Equal ("java.lang.IllegalArgumentException", error.JavaClassName);
	}

	[Fact]
	public void APagerIsEmpty_WithNoPagerNoAdapterOrNoPages ()
	{
		Assert.True (ExtensionsKt.IsEmpty ((ViewPager?) null));
		Assert.True (ExtensionsKt.IsEmpty (new ViewPager (Application.Context)));
		Assert.True (ExtensionsKt.IsEmpty (Pager (0)));
		Assert.False (ExtensionsKt.IsEmpty (Pager (1)));
		Assert.True (ExtensionsKt.IsNotEmpty (Pager (1)));
		Assert.False (ExtensionsKt.IsNotEmpty ((ViewPager?) null));

		Assert.True (ExtensionsKt.IsEmpty ((ViewPager2?) null));
		Assert.True (ExtensionsKt.IsEmpty (new ViewPager2 (Application.Context)));
		Assert.True (ExtensionsKt.IsEmpty (Pager2 (0)));
		Assert.False (ExtensionsKt.IsEmpty (Pager2 (1)));
		Assert.True (ExtensionsKt.IsNotEmpty (Pager2 (1)));
		Assert.False (ExtensionsKt.IsNotEmpty ((ViewPager2?) null));
	}

	[Fact]
	public void SetBackgroundCompat_PutsTheDrawableBehindTheView ()
	{
		var view = new DotsIndicator (Application.Context);
		var background = new GradientDrawable ();
		background.SetColor (Red);

		ExtensionsKt.SetBackgroundCompat (view, background);
		// The background colour appears in the view's text form right after its class name. With a
		// null background, the name is followed by a line break and no colour.
		Assert.StartsWith ("DotsIndicator #FFFF0000", view.ToString ());

		ExtensionsKt.SetBackgroundCompat (view, null);
		Assert.StartsWith ("DotsIndicator\n", view.ToString ());
	}
}
