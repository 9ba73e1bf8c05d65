// Stand-in for the WindowsHooks keyboard hook library, which no registry serves and whose
// Windows hook API is not on this machine. It watches the whole keyboard of the X display
// by polling libX11's XQueryKeymap from a Windows Forms timer, so KeyUp is raised on the UI
// thread for every key let go in any window.
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace WindowsHooks
{
    /// <summary>
    /// 全局键盘钩子
    /// </summary>
    public class KeyHooks
    {
        [DllImport("libX11.so.6")]
        static extern IntPtr XOpenDisplay(IntPtr displayName);

        [DllImport("libX11.so.6")]
        static extern int XQueryKeymap(IntPtr display, byte[] keys);

        [DllImport("libX11.so.6")]
        static extern IntPtr XKeycodeToKeysym(IntPtr display, byte keycode, int index);

        Timer _timer = new Timer();
        IntPtr _display = IntPtr.Zero;
        byte[] _lastKeys = new byte[32];

        public event KeyEventHandler KeyUp;

        public KeyHooks()
        {
            this._timer.Interval = 20;
            this._timer.Tick += new EventHandler(timer_Tick);
        }

        public void Start()
        {
            if (this._display == IntPtr.Zero)
            {
                this._display = XOpenDisplay(IntPtr.Zero);
            }
            XQueryKeymap(this._display, this._lastKeys);
            this._timer.Enabled = true;
        }

        public void Stop()
        {
            this._timer.Enabled = false;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            byte[] keys = new byte[32];
            XQueryKeymap(this._display, keys);
            byte[] lastKeys = this._lastKeys;
            this._lastKeys = keys;

            // The modifiers are those held before this poll, so one let go in the same instant
            // as the key still counts.
            Keys modifiers = Keys.None;
            for (int code = 8; code < 256; code++)
            {
                if (IsDown(lastKeys, code))
                {
                    Keys key = ToKeys(code);
                    modifiers |= key == Keys.ControlKey ? Keys.Control : key == Keys.ShiftKey ? Keys.Shift : key == Keys.Menu ? Keys.Alt : Keys.None;
                }
            }

            for (int code = 8; code < 256; code++)
            {
                if (IsDown(lastKeys, code) && !IsDown(keys, code) && this.KeyUp != null)
                {
                    Keys key = ToKeys(code);
                    if (key != Keys.None)
                    {
                        this.KeyUp(this, new KeyEventArgs(key | modifiers));
                    }
                }
            }
        }

        private static bool IsDown(byte[] keys, int code)
        {
            return (keys[code / 8] & (1 << (code % 8))) != 0;
        }

        private Keys ToKeys(int code)
        {
            long keysym = XKeycodeToKeysym(this._display, (byte)code, 0).ToInt64();
            if (keysym >= 'a' && keysym <= 'z')
            {
                return Keys.A + (int)(keysym - 'a');
            }
            if (keysym >= '0' && keysym <= '9')
            {
                return Keys.D0 + (int)(keysym - '0');
            }
            switch (keysym)
            {
                case 0xffe1: case 0xffe2: return Keys.ShiftKey;
                case 0xffe3: case 0xffe4: return Keys.ControlKey;
                case 0xffe9: case 0xffea: return Keys.Menu;
                default: return Keys.None;
            }
        }
    }
}
