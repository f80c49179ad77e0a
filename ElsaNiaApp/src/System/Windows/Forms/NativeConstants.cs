/*
 * Win32 WM_MOUSEACTIVATE message number and its reply codes, which ToolStripEx's WndProc compares
 * and swaps.
 */
namespace System.Windows.Forms {
    // based on windows.h and winuser.h

  internal static class NativeConstants {
        internal const uint WM_MOUSEACTIVATE = 0x0021;
        internal const uint MA_ACTIVATE = 1;
        internal const uint MA_ACTIVATEANDEAT = 2;
        internal const uint MA_NOACTIVATE = 3;
        internal const uint MA_NOACTIVATEANDEAT = 4;
    }
}
