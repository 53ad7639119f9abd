/*
 * Tests start-up behaviour of the main form: the log line written on load, the registered window
 * message that brings a hidden first instance back, and closing to the tray until the session
 * ends. The second and third tests feed messages straight into the form's window procedure through
 * Station.WndProc.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RemoteScan.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoadWritesLogLineIntoProfileFolder()
        {
            using (Station station = new Station())
            {
                station.Open();
                string log = Path.Combine(Station.Profile, "remotescan.log");
                // Sharing read and write lets the log be read even while it is still open for
                // writing.
                using (StreamReader reader = new StreamReader(new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    Assert.Contains("Application Start", reader.ReadToEnd());
                }
                Assert.Empty(station.Shown);
            }
        }

        [Fact]
        public void SecondStartsMessageBringsHiddenFormBack()
        {
            // A fresh GUID keeps this instance check apart from the application's own: the first
            // Start claims it and the second is refused.
            string otherId = Guid.NewGuid().ToString();
            Assert.True(SingleInstance.Start(otherId));
            Assert.False(SingleInstance.Start(otherId));
            SingleInstance.ShowFirstInstance(otherId);

            using (Station station = new Station())
            {
                Form_RemoteScan form = station.Open();
                form.Visible = false;
                // A message registered under another id leaves the form hidden; only the one built
                // from Station.AppId shows it.
                station.WndProc(WinApi.RegisterWindowMessage("WM_SHOWFIRSTINSTANCE|" + otherId));
                Assert.False(form.Visible);
                station.WndProc(WinApi.RegisterWindowMessage("WM_SHOWFIRSTINSTANCE|" + Station.AppId));
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void ClosingHidesToTrayUntilSessionEnds()
        {
            using (Station station = new Station())
            {
                Form_RemoteScan form = station.Open();
                // Closing during normal running only hides the form and shows the tray icon;
                // lmiRestore brings it back.
                form.Close();
                Assert.False(form.Visible);
                Assert.False(form.IsDisposed);
                Assert.True(station.Get<NotifyIcon>("IniSysTray").Visible);
                station.Get<ToolStripMenuItem>("lmiRestore").PerformClick();
                Assert.True(form.Visible);

                // After message 0x11, Close must dispose the form rather than hide it.
                station.WndProc(0x11);
                // The form's Application.Exit runs inside its own FormClosing. .NET ignores that
                // nested call while it is exiting; Mono's Application.Exit would raise FormClosing
                // on the form again, so the form is taken out of Mono's list of open forms first.
                typeof(FormCollection).GetMethod("Remove", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Application.OpenForms, new object[] { form });
                try
                {
                    form.Close();
                    Assert.True(form.IsDisposed);
                }
                finally
                {
                    // systemShutdown is static, so it is reset to let later tests in the same
                    // process hide to the tray again.
                    typeof(Form_RemoteScan).GetField("systemShutdown", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
                }
            }
        }
    }
}
