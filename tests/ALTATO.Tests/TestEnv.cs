using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ALTATO.BLL;
using ALTATO.PlatformClient.MatrixMng.Document;

namespace ALTATO.Tests
{
    /// <summary>
    /// What the tests share: a fresh copy of the client's XML folder beside them, the platform
    /// stand-in working on its own copy of the shipped data, the language file loaded, and one UI
    /// thread on which message boxes are answered and recorded.
    /// </summary>
    public static class TestEnv
    {
        public static readonly string BinDir = Path.GetDirectoryName(typeof(TestEnv).Assembly.Location);
        public static readonly string RepoDir = Path.GetFullPath(Path.Combine(BinDir, "..", "..", ".."));
        public static readonly string DataDir = Path.Combine(Path.GetTempPath(), "altato-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id);

        /// <summary>Texts of the message boxes shown so far.</summary>
        public static readonly List<string> Messages = new List<string>();
        /// <summary>How the next message boxes are answered.</summary>
        public static DialogResult Answer = DialogResult.OK;

        private static Control invoker;
        private static Form mainForm;

        static TestEnv()
        {
            string xml = Path.Combine(BinDir, "XML");
            if (Directory.Exists(xml))
                Directory.Delete(xml, true);
            CopyDir(Path.Combine(RepoDir, "001_ALTATOPlatformClient", "XML"), xml);

            Directory.CreateDirectory(DataDir);
            foreach (string f in Directory.GetFiles(Path.Combine(RepoDir, "stubs", "platform"), "*.*"))
                if (!f.EndsWith(".c") && !f.EndsWith(".h"))
                    File.Copy(f, Path.Combine(DataDir, Path.GetFileName(f)), true);
            Environment.SetEnvironmentVariable("ALTATO_STUB_DATA", Path.Combine(DataDir, "platform_data.xml"));

            InitializaClientData.LoadLanguageIni();

            // The UI thread must not touch this class's fields before its initializer ends.
            ManualResetEvent ready = new ManualResetEvent(false);
            Control uiInvoker = null;
            Thread ui = new Thread(delegate ()
            {
                uiInvoker = new Control();
                IntPtr handle = uiInvoker.Handle;
                System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer();
                watch.Interval = 100;
                watch.Tick += delegate { AnswerMessageBoxes(); };
                watch.Start();
                ready.Set();
                Application.Run();
            });
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ready.WaitOne();
            invoker = uiInvoker;
        }

        public static void CopyDir(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(from))
                File.Copy(f, Path.Combine(to, Path.GetFileName(f)), true);
            foreach (string d in Directory.GetDirectories(from))
                CopyDir(d, Path.Combine(to, Path.GetFileName(d)));
        }

        /// <summary>Runs the code on the UI thread and returns what it returns.</summary>
        public static T Run<T>(Func<T> func)
        {
            T result = default(T);
            Exception error = null;
            invoker.Invoke((MethodInvoker)delegate
            {
                try { result = func(); }
                catch (Exception e) { error = e; }
            });
            if (error != null)
                throw new Exception("on the UI thread: " + error.Message, error);
            return result;
        }

        public static void Run(Action action)
        {
            Run<object>(delegate { action(); return null; });
        }

