using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace linglyder {
    /// <summary>
    /// A single instance is created when the type is first used. Low-level hook callbacks run on
    /// the installing thread, so that thread needs a message loop.
    /// </summary>
    public class KbHook : IDisposable {
        private const uint WM_KEYDOWN = 0x0100;
        private const uint WM_KEYUP = 0x0101;
        private const uint WM_SYSKEYDOWN = 0x0104;
        private const uint WM_SYSKEYUP = 0x0105;
        
        private static readonly KbHook _kbHook;
        static KbHook()
        {
            if (_kbHook != null) return;
            _kbHook = new KbHook();
        }

        // it's a very good idea to hold a reference to the callback to ensure
        // that it doesn't get garbage collected
        private readonly WindowsInterop.HookProc _keyboardProc;

        IntPtr _keyHook = IntPtr.Zero;

        public static event KeyEventHandler keyDownEvent;

        public static event KeyEventHandler keyUpEvent;

        /// <summary>
        /// A failed install shows the Win32 error and then throws. Thrown from the static
        /// constructor, this leaves the type unusable for the process.
        /// </summary>
        private KbHook()
        {
            if (_keyHook == IntPtr.Zero)
            {
                // to capture keyboard events even when our process is not the active
                // process, we need to use a global low-level hook.
                _keyboardProc = KeyboardHookProc;
                _keyHook = WindowsInterop.SetWindowsHookEx(WindowsInterop.WH_KEYBOARD_LL, _keyboardProc,
                                                  WindowsInterop.GetModuleHandle(null), 0);

                if (_keyHook == IntPtr.Zero)
                    System.Windows.Forms.MessageBox.Show("LastWin32Error: "
                                                         + Marshal.GetLastWin32Error(), "Error!");
            }
            if (_keyHook == IntPtr.Zero)
                throw new Exception();
        }

        ~KbHook()
        {
            Dispose(false);
        }

        #region Implementation of IDisposable

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        private bool _disposed = false;

        protected virtual void Dispose(bool disposing)
        {
            if (_disposed) return;

            if (_keyHook != IntPtr.Zero)
            {
                WindowsInterop.UnhookWindowsHookEx(_keyHook);
                _keyHook = IntPtr.Zero;
            }
            _disposed = true;
        }

        /// <summary>
        /// A negative nCode must be passed straight on.
        /// </summary>
        int KeyboardHookProc(int nCode, IntPtr wParam, IntPtr lParam)
        {
            if (nCode >= 0)
            {
                if (keyDownEvent != null || keyUpEvent != null)
                {
                    WindowsInterop.KBDLLHOOKSTRUCT hookStruct =
                        (WindowsInterop.KBDLLHOOKSTRUCT)Marshal.PtrToStructure(lParam, typeof(WindowsInterop.KBDLLHOOKSTRUCT));

                    int wParamVal = (int)wParam;
                    if (wParamVal == WM_KEYDOWN || wParamVal == WM_SYSKEYDOWN) {
                        KeyEventArgs keyDownArgs = new KeyEventArgs(getModifiers((Keys) hookStruct.vkCode));
                        keyDownEvent(this, keyDownArgs);
                        if (keyDownArgs.Handled) {
                            // A nonzero return swallows the key, so no other program receives it.
                            return -1;
                        }
                    }

                    if (wParamVal == WM_KEYUP || wParamVal == WM_SYSKEYUP) {
                        ThreadStart keyUpInvokeRunnable = () => keyUpEvent(this, new KeyEventArgs(getModifiers((Keys) hookStruct.vkCode)));
                        // Key-up handlers run on a new thread each so the hook returns quickly.
                        // They may run concurrently and never on the UI thread.
                        new Thread(keyUpInvokeRunnable).Start();
                    }
                }
            }
            return WindowsInterop.CallNextHookEx(_keyHook, nCode, wParam, lParam);
        }

        /// <summary>
        /// Reads the physical modifier state at processing time. A set high bit (0x8000) means the
        /// key is down.
        /// </summary>
        private static Keys getModifiers(Keys keys)
        {
            if ((Win32.GetAsyncKeyState((int)Keys.ControlKey) & 0x8000) == 0x8000)
                keys |= Keys.Control;
            if ((Win32.GetAsyncKeyState((int)Keys.Menu) & 0x8000) == 0x8000)
                keys |= Keys.Alt;
            if ((Win32.GetAsyncKeyState((int)Keys.ShiftKey) & 0x8000) == 0x8000)
                keys |= Keys.Shift;
            return keys;
        }
    }
}
