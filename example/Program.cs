// Uses the indicator as an app would: a ViewPager2 of four pages with a C# adapter, and a DotsIndicator under it.
using System;
using Android.App;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using AndroidX.ViewPager2.Widget;
using Com.Solnerex.Viewpagerdotsindicator;

var context = Application.Context;
var pager = new ViewPager2 (context) { Adapter = new Pages () };
var indicator = new DotsIndicator (context) {
	DotsColor = unchecked ((int) 0xFF9E9E9E),
	SelectedDotColor = unchecked ((int) 0xFF2196F3),
};
indicator.AttachTo (pager);
Console.WriteLine ($"Attached, on page {pager.CurrentItem}:\n{indicator}\n");

pager.CurrentItem = 2;
Console.WriteLine ($"Turned to page {pager.CurrentItem}:\n{indicator}\n");

var row = (ViewGroup) ((ViewGroup) indicator).GetChildAt (0)!;
row.GetChildAt (0)!.PerformClick ();
Console.WriteLine ($"Tapped the first dot, on page {pager.CurrentItem}:\n{indicator}");

class Pages : RecyclerView.Adapter {
	public override int ItemCount => 4;
}
