// Stand-in for Mono.Android's Android.Views, Android.Widget and Android.Webkit: the views that the
// app's layouts hold, their events, lists filled by an adapter, and toasts.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    public enum SoftInput { StateHidden = 2 }

    public class View
    {
        public int Id { get; set; }
        public ViewStates Visibility { get; set; }

        public event EventHandler Click;
        public event EventHandler<TouchEventArgs> Touch;

        public bool PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            return Click != null;
        }

        internal void RaiseTouch() => Touch?.Invoke(this, new TouchEventArgs());

        public T FindViewById<T>(int id) where T : View
        {
            if (Id == id) return (T)this;
            return (this as ViewGroup)?.Children.Select(c => c.FindViewById<T>(id)).FirstOrDefault(v => v != null);
        }

        public class TouchEventArgs : EventArgs { }
    }

    public class ViewGroup : View
    {
        internal readonly List<View> Children = new List<View>();
    }

    public class Window
    {
        /// <summary>
        /// Ignored in this stub; no keyboard is modelled.
        /// </summary>
        public void SetSoftInputMode(SoftInput mode) { }
    }

    public class LayoutInflater
    {
        /// <summary>
        /// The root is ignored in this stub: the view is never attached to it, unlike Android,
        /// which attaches it when a root is given and attachToRoot is not false.
        /// </summary>
        public View Inflate(int resource, ViewGroup root) => Host.Inflate(resource);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot) => Host.Inflate(resource);
    }
}

namespace Android.Widget
{
    public class TextView : View
    {
        string text = "";

        public event EventHandler TextChanged;

        public string Text
        {
            get => text;
            set
            {
                text = value ?? "";
                TextChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    public class Button : TextView { }

    public class EditText : TextView { }

    public class ImageView : View
    {
        /// <summary>The drawable's name, or null when a bitmap is shown.</summary>
        internal string Drawable;
        internal Bitmap Bitmap;

        public void SetImageResource(int resId)
        {
            var name = Host.Name("Drawable", resId);
            Host.File("Resources/drawable/" + name + ".png");
            Drawable = name;
            Bitmap = null;
        }

        public void SetImageBitmap(Bitmap bm)
        {
            Drawable = null;
            Bitmap = bm;
        }
    }

    public class ImageButton : ImageView { }

    public class AdapterView : ViewGroup
    {
        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(int position) => Position = position;

            public int Position { get; }
        }
    }

    public class ListView : AdapterView
    {
        public BaseAdapter Adapter { get; set; }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        internal void PerformItemClick(int position)
        {
            if (position < 0 || position >= Adapter.Count) throw new ArgumentOutOfRangeException(nameof(position));
            ItemClick?.Invoke(this, new ItemClickEventArgs(position));
        }
    }

    public abstract class BaseAdapter
    {
        public abstract int Count { get; }
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);

        /// <summary>Rows are asked of the adapter each time they are shown, so there is nothing to redo.</summary>
        public void NotifyDataSetChanged() { }
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
    }

    public enum ToastLength { Short, Long }

    public class Toast
    {
        string text;

        /// <summary>
        /// Context and duration are ignored here; the text stays in Host.Toasts until read and
        /// cleared, not hidden after a delay as on Android.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast { text = text };

        public void Show() => Host.Run(() => Host.Toasts.Add(text));
    }
}

namespace Android.Webkit
{
    public class WebView : View
    {
        internal string Url;

        /// <summary>Loads a page of the app's assets (file:///android_asset/NAME), or any other URL as it is.</summary>
        public void LoadUrl(string url)
        {
            const string assets = "file:///android_asset/";
            if (url.StartsWith(assets)) Host.File("Assets/" + url.Substring(assets.Length));
            Url = url;
        }
    }
}
