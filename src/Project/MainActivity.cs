/*
 * Shows a short toast once the main layout's scroll view reaches its bottom. OnCreate registers
 * the activity with the scroll view's tree observer, and each scroll change cancels the previous
 * toast before checking the position.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Views;

namespace XamarinScrollViewEvents
{
    [Activity(Label = "Scroll View Events", MainLauncher = true, Icon = "@drawable/icon")]
    public class MainActivity : Activity, ViewTreeObserver.IOnScrollChangedListener
    {
        /// <summary>
        /// Kept between scroll events so the next event can cancel it.
        /// </summary>
        private static Toast _PageToast;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Set our view from the "main" layout resource
            SetContentView(Resource.Layout.Main);

            var scrollView = this.FindViewById<ScrollView>(Resource.Id.MainLayout_ScrollView1);
            scrollView.ViewTreeObserver.AddOnScrollChangedListener(this);
        }

        #region Implementation of OnScrollChangedListener

        /// <summary>
        /// Scrolled view changed
        /// </summary>
        public void OnScrollChanged()
        {
            if (_PageToast != null)
            {
                // Stops toasts from queuing up while scroll events keep firing at the bottom.
                _PageToast.Cancel();
            }

            // Calculate the ScrollY at the bottom
            var scrollView = this.FindViewById<ScrollView>(Resource.Id.MainLayout_ScrollView1);
            // Content height minus viewport height: a 1500 px child in a 600 px view gives 900.
            var maxScrollY = scrollView.GetChildAt(0).Height - scrollView.Height;

            // At or past 900 counts as the bottom.
            if (maxScrollY <= scrollView.ScrollY)
            {
                _PageToast = Toast.MakeText(this, "You have reached to the bottom!", ToastLength.Short);
                _PageToast.Show();
            }
        }

        #endregion
    }
}
