using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obsalin.Tests
{
    /// <summary>Drives the forms as a user would: finds controls by name and pumps the message loop.</summary>
    static class Ui
    {
        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        public static void WaitFor(Func<bool> done)
        {
            var end = DateTime.Now.AddSeconds(30);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done());
        }

        /// <summary>Shows the main window on a session, as Program.Main does, with no session file left from before.</summary>
        public static FrmRenmeTia ShowMain(AppSession session)
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            File.Delete(FrmRenmeTia.SessionFile);
            var form = new FrmRenmeTia(session);
            form.Show();
            return form;
        }

        /// <summary>Captures what App.Debug writes while the action runs.</summary>
        public static string DebugOutput(Action action)
        {
            var old = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try { action(); }
            finally { Console.SetOut(old); }
            return output.ToString();
        }
    }
}
