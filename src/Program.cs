/*
 * Runs the application as a single instance: the first process holds a named mutex, sets the UI
 * culture from settings, routes unhandled UI-thread exceptions to ErrorTrapper and runs the main
 * form. A later launch only shows a message. Once the form closes, the mutex is released before
 * any restart.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using static System.Windows.Forms.MessageBox;
using Lansabex.Properties;

namespace Lansabex
{
    static class Program
    {
        /// <summary>
        /// When this is true after the main form closes, Main restarts the application.
        /// </summary>
        public static bool restart = false;

        [STAThread]
        static void Main()
        {
            bool aIsNewInstance = false;
            Mutex aMutex = new Mutex(true, "FENLARA_LansaBex_Ver_2.0", out aIsNewInstance);
            if (aIsNewInstance)
            {
                ResourceLib.Culture = new CultureInfo(Settings.Default.culture);
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

                Application.Run(new RadFormMain());

                aMutex.ReleaseMutex();

                if (restart)
                    Application.Restart();
            }
            else
            {
                Show(ResourceLib.msg7, ResourceLib.information, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            ErrorTrapper.ReportError(e.Exception, null);
        }
    }
}
