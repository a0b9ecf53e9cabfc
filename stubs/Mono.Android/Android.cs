// Stand-in for Mono.Android and the Android device: what Scroll View Events calls, plus PerformCreate
// (the device starting an activity) and ScrollTo (the user's finger). The screen is standard output.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Android.App;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public class ActivityAttribute : Attribute
    {
        public string Label;
        public bool MainLauncher;
        public string Icon;
    }

    public class Activity
    {
        private List<View> _Views = new();

        public void PerformCreate(Bundle bundle) => OnCreate(bundle);

        protected virtual void OnCreate(Bundle bundle)
        {
        }

        public void SetContentView(int layoutResID)
        {
            var resource = GetType().Assembly.GetType(GetType().Namespace + ".Resource");
            var layout = Array.Find(resource.GetNestedType("Layout").GetFields(), f => (int)f.GetValue(null) == layoutResID);
            Inflate(XElement.Load(AppContext.BaseDirectory + "Resources/layout/" + layout.Name + ".axml"), 800, resource.GetNestedType("Id"));
        }

        // A view for the element and each one inside it; the screen is 800px high, 1dp = 1px
        private View Inflate(XElement element, int parentHeight, Type ids)
        {
            XNamespace android = "http://schemas.android.com/apk/res/android";
            var view = (View)Activator.CreateInstance(typeof(View).Assembly.GetType("Android.Widget." + element.Name.LocalName));
            var id = (string)element.Attribute(android + "id");
            if (id != null)
            {
                view.Id = (int)ids.GetField(id.Replace("@+id/", "")).GetValue(null);
            }
            var height = (string)element.Attribute(android + "layout_height");
            view.Height = height == "match_parent" ? parentHeight : int.Parse(height.Replace("dp", ""));
            foreach (var child in element.Elements())
            {
                view.Children.Add(Inflate(child, view.Height, ids));
            }
            _Views.Add(view);
            return view;
        }

        public T FindViewById<T>(int id) where T : View => (T)_Views.Find(v => v.Id == id);
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}

namespace Android.Views
{
    public class View
    {
        internal int Id;
        internal List<View> Children = new();

        public int Height { get; internal set; }

        public ViewTreeObserver ViewTreeObserver { get; } = new();
    }

    public class ViewTreeObserver
    {
        internal Action ScrollChanged = delegate { };

        public interface IOnScrollChangedListener
        {
            void OnScrollChanged();
        }

        public void AddOnScrollChangedListener(IOnScrollChangedListener listener) => ScrollChanged += listener.OnScrollChanged;
    }
}

namespace Android.Widget
{
    public class ScrollView : View
    {
        public int ScrollY { get; private set; }

        public View GetChildAt(int index) => Children[index];

        // y stays within the child; the listeners hear of each change
        public void ScrollTo(int x, int y)
        {
            // The x argument is ignored in this stub, whereas Android's ScrollView clamps x as
            // well and scrolls horizontally.
            y = Math.Max(0, Math.Min(y, GetChildAt(0).Height - Height));
            if (y != ScrollY)
            {
                ScrollY = y;
                // Listeners run at once in this stub; Android calls them later, when the view tree
                // is next drawn.
                ViewTreeObserver.ScrollChanged();
            }
        }
    }

    public class LinearLayout : View
    {
    }

    public enum ToastLength
    {
        Short
    }

    public class Toast
    {
        private string _Text;

        /// <summary>
        /// This stub ignores the duration and context; on Android the duration sets how long the
        /// toast stays on screen.
        /// </summary>
        public static Toast MakeText(Activity context, string text, ToastLength duration) => new Toast { _Text = text };

        public void Show() => Console.WriteLine("Toast: " + _Text);

        public void Cancel() => Console.WriteLine("Toast cancelled");
    }
}
