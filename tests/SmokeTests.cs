using Android.App;
using AndroidX.ViewPager2.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Solnerex.Viewpagerdotsindicator;
using Xunit;

public class SmokeTests {
	class Pages : RecyclerView.Adapter {
		public int Count = 3;
		public override int ItemCount => Count;
	}

	[Fact]
	public void Smoke ()
	{
		var context = Application.Context;
		var pager = new ViewPager2 (context) { Adapter = new Pages () };
		var indicator = new DotsIndicator (context);
		indicator.AttachTo (pager);
		pager.CurrentItem = 1;
		System.Console.WriteLine (indicator.ToString ());
		Assert.Contains ("View", indicator.ToString ());
	}
}
