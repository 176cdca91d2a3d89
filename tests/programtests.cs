/*
 * Checks the command-line defaults and that each kind of bad argument stops the program with exit
 * code 2 before any MainForm is shown.
 */
namespace ShutdownTool
{
    using System.Windows.Forms;
    using Xunit;

    public class ProgramTests
    {
        [Fact]
        public void DefaultsAreARestartInTenMinutesThatAbortLeavesUndone()
        {
            string log = Dialog.NewLog();
            // Abort closes the dialog without running the action, so Main returns 1 and no
            // shutdown.exe is started.
            Assert.Equal(1, Dialog.Run(form => {
                MainForm dialog = Assert.IsType<MainForm>(form);
                Assert.Equal("Restart in Progress", dialog.labelTypeinProgress.Text);
                Assert.Equal("Restart", dialog.buttonAction.Text);
                Assert.Equal("00:10:00", dialog.labelTime.Text);
                Assert.False(dialog.labelPS.Visible || dialog.labelWPS.Visible);
                dialog.buttonAbort.PerformClick();
            }, "/lang:en"));
            Assert.Null(Dialog.Read(log));
        }

        [Theory]
        [InlineData("/foo:1")]
        [InlineData("/type:Foo")]
        [InlineData("/t:-1")]
        [InlineData("/postpone:x")]
        [InlineData("/lang:xx")]
        public void BadArgumentShowsAMessageAndExitsWith2(string arg)
        {
            // The first open form is the error message box, which is closed here so that Main can
            // return.
            Assert.Equal(2, Dialog.Run(form => {
                Assert.IsNotType<MainForm>(form);
                form.Close();
            }, "/type:NT", arg));
        }
    }
}
