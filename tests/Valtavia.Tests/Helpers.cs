using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

// The tests share one Media folder and the program's static settings, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Valtavia.Tests
{
    /// <summary>
    /// The Media folder that every test works in. GlobalVariables reads its base path once, from
    /// the working directory, so the folder is made the working directory before any test runs.
    /// A recording explorer.exe goes first on PATH and writes each path it is handed to played.
    /// </summary>
    static class Media
    {
        public static readonly string root = Path.Combine(Path.GetTempPath(), "valtavia-tests-" + Process.GetCurrentProcess().Id);
        public static readonly string path = Path.Combine(root, "Media");
        static readonly string played = Path.Combine(root, "played.txt");

        static Media()
        {
            Directory.CreateDirectory(Path.Combine(root, "bin"));
            File.WriteAllText(Path.Combine(root, "bin", "explorer.exe"), "#!/bin/sh\nprintf '%s\\n' \"$@\" >> '" + played + "'\n");
            Process.Start("chmod", "+x " + Path.Combine(root, "bin", "explorer.exe")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", Path.Combine(root, "bin") + ":" + Environment.GetEnvironmentVariable("PATH"));
        }

        /// <summary>Empties the folder but for the default poster.</summary>
        public static void reset()
        {
            if (Directory.Exists(path)) Directory.Delete(path, true);
            File.Delete(played);
            Directory.CreateDirectory(path);
            Environment.CurrentDirectory = path;
            poster("Movies/Images/Default.png", Color.Gray);
        }

        public static string file(string name, string text = "")
        {
            string full = Path.Combine(path, name);
            Directory.CreateDirectory(Path.GetDirectoryName(full));
            File.WriteAllText(full, text);
            return full;
        }

        public static string poster(string name, Color colour)
        {
            string full = file(name);
            using (Bitmap bitmap = new Bitmap(16, 20))
            {
                Graphics.FromImage(bitmap).Clear(colour);
                bitmap.Save(full, ImageFormat.Png);
            }
            return full;
        }

        public static string details(string name, string title, string year, string genre, string actors, string rating = "7.5", string poster = "N/A")
        {
            return file(name, "{\"Title\":\"" + title + "\",\"Year\":\"" + year + "\",\"Released\":\"01 Jan " + year + "\",\"Genre\":\"" + genre
                + "\",\"Actors\":\"" + actors + "\",\"Plot\":\"A plot.\",\"Poster\":\"" + poster + "\",\"imdbRating\":\"" + rating + "\",\"Response\":\"True\"}");
        }

        /// <summary>The paths handed to explorer.exe, once there are at least count of them.</summary>
        public static string[] playedPaths(int count)
        {
            Ui.until(() => (File.Exists(played) ? File.ReadAllLines(played).Length : 0) >= count);
            return File.Exists(played) ? File.ReadAllLines(played) : new string[0];
        }
    }

    static class Ui
    {
        /// <summary>Raises a control's Click, as a mouse click does.</summary>
        public static void click(Control control)
        {
            raise(control, "OnClick");
        }

        public static void doubleClick(Control control)
        {
            raise(control, "OnDoubleClick");
        }

        static void raise(Control control, string method)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        public static T find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static void until(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        static int answering;

        /// <summary>
        /// Runs action and answers each modal window it opens: a message box's text is recorded
        /// and its button named answer (or its only button) pressed; any other window is handed to
        /// inside, then closed. Returns the message box texts in order.
        /// </summary>
        public static List<string> answer(Action action, string answer = "Yes", Action<Form> inside = null)
        {
            List<string> texts = new List<string>();
            List<Form> known = Application.OpenForms.Cast<Form>().ToList();
            int level = ++answering;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // A window opened inside another is answered by the innermost call alone.
                if (level != answering) return;
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (known.Contains(form) || !form.Visible) continue;
                    known.Add(form);
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text == null)
                    {
                        inside?.Invoke(form);
                        form.Close();
                        continue;
                    }
                    texts.Add((string)text.GetValue(form));
                    List<Button> buttons = form.Controls.OfType<Button>().ToList();
                    (buttons.FirstOrDefault(button => button.Text == answer) ?? buttons[0]).PerformClick();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                answering--;
            }
            return texts;
        }

        /// <summary>The names of a deck's placed cards, row by row.</summary>
        public static string[] shown(Deck deck)
        {
            return deck.Controls.Cast<Card>().Where(card => card.Width > 0).OrderBy(card => card.Top).ThenBy(card => card.Left)
                .Select(card => card.getName()).ToArray();
        }

        public static Deck movies(Main main)
        {
            return (Deck)main.Controls[1];
        }

        public static Deck shows(Main main)
        {
            return (Deck)main.Controls[2];
        }
    }
}
