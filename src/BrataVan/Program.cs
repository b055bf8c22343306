/*
 * Starts the application as a single instance guarded by a named mutex. It then clears images and
 * loads the database text content, using the optional second argument. Finally it runs either the
 * report generator or the main form, depending on the first argument.
 */
using System;
using System.Windows.Forms;

namespace BrataVan
{
    static class Program
    {
       
        /// <summary>
        /// Requests initial ownership; if another process already holds this name, ownership is not
        /// granted.
        /// </summary>
        static System.Threading.Mutex mutex = new System.Threading.Mutex(true, "{8F6F0AC4-B9A1-45fd-A8CF-72F04E6BDE8F}");

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] Arguments)
            
        {
            // A zero timeout returns at once, true only if this process can own the mutex.
            if (mutex.WaitOne(TimeSpan.Zero, true))
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                GlobalVariables.DeleteImage();

                // The second argument, when given, is kept as AppSource and handed on to the
                // report generator.
                if (Arguments != null && Arguments.Length > 1)
                    GlobalVariables.LoadDatabaseTXTFileContent(Arguments[1]);
                else
                    GlobalVariables.LoadDatabaseTXTFileContent("");

                // Released before any window runs, so the mutex blocks a second launch only during
                // the startup steps above.
                mutex.ReleaseMutex();
                // Case-insensitive: "StartWithReportGenerator" also matches.
                if (Arguments != null && Arguments.Length > 0 && Arguments[0].ToUpper() == "STARTWITHREPORTGENERATOR")
                {
                    GlobalVariables.InstanceOfReportingV2 = new Reporting.ReportingV2(GlobalVariables.DatabaseTXTFileContent, GlobalVariables.connection.ConnectionString, new frmMainNewUI(), true, GlobalVariables.AppSource);
                    Application.Run(GlobalVariables.InstanceOfReportingV2);
                }
                else
                {
                    Application.Run(new frmMainNewUI());
                }
            }
            else
            {
                // Reached when another process holds the mutex; nothing else runs.
                MessageBox.Show("There is another instance executing, it is allowed one at time");
            }
        }
    }
}
