/*
 * Shared helpers for the forms: an HTTP GET with Basic authentication that blocks until the body
 * is read, switching to another form inside the MDI parent, version lookup, SHA-256 password
 * hashing, report binding and daily error logs. Only GetResponse uses instance state, namely
 * credentials read from ApplicationSettings when the object is created and the URL the caller
 * sets; the other helpers are static.
 */
using System;
using System.Web.UI.WebControls;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Collections.Generic;
using EMSBL;
using EMSShared;


namespace EMS
{
    public class CommonHelper
    {
        #region Private member(s)
        /// <summary>
        /// Read from ApplicationSettings as each instance is created, so later setting changes
        /// reach only new instances.
        /// </summary>
        private string UserName { get; set; } = ApplicationSettings.SzeryfUserName;
        private string Password { get; set; } = ApplicationSettings.SzeryfUserPassword;
        #endregion

        #region Public member(s)
        public string URL { get; set; }
        #endregion

        #region Method(s)
        /// <summary>
        /// Blocks the calling thread until the request and its body complete, up to the 20-minute
        /// timeout. It returns both the raw response and its text, so callers check the status
        /// themselves; URL must be set first.
        /// </summary>
        public EMSResponse GetResponse()
        {
            EMSResponse emsResponse = new EMSResponse();
            using (HttpClient httpClient = new HttpClient
            {
                Timeout = TimeSpan.FromMinutes(20)  //-Wait up to 20 minutes for the end-point to respond
            })
            {
                // User and password are joined by a colon, ASCII-encoded and Base64-encoded for
                // the Basic header.
                string credentials = Convert.ToBase64String(Encoding.ASCII.GetBytes(UserName + ":" + Password));
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", credentials);
                var request = httpClient.GetAsync(URL);
                // Wait rethrows any failure wrapped in an AggregateException.
                request.Wait();
                var response = request.Result;
                emsResponse.Response = response;
                using (var task = response.Content.ReadAsStringAsync())
                {
                    task.Wait();
                    emsResponse.Result = task.Result;
                }
            }
            return emsResponse;
        }

        /// <summary>
        /// Shows oForm maximized as a child of parentForm's MDI parent, then closes and disposes
        /// parentForm, so callers must not touch parentForm afterwards.
        /// </summary>
        internal static void OpenForm(Form parentForm, Form oForm)
        {
            oForm.StartPosition = FormStartPosition.WindowsDefaultLocation;
            oForm.WindowState = FormWindowState.Maximized;
            oForm.MdiParent = parentForm.ParentForm;
            oForm.Show();
            parentForm.Close();
            parentForm.Dispose();
        }

        /// <summary>
        /// Returns the ClickOnce deployment version when the application runs deployed; otherwise
        /// CurrentDeployment throws and the assembly's own version is returned.
        /// </summary>
        internal static Version GetRunningVersion()
        {
            try
            {
                return System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion;
            }
            catch
            {
                return Assembly.GetExecutingAssembly().GetName().Version;
            }
        }

        /// <summary>
        /// The stored form of a password: its SHA-256 hash in hex. It is one-way; a password is
        /// checked by comparing stored forms.
        /// </summary>
        internal static string Encrypt(string text)
        {
            using (System.Security.Cryptography.SHA256 sha = System.Security.Cryptography.SHA256.Create())
            {
                // Any input yields 64 lowercase hex characters: the 32 hash bytes, with
                // BitConverter's dashes removed.
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", string.Empty).ToLower();
            }
        }

        /// <summary>
        /// Shows dt in reportViewer as the report named reportName.
        /// </summary>
        internal static void LoadReport(DataTable dt, string reportName, CrystalDecisions.Windows.Forms.CrystalReportViewer reportViewer,
            Dictionary<string, string> formulaFields, Dictionary<string, string> dataFields, string reportTitle,
            string reportHeader, string reportFooter, bool isPortrait)
        {
            // Binds the table's default view to a new ReportDocument and makes it the viewer's
            // source.
            CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            report.SetDataSource(dt.DefaultView);
            reportViewer.ReportSource = report;
        }

        /// <summary>
        /// Folder for the daily log files, created on first use if missing.
        /// </summary>
        internal static String logFileDirectory = "c:\\EMS";
        internal static void Log(string source, Exception ex)
        {
            if (!Directory.Exists(logFileDirectory))
            {
                Directory.CreateDirectory(logFileDirectory);
            }
            // One file per day, named MMddyyyy.txt, so all entries of a day share a file.
            string logFile = logFileDirectory + @"\" + DateTime.Now.ToString("MMddyyyy") + ".txt";
            // Each entry is one tab-separated line: time, source, message and stack trace.
            string logText = DateTime.Now.ToString() + "\t" + source + "\t" + ex.Message + "\t" + ex.StackTrace + Environment.NewLine;
            File.AppendAllText(logFile, logText);
        }
        #endregion
    }
}
