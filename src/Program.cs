/*
 * Starts the desktop application. It routes unhandled exceptions to CommonHelper.Log and copies
 * the config file's appSettings into the static EMSBL.ApplicationSettings. It then fixes the UI
 * thread's culture and runs the Login form until that form closes.
 */
namespace EMS
{
    using System;
    using System.Configuration;
    using System.Windows.Forms;

    internal static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for dialogs and the
        /// clipboard.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(true);
                // CatchException must be set before any form is created. It sends UI-thread
                // exceptions to the ThreadException handler, which logs them while the message
                // loop carries on.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
                // Exceptions on other threads reach only the AppDomain handler, which logs them;
                // the runtime still ends the process afterwards.
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

                // All settings are read before Login opens, so later screens find them in place. A
                // missing boolean or number key converts to false or 0, while malformed text
                // throws and is logged by the catch below.
                EMSBL.ApplicationSettings.ProductCode = ConfigurationManager.AppSettings["ProductCode"];
                EMSBL.ApplicationSettings.ProductNotes = ConfigurationManager.AppSettings["ProductNotes"];
                EMSBL.ApplicationSettings.ProductStatus = Convert.ToBoolean(ConfigurationManager.AppSettings["ProductStatus"]);
                EMSBL.ApplicationSettings.ClientCode = ConfigurationManager.AppSettings["ClientCode"];
                EMSBL.ApplicationSettings.ClientPassword = ConfigurationManager.AppSettings["ClientPassword"];
                EMSBL.ApplicationSettings.ClientNotes = ConfigurationManager.AppSettings["ClientNotes"];
                EMSBL.ApplicationSettings.ClientStatus = Convert.ToBoolean(ConfigurationManager.AppSettings["ClientStatus"]);
                // A blank or missing expiry date is stored as null rather than parsed.
                EMSBL.ApplicationSettings.LicenseExpiryDate = String.IsNullOrWhiteSpace(ConfigurationManager.AppSettings["LicenseExpiryDate"]) ? (DateTime?)null : Convert.ToDateTime(ConfigurationManager.AppSettings["LicenseExpiryDate"]);
                EMSBL.ApplicationSettings.IsLifeTimePaidLicense = Convert.ToBoolean(ConfigurationManager.AppSettings["IsLifeTimePaidLicense"]);
                EMSBL.ApplicationSettings.SystemCode = ConfigurationManager.AppSettings["SystemCode"];
                EMSBL.ApplicationSettings.SystemNotes = ConfigurationManager.AppSettings["SystemNotes"];
                EMSBL.ApplicationSettings.SystemStatus = Convert.ToBoolean(ConfigurationManager.AppSettings["SystemStatus"]);
                EMSBL.ApplicationSettings.DataKey = ConfigurationManager.AppSettings["DataKey"];
                EMSBL.ApplicationSettings.DataAPI = ConfigurationManager.AppSettings["DataAPI"];
                EMSBL.ApplicationSettings.NumberOfYears = Convert.ToInt32(ConfigurationManager.AppSettings["NumberOfYears"]);
                EMSBL.ApplicationSettings.SzeryfURL = ConfigurationManager.AppSettings["SzeryfURL"];
                EMSBL.ApplicationSettings.VersionNumber = CommonHelper.GetRunningVersion().ToString();
                // The screens write and read dates as month/day/year text and amounts with ","
                // group separators, so the UI thread keeps US formats whatever the machine's culture.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                Application.Run(new Login());
            }
            catch (Exception ex)
            {
                // A startup failure is only logged, after which Main returns and the process
                // exits.
                CommonHelper.Log("Main", ex);
            }
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            var ex = (Exception)e.ExceptionObject;
            CommonHelper.Log("CurrentDomain_UnhandledException", ex);
        }

        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            CommonHelper.Log("Application_ThreadException", e.Exception);
        }
    }
}
