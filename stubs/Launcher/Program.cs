// Stand-in for the Android launcher: starts the app's activity marked MainLauncher, then reads one
// command a line and prints the screen after each (see README.md for the commands).
using System;
using System.Linq;
using System.Text;
using System.Threading;
using Android.App;
using Android.Views;
using Android.Webkit;
using Android.Widget;

static class Program
{
    static void Main()
    {
        Host.Start(typeof(MagodelVirtuale.MainActivity).Assembly);
        Console.Write(Screen());
        string line;
        // The loop ends once no activity is left, so closing the app's last screen ends the
        // process, where Android's launcher would stay.
        while (Host.Top != null && (line = Console.ReadLine()) != null && line.Trim() != "quit")
        {
            var words = line.Trim().Split(' ', 3);
            string Arg(int i) => words.Length > i ? words[i] : "";
            try
            {
                switch (words[0])
                {
                    case "tap":
                        var target = line.Trim().Substring(3).Trim();
                        Host.Run(() =>
                        {
                            if (Host.TopDialog?.Buttons.Any(b => b.Text == target) == true) Host.Press(target);
                            else Host.Tap(Host.Id("Id", target));
                        });
                        break;
                    case "type": Host.Type(Host.Id("Id", Arg(1)), Arg(2)); break;
                    case "touch": Host.Touch(Host.Id("Id", Arg(1))); break;
                    case "item": Host.Item(Host.Id("Id", Arg(1)), int.Parse(Arg(2))); break;
                    case "back": Host.Back(); break;
                    case "wait": Thread.Sleep(int.Parse(Arg(1))); break;
                    case "contacts":
                        Host.Run(() =>
                        {
                            Console.WriteLine("contacts: " + Host.Contacts.Count);
                            Host.Contacts.ForEach(c => Console.WriteLine("  " + c.Name + ": " + c.Phone));
                        });
                        break;
                    case "": break;
                    default: Console.WriteLine("commands: tap ID|BUTTON, type ID TEXT, touch ID, item ID N, back, wait MS, contacts, quit"); continue;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("error: " + (e.InnerException ?? e).Message);
            }
            Console.Write(Screen());
        }
    }

    static string Screen()
    {
        var text = new StringBuilder();
        Host.Run(() =>
        {
            if (Host.Top == null)
            {
                text.AppendLine("(the app has closed)");
                return;
            }
            text.AppendLine("== " + Host.Top.GetType().Name);
            Describe(Host.Top.Content, "  ", text);
            if (Host.TopDialog is Dialog d)
                text.AppendLine("  " + (d is ProgressDialog ? "progress " : "") + "dialog: "
                    + string.Join(" | ", new[] { d.Title, d.Message }.Where(s => s != null))
                    + string.Concat(d.Buttons.Select(b => " [" + b.Text + "]")));
            foreach (var toast in Host.Toasts) text.AppendLine("  toast: " + toast);
            foreach (var opened in Host.Opened) text.AppendLine("  opened: " + opened);
            // Each toast and each handed-off intent is printed once and then cleared, not kept on
            // screen for a time as on Android.
            Host.Toasts.Clear();
            Host.Opened.Clear();
        });
        return text.ToString();
    }

    static void Describe(View view, string indent, StringBuilder text)
    {
        if (view == null) return;
        if (view.Id != 0)
        {
            text.Append(indent + view.GetType().Name + " " + Host.IdName(view.Id));
            if (view.Visibility != ViewStates.Visible) text.Append(" (" + view.Visibility.ToString().ToLower() + ")");
            if (view is TextView t) text.Append(" \"" + t.Text + "\"");
            if (view is ImageView i && (i.Drawable != null || i.Bitmap != null))
                text.Append(" [" + (i.Drawable ?? "bitmap " + i.Bitmap.Width + "x" + i.Bitmap.Height) + "]");
            if (view is WebView w) text.Append(" " + w.Url);
            text.AppendLine();
        }
        if (view is ListView list && list.Adapter != null)
            for (int row = 0; row < list.Adapter.Count; row++)
            {
                text.AppendLine(indent + "  row " + row + ":");
                Describe(list.Adapter.GetView(row, null, list), indent + "    ", text);
            }
        else if (view is ViewGroup group)
            foreach (var child in group.Children) Describe(child, indent, text);
    }
}