        /// <summary>Lets the UI thread handle its pending events and timers for a while.</summary>
        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Run(delegate { Application.DoEvents(); });
                Thread.Sleep(20);
            }
        }

        /// <summary>Closes each open message box with Answer and records its text.</summary>
        private static void AnswerMessageBoxes()
        {
            List<Form> boxes = new List<Form>();
            foreach (Form f in Application.OpenForms)
                if (f.GetType().Name == "MessageBoxForm" && f.Visible)
                    boxes.Add(f);
            foreach (Form f in boxes)
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                lock (Messages)
                    Messages.Add(text != null ? (string)text.GetValue(f) : f.Text);
                f.DialogResult = Answer;
            }
        }

        /// <summary>The messages shown while the code ran.</summary>
        public static List<string> MessagesDuring(Action action)
        {
            int start;
            lock (Messages)
                start = Messages.Count;
            Run(action);
            Pump(300);
            lock (Messages)
                return Messages.GetRange(start, Messages.Count - start);
        }

        /// <summary>Calls a private handler or method of the program's code.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            Type t = target as Type ?? target.GetType();
            MethodInfo m = null;
            for (Type c = t; c != null && m == null; c = c.BaseType)
                foreach (MethodInfo mi in c.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly))
                    if (mi.Name == method && mi.GetParameters().Length == args.Length)
                        m = mi;
            if (m == null)
                throw new MissingMethodException(t.Name, method);
            try
            {
                return m.Invoke(target is Type ? null : target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Reads a private field or property of the program's code.</summary>
        public static T Get<T>(object target, string name)
        {
            Type t = target as Type ?? target.GetType();
            object obj = target is Type ? null : target;
            for (Type c = t; c != null; c = c.BaseType)
            {
                FieldInfo f = c.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
                if (f != null)
                    return (T)f.GetValue(obj);
                PropertyInfo p = c.GetProperty(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
                if (p != null)
                    return (T)p.GetValue(obj, null);
            }
            throw new MissingMemberException(t.Name, name);
        }

        /// <summary>A name no earlier test has used: the prefix, a space and six hex digits.</summary>
        public static string NewName(string prefix)
        {
            return prefix + " " + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        /// <summary>Hands a line to the stand-in's trigger file and waits until it has taken it.</summary>
        public static void Trigger(string line)
        {
            string file = Path.Combine(DataDir, "platform_trigger.txt");
            File.AppendAllText(file, line + "\n");
            // The stand-in empties the file as it takes the lines.
            for (int i = 0; i < 100 && new FileInfo(file).Length > 0; i++)
                Pump(100);
        }

        /// <summary>Checks on the UI thread until the condition holds there; false after ms.</summary>
        public static bool WaitFor(Func<bool> done, int ms = 4000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!Run(done))
            {
                if (DateTime.Now > end)
                    return false;
                Thread.Sleep(100);
            }
            return true;
        }

        /// <summary>
        /// Runs open (which shows a T modally) on the UI thread; inside runs on the shown T, also
        /// on the UI thread, and must close it.
        /// </summary>
        public static void WithDialog<T>(Action open, Action<T> inside) where T : Form
        {
            Exception error = null;
            T shown = null;
            Thread helper = new Thread(delegate ()
            {
                try
                {
                    for (int i = 0; i < 200 && shown == null; i++)
                    {
                        Thread.Sleep(50);
                        shown = Run(delegate
                        {
                            foreach (Form f in Application.OpenForms)
                                if (f is T && f.Visible)
                                    return (T)f;
                            return null;
                        });
                    }
                    if (shown == null)
                        throw new Exception(typeof(T).Name + " was not shown");
                    Run(delegate { inside(shown); });
                }
                catch (Exception e)
                {
                    error = e;
                    if (shown != null)
                        Run(delegate { if (!shown.IsDisposed) shown.Close(); });
                }
            });
            helper.Start();
            Run(open);
            helper.Join();
            // The program leaves its dialogs to the finalizer, which Mono runs after the display
            // is gone.
            Run(delegate { if (shown != null) shown.Dispose(); });
            if (error != null)
                throw new Exception(error.Message, error);
        }

        /// <summary>
        /// Opens a module window through its launcher button on the main window, after closing
        /// the one open in that slot when fresh is set; returns the window.
        /// </summary>
        public static Form OpenModule(OpenForm slot, bool fresh = false)
        {
            Form main = LogIn();
            return Run(delegate
            {
                Form old = Get<Form[]>(main, "modules")[(int)slot];
                if (fresh && old != null && !old.IsDisposed)
                    Call(old, "ImgBtnClose_Click", old, EventArgs.Empty);
                Call(main, "ImgBtnModule_Click", Get<ImageButton>(main, "ImgBtnModule" + ((int)slot + 1)), EventArgs.Empty);
                return Get<Form[]>(main, "modules")[(int)slot];
            });
        }

        /// <summary>
        /// Logs in as admin through the login form's own submit handler and opens the main window,
        /// once for all tests; returns the main window.
        /// </summary>
        public static Form LogIn()
        {
            if (mainForm != null)
                return mainForm;
            Run(delegate
            {
                var login = new PlatformClient.Login.Login();
                Call(login, "Login_Load", login, EventArgs.Empty);
                Get<TextBox>(login, "TxtPassword").Text = "admin";
                Call(login, "ImgBtnSubmit_Click", login, EventArgs.Empty);
                if (login.DialogResult != DialogResult.OK)
                    throw new InvalidOperationException("login failed");
                mainForm = new PlatformClient.Main.Mainfrm();
                mainForm.Show();
            });
            return mainForm;
        }
    }
}
