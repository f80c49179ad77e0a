using System;
using System.Runtime.InteropServices;

namespace linglyder
{
  /// <summary>
  /// P/Invoke declarations and small wrappers for reading the foreground window, its focused
  /// control and keyboard state.
  /// </summary>
  internal static class Win32
  {
    /// <summary>
    /// Window message and hit-test result; returning HTCAPTION for WM_NCHITTEST lets a window be
    /// dragged by its client area.
    /// </summary>
    public const int WM_NCHITTEST = 0x0084;
    public const int HTCAPTION = 0x2;

    /**
     * Create a rounded rectangle region
     * Copied from http://msdn.microsoft.com/en-us/library/dd145034%28v=VS.85%29.aspx
     */
    [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
    public static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect,
                                                    int nWidthEllipse, int nHeightEllipse); //width and height of ellipse to make roundings

    /**
     * Get the current active window
     * Copied from http://www.pinvoke.net/default.aspx/user32/GetForegroundWindow.html
     */
    [DllImport("user32.dll", EntryPoint = "GetForegroundWindow")]
    public static extern IntPtr GetForegroundWindow();

    /**
     * Get the class name of a window (typically an hwnd).
     */
    [DllImport("user32.dll", EntryPoint = "GetClassName")]
    internal static extern int GetClassName(IntPtr hWnd, [Out] System.Text.StringBuilder lpClassName, int nMaxCount);

    /**
     * Get the process id of a window (typically an hwnd).
     */
    [DllImport("user32.dll", EntryPoint = "GetWindowThreadProcessId")]
    internal static extern uint GetWindowThreadProcessId(IntPtr hWnd, IntPtr processId);


    /**
     * Get information about the currently focused Window (in afore given window).
     */
    [DllImport("user32.dll", EntryPoint = "GetGUIThreadInfo")]
    public static extern bool GetGUIThreadInfo(uint idThread, out GUITHREADINFO lpgui);

    /**
     * Report back which key is given by the hkl provided.
     */
    [DllImport("user32.dll", EntryPoint = "VkKeyScanEx", CharSet = CharSet.Unicode)]
    public static extern short VkKeyScanEx(char ch, IntPtr dwhkl);

    /**
     * Find the hkl of the foregound window thread.
     * To determine the keyboard the user is using for example.
     */
    [DllImport("user32.dll", EntryPoint = "GetKeyboardLayout")]
    public static extern IntPtr GetKeyboardLayout(uint idThread);

    /**
     * Figure out if a key is being pressed down now.
     */
    [DllImport("user32.dll", EntryPoint = "GetAsyncKeyState")]
    internal static extern short GetAsyncKeyState(int keyCode);

    /**
     * The rectangle structure used in GetGUIThreadInfo.
     */
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct RECT
    {
      public int left;
      public int top;
      public int right;
      public int bottom;
    }

    /**
     * The GUITHREADINFO structure used in GetGUIThreadInfo.
     */
    public struct GUITHREADINFO
    {
      /// <summary>
      /// Must be set to the struct size before GetGUIThreadInfo is called, or the call fails.
      /// </summary>
      public int cbSize;
      public uint flags;
      public IntPtr hwndActive;
      public IntPtr hwndFocus;
      public IntPtr hwndCapture;
      public IntPtr hwndMenuOwner;
      public IntPtr hwndMoveSize;
      public IntPtr hwndCaret;
      public RECT rcCaret;
    }


    /**
     * Report back the class name of the Window found at the given hwnd.
     * Will never break, but might return an empty string on failure.
     */
    public static string getClassName(IntPtr hwnd)
    {
      // Class names longer than 255 characters are truncated.
      var name = new System.Text.StringBuilder(256);
      try
      {
        // Return value is ignored; on failure the builder stays empty, so an empty string is
        // returned.
        GetClassName(hwnd, name, name.Capacity);
      }
      catch (Exception ex)
      {
        Log.Write(ex);
      }
      return name.ToString();
    }


    /**
     * Report back the handle of the current foreground window.
     * Will never break, but might return 0 on failure.
     */
    public static IntPtr getForegroundWindowSafe()
    {
      IntPtr hwndFg = IntPtr.Zero;
      try
      {
        hwndFg = GetForegroundWindow();
      }
      catch (Exception ex)
      {
        Log.Write(ex);
      }
      return hwndFg;
    }



    /**
     * Report back the handle of the input focused control found in the given window (hwnd).
     */
    public static IntPtr getFocusedControlInWindow(IntPtr hwnd)
    {
      // Passing IntPtr.Zero skips the process id output; the return value is the thread id.
      uint dwThreadID = GetWindowThreadProcessId(hwnd, IntPtr.Zero);
      var info = new GUITHREADINFO();
      // Required by GetGUIThreadInfo; the out parameter still sees this since a struct passed by
      // out keeps its prior value.
      info.cbSize = Marshal.SizeOf(info);
      // Result is not checked; on failure hwndFocus is whatever the call left, typically
      // IntPtr.Zero.
      GetGUIThreadInfo(dwThreadID, out info);
      return info.hwndFocus;
    }

  }
}
