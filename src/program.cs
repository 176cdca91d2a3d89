/*
 * Reads the command line into the dialog's settings and shows MainForm. Its result becomes the
 * exit code: 0 when the action ran, 1 when the dialog was closed otherwise. The first bad argument
 * instead shows a message and returns 2, and the dialog is never shown.
 */
namespace ShutdownTool
{
    using System;
    using System.Globalization;
    using System.Windows.Forms;

    internal static class Program
    {
        [STAThread]
        internal static int Main(string[] args)
        {
            Language language = new Language();
            // Without arguments, the dialog is a Restart in 600 seconds with no postpones and no
            // process lists.
            string type = "Restart";
            int seconds = 600;
            int postpone = 0;
            string[] ps = new string[0];
            string[] wps = new string[0];

            // Each argument has the form /name:value and is split at its first colon; the name is
            // compared in lower case, and a later argument overrides an earlier one of the same
            // name.
            foreach(string arg in args) {
                int colon = arg.IndexOf(':');
                string value = colon < 0 ? "" : arg.Substring(colon + 1);
                bool valid = true;

                switch((colon < 0 ? arg : arg.Substring(0, colon)).ToLowerInvariant()) {
                    case "/type":
                        type = Array.Find(MainForm.Types, t => t.Equals(value, StringComparison.OrdinalIgnoreCase));
                        valid = type != null;
                        break;
                    case "/t":
                        // NumberStyles.None allows digits only, so a sign, a space, an empty value
                        // or a number too large for int fails, as in /t:-1.
                        valid = int.TryParse(value, NumberStyles.None, CultureInfo.InvariantCulture, out seconds);
                        break;
                    case "/postpone":
                        valid = int.TryParse(value, NumberStyles.None, CultureInfo.InvariantCulture, out postpone);
                        break;
                    case "/ps":
                        ps = value.Split(',');
                        break;
                    case "/wps":
                        wps = value.Split(',');
                        break;
                    case "/lang":
                        // An unknown language gives false here, as /lang:xx shows in the tests.
                        valid = language.ChangeLanguage(value, false);
                        break;
                    default:
                        valid = false;
                        break;
                }

                if(!valid) {
                    MessageBox.Show("Bad argument: " + arg, "ShutdownTool", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return 2;
                }
            }

            Application.EnableVisualStyles();
            using(MainForm form = new MainForm(language, type, seconds, postpone, ps, wps)) {
                return form.ShowDialog() == DialogResult.OK ? 0 : 1;
            }
        }
    }
}
