// Stand-in for Mono.Android's Android.App and Android.OS: activities, their attribute, dialogs.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
    }

    public enum Result { Canceled = 0, Ok = -1 }

    public class Activity : Context
    {
        bool finishing;

        internal View Content { get; private set; }
        public Intent Intent { get; internal set; }
        public AssetManager Assets { get; } = new AssetManager();
        public LayoutInflater LayoutInflater { get; } = new LayoutInflater();
        public Window Window { get; } = new Window();
        public ContentResolver ContentResolver { get; } = new ContentResolver();

        protected internal virtual void OnCreate(Bundle savedInstanceState) { }
        protected internal virtual void OnStart() { }
        protected internal virtual void OnDestroy() { }
        protected internal virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }

        public void SetContentView(int layoutResID) => Content = Host.Inflate(layoutResID);

        public T FindViewById<T>(int id) where T : View => Content?.FindViewById<T>(id);

        /// <summary>An intent with an action leaves the app: the host records what the phone would open.</summary>
        public void StartActivity(Intent intent) => Host.Post(() =>
        {
            if (intent.Component != null) Host.Launch(intent);
            else Host.Opened.Add(intent.Action + " " + intent.Data);
        });

        public void Finish()
        {
            finishing = true;
            Host.Post(() => Host.Remove(this));
        }

        /// <summary>Hands a result back as another screen would on closing; a finishing activity gets none.</summary>
        internal void PostResult(int requestCode, Result resultCode) => Host.Post(() =>
        {
            if (!finishing) OnActivityResult(requestCode, resultCode, null);
        });
    }

    public class Dialog
    {
        internal readonly Activity Owner;
        internal string Title, Message;
        internal bool Cancelable = true;
        internal readonly List<(string Text, EventHandler<DialogClickEventArgs> Handler)> Buttons =
            new List<(string, EventHandler<DialogClickEventArgs>)>();

        public Dialog(Context context) => Owner = context as Activity;

        public void Show() => Host.Run(() => Host.Dialogs.Add(this));
        public void Dismiss() => Host.Run(() => Host.Dialogs.Remove(this));
        public void SetCancelable(bool flag) => Cancelable = flag;
    }

    public class AlertDialog : Dialog
    {
        public AlertDialog(Context context) : base(context) { }

        public void SetMessage(string message) => Message = message;

        public class Builder
        {
            readonly AlertDialog dialog;

            public Builder(Context context) => dialog = new AlertDialog(context);

            public Builder SetTitle(string title) { dialog.Title = title; return this; }
            public Builder SetMessage(string message) { dialog.Message = message; return this; }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.Buttons.Add((text, handler));
                return this;
            }

            /// <summary>
            /// Appends to the same list as a positive button, so buttons show in call order and a
            /// second call adds another button; Android's builder keeps one positive and one
            /// negative slot, and a repeated call replaces that slot's button.
            /// </summary>
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) =>
                SetPositiveButton(text, handler);

            public AlertDialog Create() => dialog;
        }
    }

    public enum ProgressDialogStyle { Spinner, Horizontal }

    public class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context) : base(context) { }

        public bool Indeterminate { get; set; }
        /// <summary>
        /// The style is ignored in this stub, unlike Android, which shows a spinner or a horizontal
        /// bar by it.
        /// </summary>
        public void SetProgressStyle(ProgressDialogStyle style) { }
    }
}

namespace Android.OS
{
    public class Bundle { }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// <summary>
        /// Does nothing in this stub, whereas Xamarin.Android copies the app's resource ids into
        /// the referenced libraries' Resource classes here.
        /// </summary>
        public static void UpdateIdValues() { }
    }
}
