/*
 * Runs MainActivity on the stub Android layer with standard output as the screen, checking that a
 * partial scroll prints nothing, reaching the bottom shows the toast and the next scroll cancels
 * it.
 */
using System;
using System.IO;
using Android.Widget;
using Xunit;

namespace XamarinScrollViewEvents
{
    public class MainActivityTests
    {
        [Fact]
        public void ReachingTheBottomShowsTheToastAndTheNextScrollCancelsIt()
        {
            var screen = new StringWriter();
            Console.SetOut(screen);
            var activity = new MainActivity();
            activity.PerformCreate(null);
            var scrollView = activity.FindViewById<ScrollView>(Resource.Id.MainLayout_ScrollView1);

            scrollView.ScrollTo(0, 600);
            Assert.Equal("", screen.ToString());
            // ScrollTo clamps y to the child's height minus the 800px screen, so a y past the end
            // lands on the bottom.
            scrollView.ScrollTo(0, 1200);
            scrollView.ScrollTo(0, 0);
            Assert.Equal("Toast: You have reached to the bottom!\nToast cancelled\n", screen.ToString());
        }
    }
}
