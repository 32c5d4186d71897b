using System.Diagnostics;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelleLin.Tests
{
    /// <summary>
    /// Runs a test on its own STA thread with a WinForms message loop, as Program does, and
    /// answers every message box (recorded in Boxes) and file dialog that the code shows.
    /// </summary>
    public static class Ui
    {
        public static List<string> Boxes { get; } = new List<string>();
        /// <summary>the answer to a message box, by its text</summary>
        public static Func<string, DialogResult> Answer { get; set; } = t => DialogResult.OK;
        /// <summary>the file name a file dialog is answered with</summary>
        public static string FileAnswer { get; set; } = "";

        private static Control marshal;
        private static readonly List<Exception> errors = new List<Exception>();

        /// <summary>
        /// Runs body on the one UI thread of the tests (Mono's WinForms marshals every await to
        /// the first thread that had a message loop). The forms it leaves open are disposed. With a
        /// culture, body runs in it (the UI thread's own is put back after).
        /// </summary>
        public static void Run(Func<Task> body, int timeoutMs = 90000, string culture = null)
        {
            if (marshal == null)
            {
                ManualResetEventSlim ready = new ManualResetEventSlim();
                Thread th = new Thread(() =>
                {
                    // Mono's handling of a window that is going away can throw inside
                    // System.Windows.Forms (painting, tab layout); without a handler Mono then exits
                    // every loop. An exception that passes through SelleLin fails the test.
                    Application.ThreadException += (s, e) =>
                    {
                        if ((e.Exception.StackTrace ?? "").Contains("SelleLin")) errors.Add(e.Exception);
                    };
                    marshal = new Control();
                    marshal.CreateControl();
                    System.Windows.Forms.Timer tm = new System.Windows.Forms.Timer { Interval = 100 };
                    tm.Tick += (s, e) => AnswerDialogs();
                    tm.Start();
                    ready.Set();
                    // Application.Exit (the Exit job) ends a loop; the next one takes over
                    while (true) Application.Run(new ApplicationContext());
                }) { IsBackground = true };
                th.SetApartmentState(ApartmentState.STA);
                th.Start();
                ready.Wait();
            }
            Exception err = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            Boxes.Clear();
            Answer = t => DialogResult.OK;
            marshal.BeginInvoke(new Action(async () =>
            {
                // what the last test's loops still held as it ended (a box of an Exit is on the
                // stack until its loop unwinds) is freed here, before this test draws
                GC.Collect();
                GC.WaitForPendingFinalizers();
                System.Globalization.CultureInfo own = Thread.CurrentThread.CurrentCulture;
                if (culture != null) Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(culture);
                try { await body(); }
                catch (Exception ex) { err = ex; }
                Thread.CurrentThread.CurrentCulture = own;
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                // Mono's message box leaves a bold Font to the finalizer, whose GdipDeleteFont
                // beside the UI thread's text drawing corrupts the heap: free it while this waits
                GC.Collect();
                GC.WaitForPendingFinalizers();
                done.Set();
            }));
            if (!done.Wait(timeoutMs)) throw new TimeoutException("UI test did not end; boxes: " + string.Join(" | ", Boxes));
            // a wait that timed out may have been waiting on a loop that an exception ended
            if (err != null && errors.Count > 0) err = new AggregateException(new[] { err }.Concat(errors));
            if (err == null && errors.Count > 0) err = errors[0];
            errors.Clear();
            if (err != null) throw new Exception("boxes: " + string.Join(" | ", Boxes), err);
        }

        private static readonly HashSet<Form> answered = new HashSet<Form>();

        private static void AnswerDialogs()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                Type t = f.GetType();
                bool first = answered.Add(f);
                if (t.Name == "MessageBoxForm")
                {
                    string text = (string)t.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    // a box still open at the next tick is answered again (an answer given before
                    // its modal loop ran is lost), but recorded once
                    if (first) Boxes.Add(text);
                    f.DialogResult = DialogResult.None;
                    f.DialogResult = Answer(text);
                }
                else if (t.Name == "DialogForm")
                {
                    object dlg = t.GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    Control name = (Control)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);
                    name.Text = FileAnswer;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg)).PerformClick();
                }
            }
        }

        /// <summary>
        /// Waits, with the message loop running, until cond holds; fails after timeoutMs.
        /// </summary>
        public static async Task Until(Func<bool> cond, int timeoutMs = 10000, string what = "", Func<string> state = null)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // a box still open means this runs inside its modal loop: wait until it is gone
            while (!cond() || Application.OpenForms.Cast<Form>().Any(f => f.Visible && (f.GetType().Name == "MessageBoxForm" || f.GetType().Name == "DialogForm")))
            {
                if (sw.ElapsedMilliseconds > timeoutMs)
                    throw new TimeoutException("condition not met: " + what + " " + state?.Invoke() + "; boxes: " + string.Join(" | ", Boxes));
                await Task.Delay(20);
            }
        }

        /// <summary>
        /// frmDMS as Program builds it, shown, once its Load has filled the COM lists and defaults.
        /// </summary>
        public static async Task<frmDMS> NewForm()
        {
            ComUtil.g_cmbBox.Clear();
            frmDMS f = new frmDMS();
            f.Show();
            await Until(() => Get<CheckBox>(f, "chkGraph_R1").Checked, 15000, "form loaded");
            return f;
        }

        /// <summary>
        /// A user's click on a control of the form: its tab is brought up first.
        /// </summary>
        public static void Click(frmDMS f, string name)
        {
            Control c = Get<Control>(f, name);
            for (Control p = c.Parent; p != null; p = p.Parent)
                if (p is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
            if (c is Button b) b.PerformClick();
            else typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Raises a key on a control as a user's key press does (KeyDown).
        /// </summary>
        public static void Key(Control c, Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new KeyEventArgs(key) });
        }

        public static void Select(ComboBox cmb, string text)
        {
            int i = cmb.FindStringExact(text);
            Assert.True(i >= 0, text + " not in " + cmb.Name + ": " + string.Join(",", cmb.Items.Cast<object>()));
            cmb.SelectedIndex = i;
        }
    }

    /// <summary>
    /// A stand-in device of stubs/, started through stubs/devices.sh and stopped on Dispose.
    /// </summary>
    public sealed class Device : IDisposable
    {
        public static string Root { get; } = FindRoot();
        private readonly Process p;
        public string Link { get; }

        private Device(string args, string link, string file = null)
        {
            Link = link;
            if (link != null) File.Delete(link);
            p = Process.Start(new ProcessStartInfo(file ?? "bash", file != null ? args : Path.Combine(Root, "stubs", "devices.sh") + " " + args) { UseShellExecute = false });
            Stopwatch sw = Stopwatch.StartNew();
            while (link != null && !File.Exists(link) && sw.ElapsedMilliseconds < 5000) Thread.Sleep(20);
            Thread.Sleep(link != null ? 100 : 500);
        }

        /// <summary>device (a file of stubs/devices) on the pty link</summary>
        public static Device Serial(string link, string device, string args = "") { return new Device($"run {link} {device} {args}", link); }
        /// <summary>a WiFi sensor on ip:60123 with that serial</summary>
        public static Device Udp(string ip, int serial) { return new Device($"udp {ip} {serial}", null); }
        /// <summary>a pty where nothing answers</summary>
        public static Device Mute(string link) { return new Device($"PTY,link={link},raw,echo=0 EXEC:\"sleep 600\"", link, "socat"); }

        public void Dispose()
        {
            // TERM, so that socat takes its pty link away
            Process.Start(new ProcessStartInfo("kill", p.Id.ToString()) { UseShellExecute = false }).WaitForExit();
            if (!p.WaitForExit(2000)) p.Kill();
            Stopwatch sw = Stopwatch.StartNew();
            while (Link != null && File.Exists(Link) && sw.ElapsedMilliseconds < 3000) Thread.Sleep(20);
        }

        private static string FindRoot()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(d, "wDMS.slnx"))) d = Path.GetDirectoryName(d.TrimEnd('/'));
            return d;
        }
    }
}
