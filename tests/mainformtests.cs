/*
 * Runs the whole program through Dialog.Run with command-line arguments and acts on the dialog as
 * a user would. It checks the dialog's texts, the exit code, the shutdown.exe arguments recorded
 * in the log and which processes are ended.
 */
namespace ShutdownTool
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    public class MainFormTests
    {
        [Fact]
        public void GermanInstallationNotificationCountsDaysAndInstallStartsNothing()
        {
            string log = Dialog.NewLog();
            Assert.Equal(0, Dialog.Run(form => {
                MainForm dialog = (MainForm)form;
                Assert.Equal("Installationsbenachrichtigung", dialog.labelTypeinProgress.Text);
                Assert.Equal("Installieren", dialog.buttonAction.Text);
                Assert.Equal("Abbrechen", dialog.buttonAbort.Text);
                // 90000 seconds is 25 hours, shown as one day and 01:00:00.
                Assert.Equal("1S 01:00:00", dialog.labelTime.Text);
                dialog.buttonAction.PerformClick();
            }, "/type:NI", "/t:90000", "/lang:de"));
            // NI sets no shutdown arguments, so the log stays absent although the exit code is 0.
            Assert.Null(Dialog.Read(log));
        }

        [Fact]
        public void CountdownAtZeroRestarts()
        {
            string log = Dialog.NewLog();
            // With no user action, the one-second count reaches zero on the first tick and the
            // restart runs.
            Assert.Equal(0, Dialog.Run(null, "/type:Restart", "/t:1"));
            Assert.Equal("shutdown.exe /r /t 0", Dialog.Read(log));
        }

        [Fact]
        public void ActionButtonLogsOffAtOnce()
        {
            string log = Dialog.NewLog();
            Assert.Equal(0, Dialog.Run(form => ((MainForm)form).buttonAction.PerformClick(), "/type:Logoff"));
            Assert.Equal("shutdown.exe /l", Dialog.Read(log));
        }

        [Theory]
        [InlineData(null, 0, 0)]
        [InlineData("3,0,400,640,480", 0, 400)]
        [InlineData("2,500,0,640,480", 500, 0)]
        [InlineData("3,0,400,640,480,1", 0, 0)]
        public void PlacedBesideTheTaskbar(string taskbar, int right, int bottom)
        {
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            // Each case gives the form's expected right and bottom edges, where zero stands for
            // the primary screen's own edge.
            Environment.SetEnvironmentVariable("TASKBAR", taskbar);
            try {
                Dialog.Run(form => {
                    Assert.Equal(right == 0 ? screen.Right : right, form.Right);
                    Assert.Equal(bottom == 0 ? screen.Bottom : bottom, form.Bottom);
                    form.Close();
                });
            } finally {
                Environment.SetEnvironmentVariable("TASKBAR", null);
            }
        }

        [Fact]
        public void PostponesAddTheirTimeUntilExceeded()
        {
            Dialog.Run(form => {
                MainForm dialog = (MainForm)form;
                Assert.Equal("2 heures", dialog.comboBoxPostpone.Items[2]);
                dialog.comboBoxPostpone.SelectedIndex = 2;
                dialog.buttonPostpone.PerformClick();
                // 60 seconds plus 2 hours; the 15 minutes of the second postpone then give
                // 02:16:00.
                Assert.Equal("02:01:00", dialog.labelTime.Text);
                dialog.comboBoxPostpone.SelectedIndex = 0;
                dialog.buttonPostpone.PerformClick();
                Assert.Equal("02:16:00", dialog.labelTime.Text);
                // The second of the two allowed postpones has used them up.
                Assert.Equal(new[] { "Maximum atteint" }, dialog.comboBoxPostpone.Items.Cast<string>());
                Assert.False(dialog.comboBoxPostpone.Enabled || dialog.buttonPostpone.Enabled);
                dialog.Close();
            }, "/t:60", "/postpone:2", "/lang:fr");
        }

        [Fact]
        public void ApplicationShutdownEndsTheListedProcesses()
        {
            using(Process sleeper = Dialog.StartSleeper()) {
                // PS ends the listed processes and starts nothing, so the sleeper must exit soon
                // after the click.
                Assert.Equal(0, Dialog.Run(form => ((MainForm)form).buttonAction.PerformClick(), "/type:PS", "/ps:" + Dialog.Sleeper));
                Assert.True(sleeper.WaitForExit(5000));
            }
        }

        [Fact]
        public void ActionWaitsAtZeroWhileAWaitedForProcessRuns()
        {
            string log = Dialog.NewLog();
            using(Process sleeper = Dialog.StartSleeper()) {
                Assert.Equal(0, Dialog.Run(form => {
                    MainForm dialog = (MainForm)form;
                    // The ticks are called directly: the first lowers one second to zero, the
                    // second stays at zero, and neither runs the action while the sleeper runs.
                    dialog.timer_Tick(null, EventArgs.Empty);
                    dialog.timer_Tick(null, EventArgs.Empty);
                    Assert.Equal("00:00:00", dialog.labelTime.Text);
                    Assert.False(dialog.buttonAction.Enabled);
                    Assert.Contains(Dialog.Sleeper, dialog.labelWPS.Text);
                    Assert.Null(Dialog.Read(log));
                    sleeper.Kill();
                    sleeper.WaitForExit();
                    // With the waited-for process gone, this tick runs the restart.
                    dialog.timer_Tick(null, EventArgs.Empty);
                }, "/type:Restart", "/t:1", "/wps:" + Dialog.Sleeper));
            }
            Assert.Equal("shutdown.exe /r /t 0", Dialog.Read(log));
        }
    }
}
