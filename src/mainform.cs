/*
 * Shows a countdown dialog for one of six action types. When the count reaches zero, or the action
 * button is pressed, it ends the processes named in ps and, for Logoff, Restart and Shutdown,
 * starts shutdown.exe. The constructor picks texts and shutdown arguments from the type, lays out
 * the controls and starts a one-second timer. Each tick lowers seconds and re-checks the wps
 * processes through showWaiting, which holds the action back while any of them runs. Postponing
 * adds time from a fixed table until the postpone count runs out, and runAction stops the timer
 * and closes the dialog with DialogResult.OK.
 */
namespace ShutdownTool
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    internal class MainForm : Form
    {
        /// <summary>
        /// Program matches /type against these case-insensitively and passes on the spelling found
        /// here, so the constructor's switch receives exactly one of these strings.
        /// </summary>
        internal static readonly string[] Types = { "Logoff", "Restart", "Shutdown", "PS", "NI", "NT" };
        /// <summary>
        /// Minutes per postpone choice, in the same order as the combo box items added in the
        /// constructor; the selected index picks the entry, e.g. index 2 gives 120 minutes, which
        /// is 7200 seconds.
        /// </summary>
        private static readonly int[] postponeMinutes = { 15, 30, 2 * 60, 4 * 60, 2 * 24 * 60 };

        internal Label labelTypeinProgress = new Label();
        internal Label labelTime = new Label();
        internal Label labelPS = new Label();
        internal Label labelWPS = new Label();
        internal ComboBox comboBoxPostpone = new ComboBox();
        internal Button buttonPostpone = new Button();
        internal Button buttonMinimize = new Button();
        internal Button buttonAbort = new Button();
        internal Button buttonAction = new Button();
        private Timer timer = new Timer();

        private Language language;
        /// <summary>
        /// Stays null for PS, NI and NT, so runAction starts no shutdown.exe for those types.
        /// </summary>
        private string shutdownArguments;
        /// <summary>
        /// Seconds left; timer_Tick never lowers it below zero, and postponing only adds to it.
        /// </summary>
        private int seconds;
        /// <summary>
        /// Postpones still allowed; when it reaches zero, exceedPostpone disables postponing.
        /// </summary>
        private int postpones;
        /// <summary>
        /// Process names that runAction ends (ps) and names that hold the action back while they
        /// run (wps).
        /// </summary>
        private string[] ps;
        private string[] wps;

        internal MainForm(Language language, string type, int seconds, int postpone, string[] ps, string[] wps)
        {
            this.language = language;
            this.seconds = seconds;
            this.postpones = postpone;
            this.ps = ps;
            this.wps = wps;

            switch(type) {
                case "Logoff":
                    this.labelTypeinProgress.Text = language.labelTypeinProgress_Logoff;
                    this.buttonAction.Text = language.buttonAction_Logoff;
                    this.shutdownArguments = "/l";
                    break;
                case "Restart":
                    this.labelTypeinProgress.Text = language.labelTypeinProgress_Restart;
                    this.buttonAction.Text = language.buttonAction_Restart;
                    this.shutdownArguments = "/r /t 0";
                    break;
                case "Shutdown":
                    this.labelTypeinProgress.Text = language.labelTypeinProgress_Shutdown;
                    this.buttonAction.Text = language.buttonAction_Shutdown;
                    this.shutdownArguments = "/s /t 0";
                    break;
                case "PS":
                    this.labelTypeinProgress.Text = language.labelTypeinProgress_PS;
                    this.buttonAction.Text = language.buttonAction_OK;
                    break;
                case "NI":
                    this.labelTypeinProgress.Text = language.labelTypeinProgress_NI;
                    this.buttonAction.Text = language.buttonAction_Install;
                    break;
                case "NT":
                    this.labelTypeinProgress.Text = language.labelTypeinProgress_NT;
                    this.buttonAction.Text = language.buttonAction_OK;
                    break;
            }

            this.Text = this.labelTypeinProgress.Text;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            // Manual, so that the Location computed in OnLoad is kept.
            this.StartPosition = FormStartPosition.Manual;
            this.ClientSize = new Size(360, 200);

            this.labelTypeinProgress.SetBounds(12, 10, 336, 22);
            this.labelTypeinProgress.Font = new Font(this.Font.FontFamily, 11, FontStyle.Bold);
            this.labelTime.SetBounds(12, 34, 336, 34);
            this.labelTime.Font = new Font(this.Font.FontFamily, 18, FontStyle.Bold);
            this.labelPS.SetBounds(12, 72, 336, 18);
            this.labelPS.Text = language.labelPS + ": " + string.Join(", ", ps);
            // Each list's label is hidden when no names were given; labelWPS gets its text later
            // from showWaiting.
            this.labelPS.Visible = ps.Length > 0;
            this.labelWPS.SetBounds(12, 92, 336, 18);
            this.labelWPS.Visible = wps.Length > 0;

            this.comboBoxPostpone.SetBounds(12, 122, 200, 24);
            this.comboBoxPostpone.DropDownStyle = ComboBoxStyle.DropDownList;
            this.buttonPostpone.SetBounds(222, 121, 126, 26);
            this.buttonPostpone.Text = language.buttonPostpone;
            this.buttonPostpone.Click += this.buttonPostpone_Click;
            // With no postpones allowed, the combo box shows only the exceeded text and both
            // postpone controls start disabled.
            if(postpone > 0) {
                this.comboBoxPostpone.Items.AddRange(new object[] {
                    "15 " + language.comboBoxPostpone_minutes, "30 " + language.comboBoxPostpone_minutes,
                    "2 " + language.comboBoxPostpone_hours, "4 " + language.comboBoxPostpone_hours,
                    "2 " + language.comboBoxPostpone_day });
                this.comboBoxPostpone.SelectedIndex = 0;
            } else {
                this.exceedPostpone();
            }

            this.buttonAction.SetBounds(12, 162, 108, 28);
            this.buttonAction.Click += (sender, e) => this.runAction();
            this.buttonMinimize.SetBounds(126, 162, 108, 28);
            this.buttonMinimize.Text = language.buttonMinimize;
            this.buttonMinimize.Click += (sender, e) => this.WindowState = FormWindowState.Minimized;
            this.buttonAbort.SetBounds(240, 162, 108, 28);
            this.buttonAbort.Text = language.buttonAbort;
            this.buttonAbort.Click += (sender, e) => this.Close();

            this.Controls.AddRange(new Control[] {
                this.labelTypeinProgress, this.labelTime, this.labelPS, this.labelWPS, this.comboBoxPostpone,
                this.buttonPostpone, this.buttonAction, this.buttonMinimize, this.buttonAbort });

            // Runs before the first tick so the action button is already disabled if a wps process
            // is running when the dialog opens.
            this.showWaiting();
            this.showTime();
            this.timer.Interval = 1000;
            this.timer.Tick += this.timer_Tick;
            this.timer.Start();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Starts at the primary screen's bottom-right corner; this is done in OnLoad, where
            // the form's Width and Height are final.
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            int x = screen.Right - this.Width;
            int y = screen.Bottom - this.Height;
            APPBARDATA taskbar = new APPBARDATA();
            taskbar.cbSize = (uint)Marshal.SizeOf(taskbar);
            taskbar.hWnd = User32.FindWindow("Shell_TrayWnd", null);

            // Only a found taskbar that does not auto-hide moves the form: the form goes above a
            // bottom taskbar or to the left of a right one, while a top or left taskbar leaves it
            // in the screen corner.
            if(taskbar.hWnd != IntPtr.Zero && ((int)Shell32.SHAppBarMessage(ABM.GetState, ref taskbar) & ABS.Autohide) == 0) {
                Shell32.SHAppBarMessage(ABM.GetTaskbarPos, ref taskbar);
                if(taskbar.uEdge == ABE.Bottom) {
                    y = taskbar.rc.top - this.Height;
                } else if(taskbar.uEdge == ABE.Right) {
                    x = taskbar.rc.left - this.Width;
                }
            }

            this.Location = new Point(x, y);
        }

        internal void timer_Tick(object sender, EventArgs e)
        {
            // Clamped at zero, so once the count is done every later tick sees zero again.
            if(this.seconds > 0) {
                this.seconds--;
            }
            this.showTime();

            // showWaiting runs first on every tick to refresh the wps label and the button. The
            // action runs only at zero with no wps process running, so at zero this is re-checked
            // each second until they have all ended.
            if(!this.showWaiting() && this.seconds == 0) {
                this.runAction();
            }
        }

        private void buttonPostpone_Click(object sender, EventArgs e)
        {
            // Adds the chosen time: with 60 seconds left and index 2 chosen, 60 + 120 * 60 = 7260
            // seconds, shown as 02:01:00.
            this.seconds += postponeMinutes[this.comboBoxPostpone.SelectedIndex] * 60;
            this.showTime();

            // The button is enabled only while postpones is above zero, so the decrement reaches
            // zero exactly on the last allowed postpone.
            if(--this.postpones == 0) {
                this.exceedPostpone();
            }
        }

        private void exceedPostpone()
        {
            this.comboBoxPostpone.Items.Clear();
            this.comboBoxPostpone.Items.Add(this.language.comboBoxPostpone_exceeded);
            this.comboBoxPostpone.SelectedIndex = 0;
            this.comboBoxPostpone.Enabled = false;
            this.buttonPostpone.Enabled = false;
            // Mono does not repaint them by itself when this follows a click.
            this.comboBoxPostpone.Invalidate();
            this.buttonPostpone.Invalidate();
        }

        private void showTime()
        {
            TimeSpan left = TimeSpan.FromSeconds(this.seconds);
            // Whole days get a separate prefix because hh only covers 0 to 23: 90000 seconds is 1
            // day 1 hour, shown as the day count, the language's day suffix and 01:00:00.
            this.labelTime.Text = (left.Days > 0 ? left.Days + this.language.labelTime_Days + " " : "") + left.ToString(@"hh\:mm\:ss");
        }

        // Shows the /wps names that still run, and allows the action only when none does.
        private bool showWaiting()
        {
            // Each call checks every name again, so the label lists only the processes still
            // running.
            string[] running = Array.FindAll(this.wps, name => Process.GetProcessesByName(name).Length > 0);
            this.labelWPS.Text = this.language.labelWPS + ": " + string.Join(", ", running);
            this.buttonAction.Enabled = running.Length == 0;
            return running.Length > 0;
        }

        private void runAction()
        {
            // Stopped first, so no further tick can start the action again while the form closes.
            this.timer.Stop();

            // Ends every running process with a ps name; each Process object is disposed after the
            // attempt.
            foreach(string name in this.ps) {
                foreach(Process process in Process.GetProcessesByName(name)) {
                    using(process) {
                        try {
                            process.Kill();
                        }
                        // It has ended meanwhile, or this user may not end it: the action runs all the same.
                        catch(InvalidOperationException) {
                        }
                        catch(Win32Exception) {
                        }
                    }
                }
            }

            // Only Logoff, Restart and Shutdown set arguments; the other types finish after ending
            // the ps processes.
            if(this.shutdownArguments != null) {
                Process.Start("shutdown.exe", this.shutdownArguments);
            }

            // OK makes Program.Main return 0; closing through Abort does not set it, so Main
            // returns 1.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
