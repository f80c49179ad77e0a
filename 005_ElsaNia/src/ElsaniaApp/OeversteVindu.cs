using System;
using System.Windows.Forms;

namespace ElsaniaApp
{
    /// <summary>
    /// The owner handle is whatever window has focus at each read, so dialogs open over it.
    /// </summary>
    public class OeversteVindu : IWin32Window
    {
        private static OeversteVindu m_DesktopWindow = new OeversteVindu();
        private OeversteVindu()
        {
        }

        public static IWin32Window Instansen
        {
            get { return m_DesktopWindow; }
        }

        IntPtr IWin32Window.Handle
        {
            get
            {
                try
                {
                    return WindowsInterop.GetForegroundWindow();
                }
                catch (Exception error)
                {
                    ElsaNiaUtilities.Log.Write(error);
                    // Zero means the dialog gets no owner.
                    return IntPtr.Zero;
                }
            }
        }
    }
}
