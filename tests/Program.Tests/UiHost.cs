using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Scriptm;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Program.Tests
{
    /// <summary>
    /// One UI thread with a running message loop for all tests, so the program's workers can
    /// Invoke back onto it; each test gets a fresh options folder.
    /// </summary>
    internal static class UiHost
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private static Control marshal;

        public static T Run<T>(Func<T> func)
        {
            if (marshal == null)
            {
                marshal = StartThread(null);
            }
            return (T)marshal.Invoke(func);
        }

        public static void Run(Action action)
        {
            Run(() => { action(); return 0; });
        }

        /// <summary>Starts an STA thread with a message loop, optionally running a form of its own.</summary>
        public static Control StartThread(Func<Form> form)
        {
            Control created = null;
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                created = form == null ? new Control() : (Control)form();
                created.CreateControl();
                ready.Set();
                // The exit item's Application.Exit ends every loop, this one too: it starts again.
                while (form == null)
                {
                    Application.Run();
                }
                Application.Run((Form)created);
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            return created;
        }

        /// <summary>Points the per-user options folder at a new empty folder.</summary>
        public static string FreshOptionsFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "program-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            return folder;
        }

        /// <summary>Opens the main window as Program.Main does and waits until its intro has run.</summary>
        public static WEBminiForm OpenWindow()
        {
            var form = Run(() =>
            {
                var f = new WEBminiForm();
                f.Show();
                return f;
            });
            WaitFor(() => Get<Label>(form, "labelHint").Visible && MenuRows(form).Length > 0);
            return form;
        }

        public static void Close(Form form)
        {
            Run(() => form.Close());
        }

        public static void WaitFor(Func<bool> condition, [CallerFilePath] string file = "", [CallerLineNumber] int line = 0)
        {
            var until = DateTime.Now.AddSeconds(15);
            while (!Run(condition))
            {
                Assert.True(DateTime.Now < until, "timed out waiting at " + Path.GetFileName(file) + ":" + line);
                Thread.Sleep(20);
            }
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Members).GetValue(owner);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            var info = owner.GetType().GetMethods(Members).First(m => m.Name == method && m.GetParameters().Length == args.Length);
            return info.Invoke(owner, args);
        }

        /// <summary>Raises a control's event the way a user's action does (OnClick, OnDragDrop, ...).</summary>
        public static void Raise(Control control, string onEvent, EventArgs args)
        {
            Run(() => Call(control, onEvent, args));
        }

        /// <summary>The slide menu's action rows, in the order they were added.</summary>
        public static Label[] MenuRows(WEBminiForm form)
        {
            var menuPanel = Get<MenuPanel>(form, "menuPanel");
            return menuPanel.Parent == null ? new Label[0] : menuPanel.Parent.Controls.OfType<Label>().ToArray();
        }
    }
}
