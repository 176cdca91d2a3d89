[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ShutdownTool
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.ExceptionServices;
    using System.Windows.Forms;

    // Starts the program as a user would and acts on the first window it shows.
    internal static class Dialog
    {
        /// <summary>
        /// The Windows Forms timer ticks only inside the message loop that Main starts. It hands
        /// the first open form to user once, and with a null user the program runs alone. A failure
        /// closes that form so Main returns, and it is thrown again afterwards with its stack.
        /// </summary>
        internal static int Run(Action<Form> user, params string[] args)
        {
            ExceptionDispatchInfo failure = null;
            Timer poll = new Timer();
            poll.Interval = 50;
            poll.Tick += (sender, e) => {
                if(user == null || Application.OpenForms.Count == 0) {
                    return;
                }
                // Stopped before user runs, so user is called only once.
                poll.Stop();
                Form form = Application.OpenForms[0];
                try {
                    user(form);
                } catch(Exception ex) {
                    failure = ExceptionDispatchInfo.Capture(ex);
                    form.Close();
                }
            };
            poll.Start();
            int code = Program.Main(args);
            poll.Dispose();
            if(failure != null) {
                failure.Throw();
            }
            return code;
        }

        // A fresh SHUTDOWN_LOG for the shutdown.exe stand-in; Read gives what it recorded.
        internal static string NewLog()
        {
            // GetTempFileName creates the file, and deleting it lets Read return null when nothing
            // was written. Processes started later inherit the variable.
            string log = Path.GetTempFileName();
            File.Delete(log);
            Environment.SetEnvironmentVariable("SHUTDOWN_LOG", log);
            return log;
        }

        internal static string Read(string log)
        {
            // Waits at most 20 × 100 ms for the file to appear.
            for(int i = 0; i < 20 && !File.Exists(log); i++) {
                System.Threading.Thread.Sleep(100);
            }
            return File.Exists(log) ? File.ReadAllText(log).Trim() : null;
        }

        // A running process of its own name, so that no other program's process is ended.
        internal const string Sleeper = "shutdowntool-sleep";

        internal static Process StartSleeper()
        {
            // The process name comes from the copied file's name.
            string file = Path.Combine(Path.GetTempPath(), Sleeper);
            File.Copy("/bin/sleep", file, true);
            return Process.Start(file, "600");
        }
    }
}
