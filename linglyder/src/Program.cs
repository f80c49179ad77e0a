/*
 * Lets only one copy run per logon session, then chooses demo or licensed mode and runs the
 * Windows Forms message loop for that mode.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using linglyder;
using linglyder.Properties;


namespace linglyder
{   
    static class Program
    {
        private static Mutex _instanceMutex;

        /// <summary>
        /// Returns true only when this call created the session-local mutex; it returns false, and
        /// Main exits, when another instance already has it or creation throws. The static field
        /// keeps the mutex referenced.
        /// </summary>
        public static bool createMutex() {

            bool created = false;
            try
            {
                Mutex mutex = new Mutex(false, "Local\\LinglyderMutex", out created);
                _instanceMutex = mutex;
            }
            catch (Exception) { }

            return created;
        }
        [STAThread]
        static void Main(string[] args)
        {
            
            if (!createMutex())
            {
                return;
            }
        
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length > 0 && args[0] == "-g")
            {
                Linglyder.isDemo = true;
            }
            else
            {
                Linglyder.isDemo = !LicenseCheck.check();
            }
            if (Linglyder.isDemo)
            {
                Application.Run(new Linglyder());
                return;
            }
            
            // In licensed mode the form is built, but the loop runs without a main form, so
            // closing a window does not end the loop.
            Linglyder app = new Linglyder();
            Application.Run();
        }
    }
}
