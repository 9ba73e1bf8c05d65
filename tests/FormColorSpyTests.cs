using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ColorSpy.Tests
{
    /// <summary>
    /// Runs the form under X (Xvfb): the screen is the root window painted with xsetroot, and the
    /// pointer is kept in the middle, away from the edges.
    /// </summary>
    public class FormColorSpyTests : IDisposable
    {
        static readonly Point Pointer = new Point(640, 512);
        FormColorSpy _form;

        public FormColorSpyTests()
        {
            SetScreen("#0AFF00");
            Cursor.Position = Pointer;
            this._form = new FormColorSpy();
            this._form.Show();
            Pump();
        }

        public void Dispose()
        {
            this._form.Dispose();
        }

        [Fact]
        public void StartOpensWithTrayIconAndCapturing()
        {
            Assert.True(this._form.Visible);
            Assert.Equal("屏幕取色", this._form.Text);
            Assert.True(Get<NotifyIcon>("notifyIconColorSpy").Visible);
            Assert.NotNull(Get<NotifyIcon>("notifyIconColorSpy").Icon);
            Assert.True(Get<System.Windows.Forms.Timer>("timerCapture").Enabled);
            Assert.False(Get<Button>("buttonStart").Enabled);
            Assert.True(Get<Button>("buttonStop").Enabled);
        }

        [Fact]
        public void CaptureShowsThePointerColourAndTheMagnifiedArea()
        {
            TextBox color = Get<TextBox>("textBoxColor");
            Assert.Equal("#0AFF00", color.Text);
            Assert.Equal(Color.FromArgb(10, 255, 0).ToArgb(), color.BackColor.ToArgb());
            Bitmap area = (Bitmap)Get<PictureBox>("pictureBoxMonitors").BackgroundImage;
            Assert.Equal(new Size(123, 93), area.Size);
            Assert.Equal(Color.FromArgb(10, 255, 0).ToArgb(), area.GetPixel(0, 0).ToArgb());

            SetScreen("#123456");
            Pump();
            Assert.Equal("#123456", color.Text);

            // A tick's drawing surfaces are released with it: each one left open holds an X picture.
            int pictures = XPictures();
            MethodInfo tick = typeof(FormColorSpy).GetMethod("timerCapture_Tick", BindingFlags.NonPublic | BindingFlags.Instance);
            for (int i = 0; i < 100; i++)
            {
                tick.Invoke(this._form, new object[] { null, EventArgs.Empty });
            }
            Pump();
            Assert.True(XPictures() < pictures + 50);
        }

        [Fact]
        public void StopFreezesTheColourAndStartResumes()
        {
            Get<Button>("buttonStop").PerformClick();
            Assert.True(Get<Button>("buttonStart").Enabled);
            Assert.False(Get<Button>("buttonStop").Enabled);
            SetScreen("#123456");
            Pump();
            Assert.Equal("#0AFF00", Get<TextBox>("textBoxColor").Text);

            Get<Button>("buttonStart").PerformClick();
            Assert.False(Get<Button>("buttonStart").Enabled);
            Assert.True(Get<Button>("buttonStop").Enabled);
            Pump();
            Assert.Equal("#123456", Get<TextBox>("textBoxColor").Text);
        }

        [Fact]
        public void ZoomShrinksTheCaptureAroundThePointerPixel()
        {
            // A red square whose top-left pixel is the pointer pixel.
            using (Form marker = new Form())
            {
                marker.FormBorderStyle = FormBorderStyle.None;
                marker.StartPosition = FormStartPosition.Manual;
                marker.Bounds = new Rectangle(Pointer, new Size(40, 40));
                marker.BackColor = Color.Red;
                marker.Show();
                TrackBar zoom = Get<TrackBar>("trackBarZoom");
                zoom.Value = 3;
                typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(zoom, new object[] { EventArgs.Empty });
                Pump();

                Bitmap area = (Bitmap)Get<PictureBox>("pictureBoxMonitors").BackgroundImage;
                Assert.Equal(new Size(82, 62), area.Size);
                Assert.Equal(Color.Red.ToArgb(), area.GetPixel(41, 31).ToArgb());
                Assert.Equal(Color.FromArgb(10, 255, 0).ToArgb(), area.GetPixel(40, 30).ToArgb());
                Assert.Equal("#FF0000", Get<TextBox>("textBoxColor").Text);
            }
        }

        [Fact]
        public void CloseHidesToTrayAndExitEndsForReal()
        {
            this._form.Close();
            Pump();
            Assert.False(this._form.Visible);
            Assert.False(this._form.IsDisposed);
            Assert.True(Get<System.Windows.Forms.Timer>("timerCapture").Enabled);

            Get<ToolStripMenuItem>("toolStripMenuItemShowMainForm").PerformClick();
            Assert.True(this._form.Visible);

            Get<ToolStripMenuItem>("toolStripMenuItemExit").PerformClick();
            Pump();
            Assert.False(Get<NotifyIcon>("notifyIconColorSpy").Visible);
            Assert.False(Get<System.Windows.Forms.Timer>("timerCapture").Enabled);
        }

        [Fact]
        public void CtrlQCopiesTheColourText()
        {
            Clipboard.SetDataObject("none");
            KeyUp(Keys.Q);
            Assert.Equal("none", Clipboard.GetText());

            KeyUp(Keys.Control | Keys.Q);
            Assert.Equal("#0AFF00", Clipboard.GetText());
        }

        [Fact]
        public void CtrlShiftCShowsTheWindow()
        {
            this._form.Hide();
            KeyUp(Keys.Control | Keys.C);
            Assert.False(this._form.Visible);

            KeyUp(Keys.Control | Keys.Shift | Keys.C);
            Assert.True(this._form.Visible);
        }

        void KeyUp(Keys keyData)
        {
            typeof(FormColorSpy).GetMethod("keyHook_KeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this._form, new object[] { null, new KeyEventArgs(keyData) });
        }

        T Get<T>(string name)
        {
            return (T)typeof(FormColorSpy).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this._form);
        }

        static void SetScreen(string colour)
        {
            Process.Start("xsetroot", "-solid " + colour).WaitForExit();
        }

        /// <summary>
        /// The X Render pictures that the display's clients hold, as xrestop counts them.
        /// </summary>
        static int XPictures()
        {
            Process xrestop = Process.Start(new ProcessStartInfo("xrestop", "-b -m 1") { RedirectStandardOutput = true, UseShellExecute = false });
            string output = xrestop.StandardOutput.ReadToEnd();
            xrestop.WaitForExit();
            int pictures = 0;
            foreach (Match match in Regex.Matches(output, @"pictures\s*:\s*(\d+)"))
            {
                pictures += int.Parse(match.Groups[1].Value);
            }
            return pictures;
        }

        /// <summary>
        /// Lets the form's timers tick for a while.
        /// </summary>
        static void Pump()
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 400)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
