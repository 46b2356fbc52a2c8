/*
 * Runs Form1 against temporary folders and a local version server, with every message box answered
 * and recorded. The constructor sets the shared settings, the served version, the console and a
 * timer that answers boxes, and Start then shows the form. Until pumps messages so that timer
 * ticks and async continuations run on the test thread. Dispose stops the form's timers, restores
 * the console and deletes the folders.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GTA_Toolbox.Tests
{
    // Drives the real Form1 on the display: its three folders under a new temporary folder, the
    // version file served on 127.0.0.1, each message box recorded and answered, the console caught.
    sealed class Tool : IDisposable
    {
        /// <summary>
        /// Read by the server task on each request; it is static and shared, so tests must run one
        /// at a time.
        /// </summary>
        static string served = "1.1";
        /// <summary>
        /// Declared after served, so served already holds a value before Serve starts the server.
        /// </summary>
        static readonly string updateUrl = Serve();

        public readonly string Root, Gta, Mods, Cars;
        public readonly List<string> Boxes = new List<string>();
        /// <summary>
        /// Text of the button to press on each box; when no button has this text, OK is pressed.
        /// </summary>
        public string Answer = "Yes";
        public Form1 Form;

        readonly StringWriter console = new StringWriter();
        readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// A box may still be open on the next tick after its button is clicked, so this set keeps
        /// it from being recorded twice.
        /// </summary>
        readonly HashSet<Form> answered = new HashSet<Form>();

        public Tool(string version = "1.1", bool gameExe = true)
        {
            // The GUID in "N" format gives 32 hex digits, so each Tool gets its own folder.
            Root = Path.Combine(Path.GetTempPath(), "gta-toolbox-" + Guid.NewGuid().ToString("N"));
            Gta = Folder("gta");
            Mods = Folder("mods");
            Cars = Folder("cars");
            if (gameExe)
            {
                File.WriteAllText(Path.Combine(Gta, "GTA5.exe"), "");
            }
            served = version;
            // Relative paths now resolve under Root.
            Environment.CurrentDirectory = Root;
            var settings = Properties.Settings.Default;
            settings.gtaDir = Gta;
            settings.modsDir = Mods;
            settings.carsDir = Cars;
            settings["updateUrl"] = updateUrl;
            // Console output is kept here and read through Output.
            Console.SetOut(console);
            // Continuations of awaited calls made on this thread are posted back to it, so they
            // run while Until pumps messages.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // The timer ticks on the UI thread, including inside a modal box's own message loop,
            // which is where open boxes get answered.
            answerer.Tick += AnswerBoxes;
            answerer.Start();
        }

        public string Folder(string path) => Directory.CreateDirectory(Path.Combine(Root, path)).FullName;

        public string Output => Regex.Replace(console.ToString(), "\u001b\\[[0-9;]*m", "");

        public void Start()
        {
            Form = new Form1();
            Form.Show();
        }

        /// <summary>
        /// Searches child controls at every depth; a name with no match throws on [0].
        /// </summary>
        public T Control<T>(string name) where T : Control => (T)Form.Controls.Find(name, true)[0];

        /// <summary>
        /// Reads a private instance field of the form by name.
        /// </summary>
        public T Field<T>(string name) => (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);

        // Opens the tab and clicks the button, as a user does.
        public void Click(string tab, string button)
        {
            Control<TabControl>("guna2TabControl1").SelectedTab = Control<TabPage>(tab);
            Control<Button>(button).PerformClick();
        }

        // Pumps the form's messages until done holds.
        public void Until(Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            while (!done())
            {
                // Fails after 20 seconds and lists the boxes and console output so far.
                Assert.True(clock.Elapsed < TimeSpan.FromSeconds(20), "Timed out. Boxes: " + string.Join(" | ", Boxes) + " Console: " + Output);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void UntilBox(string text) => Until(() => Boxes.Any(b => b.Contains(text)));

        void AnswerBoxes(object sender, EventArgs e)
        {
            // ToList copies the matches before any button is clicked, because clicking closes a
            // form and changes Application.OpenForms.
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && answered.Add(f)).ToList())
            {
                // The box's text is read from its private msgbox_text field.
                Boxes.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                var buttons = box.Controls.OfType<Button>().ToList();
                (buttons.FirstOrDefault(b => b.Text == Answer) ?? buttons.First(b => b.Text == "OK")).PerformClick();
            }
        }

        static string Serve()
        {
            // Binding to port 0 lets the system pick a free port; the probe is stopped so the
            // HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var server = new HttpListener();
            server.Prefixes.Add($"http://127.0.0.1:{port}/");
            server.Start();
            Task.Run(() =>
            {
                // Runs for the life of the process and answers every request with the current
                // served text.
                while (true)
                {
                    var context = server.GetContext();
                    byte[] body = Encoding.UTF8.GetBytes(served);
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            });
            // The prefix matches any path under the root, so this path only has to look like a
            // real update file.
            return $"http://127.0.0.1:{port}/gta-toolbox-update-checker/main/version.txt";
        }

        public void Dispose()
        {
            // Stops answering before the form is torn down.
            answerer.Dispose();
            if (Form != null)
            {
                // Form1_Load starts the timers even after closing the window for an update.
                Field<System.Windows.Forms.Timer>("timer1").Stop();
                Field<System.Windows.Forms.Timer>("timer2").Stop();
                Form.Dispose();
            }
            // Points Console back at standard output, in place of the StringWriter.
            Console.SetOut(new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true });
            // Moves the working directory off Root so that Root can be deleted.
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(Root, true);
        }
    }
}
