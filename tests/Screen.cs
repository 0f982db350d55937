using System.Linq;
using System.Text.RegularExpressions;
using Android.App;
using AndroidX.RecyclerView.Widget;
using AndroidX.ViewPager.Widget;
using AndroidX.ViewPager2.Widget;

/// <summary>A C# adapter of a ViewPager2, as an app writes one.</summary>
class Pages : RecyclerView.Adapter {
	public int Count;

	public Pages (int count)
	{
		Count = count;
	}

	public override int ItemCount => Count;
}

/// <summary>A C# adapter of a ViewPager, as an app writes one.</summary>
class OldPages : PagerAdapter {
	public int Pages;

	public OldPages (int pages)
	{
		Pages = pages;
	}

	public override int Count => Pages;
}

record Dot (int Width, int Height, string Margins, string Color, string Radius);

static class Screen {
	public const int Cyan = unchecked ((int) 0xFF00FFFF), Red = unchecked ((int) 0xFFFF0000), Green = unchecked ((int) 0xFF00FF00), Blue = unchecked ((int) 0xFF0000FF);

	public static ViewPager2 Pager2 (int pages) => new ViewPager2 (Application.Context) { Adapter = new Pages (pages) };

	public static ViewPager Pager (int pages) => new ViewPager (Application.Context) { Adapter = new OldPages (pages) };

	/// <summary>The dots that the stand-in's text screen shows for a view.</summary>
	public static Dot [] Dots (Java.Lang.Object view) =>
		Regex.Matches (view.ToString ()!, @"View (\d+) x (\d+) margins (\S+) (#\w{8}) radius (\S+)")
			.Select (m => new Dot (int.Parse (m.Groups [1].Value), int.Parse (m.Groups [2].Value), m.Groups [3].Value, m.Groups [4].Value, m.Groups [5].Value))
			.ToArray ();

	public static int [] Widths (Java.Lang.Object view) => Dots (view).Select (d => d.Width).ToArray ();

	public static string [] Colors (Java.Lang.Object view) => Dots (view).Select (d => d.Color).ToArray ();
}
