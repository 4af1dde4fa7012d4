/*
 * Starts the application: it fixes the UI culture, sets up Windows Forms, sends unhandled
 * UI-thread exceptions to a message box, and runs the main Gui window until it closes.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

namespace Valvoria.FMReader {
    static class Program {

        /// <summary>
        /// Główny punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main() {
            // The resource classes leave their culture null, so their lookups follow this thread's
            // UI culture, which is set here to en-US.
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en-US");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException); 
            Application.Run(new Gui());
        }

        /// <summary>
        /// Shows only the exception message, and the application keeps running.
        /// </summary>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e) {
            System.Windows.Forms.MessageBox.Show(e.Exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
