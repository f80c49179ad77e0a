/*
 * Presents whichever window is currently in the foreground as an IWin32Window owner for dialogs,
 * looking the handle up afresh on each read.
 */
using System;
using System.Windows.Forms;

namespace ElsaniaApp
{
    public class OeversteVindu : IWin32Window
    {
        private static OeversteVindu m_DesktopWindow = new OeversteVindu();
        private OeversteVindu()
        {
        }

        /// <summary>
        /// Null when there is no foreground window, so the dialog gets no owner.
        /// </summary>
        public static IWin32Window Instansen
        {
            // The explicit interface property must be reached through a cast; this check does one
            // lookup, and later use as owner does another.
            get { return ((IWin32Window) m_DesktopWindow).Handle == IntPtr.Zero ? null : m_DesktopWindow; }
        }

        IntPtr IWin32Window.Handle
        {
            get
            {
                try
                {
                    // Any interop failure is logged and becomes a zero handle.
                    return WindowsInterop.GetForegroundWindow();
                }
                catch (Exception error)
                {
                    ElsaNiaUtilities.Log.Write(error);
                    return IntPtr.Zero;
                }
            }
        }
    }
}
