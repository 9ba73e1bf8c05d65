using System;
using System.Drawing;
using System.Windows.Forms;
using WindowsHooks;


namespace ColorSpy
{
    /// <summary>
    /// 屏幕拾色器窗体
    /// </summary>
    public partial class FormColorSpy : Form
    {
        KeyHooks _keyHook = new KeyHooks();
        int _lastX = 0;
        int _lastY = 0;
        /// <summary>
        /// Half the 246x186 view, matching the starting zoom value of 2; the centre fields below
        /// are half of this size.
        /// </summary>
        Bitmap _bmp = new Bitmap(123, 93);
        Bitmap _bmpZoomed = null;
        Rectangle _rectangle = new Rectangle(0, 0, 246, 186);
        int _xCenter = 62;
        int _yCenter = 47;

        public FormColorSpy()
        {
            InitializeComponent();
        }

        private void FormColorSpy_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing from the window only hides it to the tray; the form keeps running until Exit
            // or a system close.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                Hide();
                e.Cancel = true;
            }
            else
            {
                // On a real close the tray icon is hidden so it does not stay behind after the
                // process ends.
                this.notifyIconColorSpy.Visible = false;
            }
        }

        private void notifyIconColorSpy_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Show();
        }

        private void toolStripMenuItemShowMainForm_Click(object sender, EventArgs e)
        {
            this.Show();
        }

        private void toolStripMenuItemExit_Click(object sender, EventArgs e)
        {
            this.notifyIconColorSpy.Visible = false;
            Application.Exit();
        }

        private void FormColorSpy_Load(object sender, EventArgs e)
        {
            this._keyHook.KeyUp += new KeyEventHandler(keyHook_KeyUp);
            this._keyHook.Start();
        }

        private void keyHook_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.Shift == true && e.KeyCode == Keys.C)
            {
                this.Show();
            }

            if (e.Control == true && e.KeyCode == Keys.Q)
            {
                Clipboard.SetDataObject(this.textBoxColor.Text);
            }
        }

        private void FormColorSpy_FormClosed(object sender, FormClosedEventArgs e)
        {
            this._keyHook.Stop();
            timerCapture.Enabled = false;
        }

        private void timerCapture_Tick(object sender, EventArgs e)
        {
            // Offsetting by the centre puts the pointer at pixel (_xCenter, _yCenter) of the
            // captured bitmap, which is the pixel read below.
            int x = Control.MousePosition.X - this._xCenter;
            int y = Control.MousePosition.Y - this._yCenter;

            if (x == this._lastX && y == this._lastY)
            {
                return;
            }

            this._bmpZoomed = GetDesktopImage(x, y, this._bmp.Size);
            using (Graphics graphics = this.pictureBoxMonitors.CreateGraphics())
            {
                graphics.DrawImage(this._bmpZoomed, this._rectangle);
            }
            this.pictureBoxMonitors.BackgroundImage = this._bmpZoomed;
            this.ShowColor(this._bmpZoomed.GetPixel(this._xCenter, this._yCenter));
        }

        private Bitmap GetDesktopImage(int x, int y, Size size)
        {
            using (Graphics graphics = Graphics.FromImage(this._bmp))
            {
                graphics.CopyFromScreen(x, y, 0, 0, size);
            }
            return this._bmp;
        }

        private void trackBarZoom_Scroll(object sender, EventArgs e)
        {
            // The capture size is the 246x186 view divided by the zoom value, and the centre is
            // half of that, so the pointer pixel stays in the middle. At zoom 3 the bitmap is
            // 82x62 with centre (41, 31); the view stretches it back to fill the box.
            this._xCenter = 123/this.trackBarZoom.Value;
            this._yCenter = 93/this.trackBarZoom.Value;
            this._bmp = new Bitmap(this._rectangle.Width/this.trackBarZoom.Value, this._rectangle.Height/this.trackBarZoom.Value);
        }

        private void ShowColor(Color color)
        {
            this.textBoxColor.BackColor = color;
            // "X2" pads each channel to two digits, so R=10, G=255, B=0 gives "#0AFF00".
            this.textBoxColor.Text = "#" + color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            this.timerCapture.Enabled = true;
            this.buttonStart.Enabled = false;
            this.buttonStop.Enabled = true;
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            this.timerCapture.Enabled = false;
            this.buttonStart.Enabled = true;
            this.buttonStop.Enabled = false;
        }
    }
}
