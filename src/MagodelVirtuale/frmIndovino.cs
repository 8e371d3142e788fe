/*
 * Shows a local HTML page in a web view. On the first touch it displays a spinner the user cannot
 * dismiss, waits a random delay on a background thread and then opens frmNome.
 */
using System;

namespace MagodelVirtuale
{
    using Android.App;
    using Android.Content;
    using Android.OS;
    using Android.Runtime;
    using Android.Views;
    using Android.Widget;
    using Android.Webkit;

    [Activity(Label = "@string/ApplicationName", Theme = "@android:style/Theme.NoTitleBar", NoHistory = true)]
    public class frmIndovino : Activity
    {
        private ProgressDialog progress = null;
        private System.Threading.Thread th_progress = null;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            
            // Create your application here
            SetContentView(Resource.Layout.activity_gif);

            WebView webView = FindViewById<WebView>(Resource.Id.webView_prova);
            var url = "file:///android_asset/gif.html";
            webView.LoadUrl(url);

            var touch = new EventHandler<Android.Views.View.TouchEventArgs>((_sender, _e) =>
                {
                    // th_progress is never cleared, so only the first touch starts the wait and
                    // later touches do nothing.
                    if (th_progress == null)
                    {
                        progress = new ProgressDialog(this);
                        progress.Indeterminate = true;
                        progress.SetCancelable(false);
                        progress.Show();
                        th_progress = new System.Threading.Thread(thread_privato);
                        th_progress.IsBackground = true;
                        th_progress.Start();

                    }
                });
            webView.Touch += touch;
        }

        protected override void OnStart()
        {
            base.OnStart();
        }

        private void thread_img()
        {
        }

        private void thread_privato()
        {

            // Seeds from the current millisecond (0 to 999) and waits 1000 to 4999 ms, because the
            // upper bound of Next is exclusive.
            Random rnd = new Random(DateTime.Now.Millisecond);
            int rtime = rnd.Next(1000, 5000);
            System.Threading.Thread.Sleep(rtime);
            
            if (this.progress!=null)
                this.progress.Dismiss();
            
            // NoHistory drops this screen from the back stack once frmNome covers it.
            Intent activity = new Intent(this, typeof(frmNome));
            this.StartActivity(activity);
        }
    }

}
