#:project ../src/Project/Project.csproj
using Android.Widget;
using XamarinScrollViewEvents;

// The device starts MainActivity, then the user scrolls to each y given on the command line
var activity = new MainActivity();
activity.PerformCreate(null);
var scrollView = activity.FindViewById<ScrollView>(Resource.Id.MainLayout_ScrollView1);
foreach (var y in args)
{
    // Each argument must be an integer; a non-numeric one throws FormatException.
    scrollView.ScrollTo(0, int.Parse(y));
}
