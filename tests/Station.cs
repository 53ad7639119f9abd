using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Leadtools;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RemoteScan.Tests
{
    /// <summary>
    /// One scanning station for one test: the API stand-in on a free loopback port, appSet.xml
    /// pointing at it, a temporary image folder and TWAIN source folder, and Form_RemoteScan made
    /// as Program makes it. Modal boxes are answered from a timer and their texts kept in Shown.
    /// </summary>
    public sealed class Station : IDisposable
    {
        public static readonly string AppId = (string)typeof(Form_RemoteScan).Assembly.GetType("RemoteScan.Program")
            .GetField("appId", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        public static readonly string Profile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DorroVex", "remotescan");
        public readonly string Root = Path.Combine(Path.GetTempPath(), "remotescan-" + Guid.NewGuid().ToString("N"));
        public readonly List<string> Shown = new List<string>();
        public readonly string Images;
        public readonly int Port = FreePort();
        public Func<Form, bool> Answer;
        public ApiServer.ApiServer Server;
        public Form_RemoteScan Form;
        private readonly HashSet<Form> answered = new HashSet<Form>();
        private readonly System.Windows.Forms.Timer modalTimer = new System.Windows.Forms.Timer { Interval = 50 };

        static Station()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // The scanner driver's install makes these; MONO_IOMAP maps C:\ProgramData\... onto them.
            Directory.CreateDirectory("C:/ProgramData/Fujitsu/Fjtwain/FTS");
            Directory.CreateDirectory("C:/ProgramData/Fujitsu/iCube/FTS");
            Directory.CreateDirectory(Profile);
            File.WriteAllText(Path.Combine(Profile, "Leadtools.lic.key"), "key given by the test");
        }

        public Station(int stationID = 1001, bool serverUp = true, bool unlock = true)
        {
            Images = Path.Combine(Root, "images");
            Directory.CreateDirectory(Images);
            Environment.SetEnvironmentVariable("TWAIN_SOURCES", Path.Combine(Root, "sources"));
            RasterSupport.UnlockedForTests = unlock;
            NewServer(serverUp);
            new AppSettings { StationID = stationID, FileLocation = Images, StartTime = "00:00", EndTime = "23:59", ApiUrl = Server.Url }.Save();
            modalTimer.Tick += AnswerModals;
            modalTimer.Start();
            // Mono posts Application.Exit's quit message to the thread that opened the first
            // window; it is taken off that thread's queue here, before it can end a dialog.
            Application.DoEvents();
        }

        /// <summary>
        /// A new stand-in on the same port, seeded afresh, its upload URL pointing at itself.
        /// </summary>
        public void NewServer(bool start = true)
        {
            Server?.Stop();
            Server = new ApiServer.ApiServer(Port, "stations.json", Path.Combine(Root, "charts"));
            foreach (ApiServer.Station s in Server.Stations.Values)
            {
                s.settings.ftpSite = Server.Url;
                // No pause between upload retries, so a failing upload fails fast.
                s.settings.ftpRetryTime = 0;
            }
            if (start)
            {
                Server.Start();
            }
        }

        public Form_RemoteScan Open()
        {
            Form = new Form_RemoteScan(AppId);
            Form.Show();
            // Uploads start only when a test ticks the timer itself.
            Get<System.Windows.Forms.Timer>("FTPTimer").Stop();
            return Form;
        }

        public T Get<T>(string field)
        {
            return (T)typeof(Form_RemoteScan).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public object Call(string method, params object[] args)
        {
            return typeof(Form_RemoteScan).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);
        }

        /// <summary>
        /// Brings the button's tab to the front, as a user would, and clicks it.
        /// </summary>
        public void Click(string name)
        {
            Button button = Get<Button>(name);
            if (button.Parent is TabPage)
            {
                ((TabControl)button.Parent.Parent).SelectedTab = (TabPage)button.Parent;
            }
            button.PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Sends a window message straight to the form's WndProc.
        /// </summary>
        public void WndProc(int msg)
        {
            Call("WndProc", Message.Create(Form.Handle, msg, IntPtr.Zero, IntPtr.Zero));
        }

        public string Status(string batchNo)
        {
            Control[] found = Get<TableLayoutPanel>("tableLayoutPanel_Transfer").Controls.Find("LStatus_" + batchNo, false);
            return found.Length == 0 ? null : found[0].Text;
        }

        /// <summary>
        /// Right-clicks the batch's row on the Transfers tab and clicks the named menu item.
        /// </summary>
        public void RowMenu(string batchNo, string item)
        {
            Control label = Get<TableLayoutPanel>("tableLayoutPanel_Transfer").Controls.Find("LBatch_" + batchNo, false)[0];
            Call("tableLayoutPanel_Transfer_MouseClick", label, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            Get<ToolStripMenuItem>(item).PerformClick();
            Get<ContextMenuStrip>("ContextMenuBatch").Close();
        }

        /// <summary>
        /// Runs the message loop until the condition holds, 30 seconds at most.
        /// </summary>
        public static void Pump(Func<bool> until)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(until());
        }

        /// <summary>
        /// A TWAIN source whose pages are coloured images, fronts and backs alternating.
        /// </summary>
        public void AddSource(string name, int pages)
        {
            string folder = Path.Combine(Root, "sources", name);
            Directory.CreateDirectory(folder);
            for (int i = 0; i < pages; i++)
            {
                using (Bitmap page = new Bitmap(40, 60))
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.FromArgb(200, 30 * i, 40));
                    page.Save(Path.Combine(folder, string.Format("page{0:00}.png", i)), ImageFormat.Png);
                }
            }
        }

        /// <summary>
        /// A chart left in the image folder: both files, filled with the given bytes.
        /// </summary>
        public void AddChart(string chartNumber, byte[] front, byte[] back)
        {
            File.WriteAllBytes(Path.Combine(Images, chartNumber + ".jpg"), front);
            File.WriteAllBytes(Path.Combine(Images, chartNumber + ".jbac"), back);
        }

        private void AnswerModals(object sender, EventArgs e)
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is Form_RemoteScan) && f.Visible && !answered.Contains(f)).ToList())
            {
                answered.Add(box);
                FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Shown.Add(text != null ? (string)text.GetValue(box) : box.Text + ": " + string.Join(" ", All(box).Select(c => c.Text)));
                if (Answer == null || !Answer(box))
                {
                    box.Close();
                }
            }
        }

        public static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            if (Form != null)
            {
                Get<Thread>("Ftpthread")?.Join(30000);
            }
            modalTimer.Dispose();
            Form?.Dispose();
            Server.Stop();
            RasterSupport.UnlockedForTests = false;
            Directory.Delete(Root, true);
        }
    }
}
