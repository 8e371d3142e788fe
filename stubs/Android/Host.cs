// Stand-in for the Android phone that runs the app (not Mono.Android): the UI thread's message queue,
// the activity stack, the app's resources and assets read from the files beside it, the open dialogs,
// toasts, what is handed to other apps, and the contacts provider's rows. The launcher and the tests
// drive it as the user would.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public static class Host
    {
        static readonly object sync = new object();
        static readonly Queue<Action> queue = new Queue<Action>();
        static int depth;
        static Type resource;
        static string dir;
        static XDocument strings;
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

        internal static readonly List<Activity> Stack = new List<Activity>();
        internal static readonly List<Dialog> Dialogs = new List<Dialog>();
        internal static readonly List<string> Toasts = new List<string>(), Opened = new List<string>();
        internal static readonly List<Contact> Contacts = new List<Contact>();

        public static Activity Top => Stack.LastOrDefault();
        internal static Dialog TopDialog => Dialogs.LastOrDefault(d => d.Owner == Top);

        /// <summary>Starts the app afresh with the activity whose [Activity] says MainLauncher.</summary>
        public static void Start(Assembly app)
        {
            lock (sync)
            {
                queue.Clear();
                Stack.Clear();
                Dialogs.Clear();
                Toasts.Clear();
                Opened.Clear();
                resource = app.GetTypes().First(t => t.Name == "Resource" && t.GetNestedType("Layout") != null);
                dir = Path.GetDirectoryName(app.Location);
                strings = XDocument.Load(File("Resources/values/Strings.xml"));
                var main = app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
                Post(() => Launch(new Intent(null, main)));
            }
        }

        /// <summary>Runs the action on the UI thread, then whatever it posted.</summary>
        public static void Run(Action action)
        {
            lock (sync)
            {
                depth++;
                try { action(); }
                finally { depth--; }
                // A nested Run only runs its action and the outermost call drains the queue, so
                // posted work waits for the current callback; unlike Android's looper thread,
                // whichever thread gets the lock first does the work.
                if (depth > 0) return;
                depth++;
                try { while (queue.Count > 0) queue.Dequeue()(); }
                finally { depth--; }
            }
        }

        /// <summary>Runs the action after the current callback returns.</summary>
        internal static void Post(Action action) => Run(() => queue.Enqueue(action));

        public static void Tap(int id) => Run(() => Find<View>(id).PerformClick());

        public static void Touch(int id) => Run(() => Find<View>(id).RaiseTouch());

        public static void Type(int id, string text) => Run(() => Find<TextView>(id).Text = text);

        public static void Item(int id, int position) => Run(() => Find<ListView>(id).PerformItemClick(position));

        /// <summary>Presses the button of the open dialog that shows this text.</summary>
        public static void Press(string text) => Run(() =>
        {
            var dialog = TopDialog;
            var button = dialog.Buttons.First(b => b.Text == text);
            button.Handler?.Invoke(dialog, new DialogClickEventArgs());
            dialog.Dismiss();
        });

        public static void Back() => Run(() =>
        {
            var dialog = TopDialog;
            if (dialog == null) Top?.Finish();
            else if (dialog.Cancelable) dialog.Dismiss();
        });

        static T Find<T>(int id) where T : View =>
            Top.FindViewById<T>(id) ?? throw new ArgumentException("No view " + IdName(id) + " on " + Top.GetType().Name);

        internal static void Launch(Intent intent)
        {
            var below = Top;
            var activity = (Activity)Activator.CreateInstance(intent.Component);
            activity.Intent = intent;
            Stack.Add(activity);
            // Only OnCreate and OnStart run, back to back; there are no resume, pause or stop
            // callbacks, and the activity beneath gets nothing when covered.
            activity.OnCreate(null);
            activity.OnStart();
            if (below != null && below.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true)
                Remove(below);
        }

        internal static void Remove(Activity activity)
        {
            int i = Stack.IndexOf(activity);
            if (i < 0) return;
            Stack.RemoveAt(i);
            Dialogs.RemoveAll(d => d.Owner == activity);
            activity.OnDestroy();
            // Only when the top activity left does the one uncovered get OnStart again; removing
            // one lower down calls nothing on the top.
            if (i == Stack.Count && Top != null) Top.OnStart();
        }

        /// <summary>The value of Resource.{kind}.{name} in the app's R.</summary>
        public static int Id(string kind, string name) =>
            (int)(resource.GetNestedType(kind).GetField(name)?.GetValue(null)
                  ?? throw new ArgumentException("Resources$NotFoundException: " + kind + "." + name));

        internal static string Name(string kind, int id) =>
            resource.GetNestedType(kind).GetFields().FirstOrDefault(f => (int)f.GetValue(null) == id)?.Name
            ?? throw new ArgumentException("Resources$NotFoundException: " + kind + " 0x" + id.ToString("x"));

        internal static string IdName(int id) => id == Android.Resource.Id.Text1 ? "text1" : Name("Id", id);

        /// <summary>The path of a file shipped beside the app; a missing one fails as on Android.</summary>
        internal static string File(string path)
        {
            var full = Path.Combine(dir, path);
            return System.IO.File.Exists(full) ? full : throw new FileNotFoundException("Resources$NotFoundException: " + path);
        }

        internal static string String(int id)
        {
            var name = Name("String", id);
            return strings.Root.Elements("string")
                       .FirstOrDefault(e => (string)e.Attribute("name") == name)?.Value
                   ?? throw new ArgumentException("Resources$NotFoundException: string " + name);
        }

        internal static View Inflate(int layout)
        {
            if (layout == Android.Resource.Layout.SimpleListItem1)
                return new TextView { Id = Android.Resource.Id.Text1 };
            return Build(XDocument.Load(File("Resources/layout/" + Name("Layout", layout) + ".axml")).Root);
        }

        static View Build(XElement element)
        {
            var type = typeof(View).Assembly.GetTypes()
                .FirstOrDefault(t => t.Name == element.Name.LocalName && typeof(View).IsAssignableFrom(t)) ?? typeof(ViewGroup);
            var view = (View)Activator.CreateInstance(type);
            string Attr(string name) => (string)element.Attribute(android + name);
            if (Attr("id") is string id) view.Id = Id("Id", id.Substring(id.IndexOf('/') + 1));
            if (Attr("text") is string text)
                ((TextView)view).Text = text.StartsWith("@string/") ? String(Id("String", text.Substring(8))) : text;
            if (Attr("visibility") is string visibility) view.Visibility = Enum.Parse<ViewStates>(visibility, true);
            if (Attr("src") is string src) ((ImageView)view).SetImageResource(Id("Drawable", src.Substring(10)));
            if (view is ViewGroup group)
                foreach (var child in element.Elements()) group.Children.Add(Build(child));
            return view;
        }
    }

    /// <summary>A contact that the contacts provider holds.</summary>
    public class Contact
    {
        public string Name, Phone;
    }
}
