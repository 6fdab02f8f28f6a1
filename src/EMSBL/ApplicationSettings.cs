/*
 * Holds process-wide static values with no logic of their own: start-up settings in one group and
 * the signed-in session in the other. Screens read and write them directly. After a successful
 * tblLawn Update, Configure sets LawnAlias and Portions and edits the matching row of
 * dtLawnAccess, so these stay in step with the database only as far as such screens update them.
 */
using System;
using System.Data;

namespace EMSBL
{
    /// <summary>
    /// Settings read at start-up and the signed-in user's session, shared by every screen.
    /// </summary>
    public static class ApplicationSettings
    {
        #region Start-up settings
        public static string ProductCode { get; set; }
        public static string ProductNotes { get; set; }
        public static bool ProductStatus { get; set; }
        public static string ClientCode { get; set; }
        public static string ClientPassword { get; set; }
        public static string ClientNotes { get; set; }
        public static bool ClientStatus { get; set; }
        public static DateTime? LicenseExpiryDate { get; set; }
        public static bool IsLifeTimePaidLicense { get; set; }
        public static string SystemCode { get; set; }
        public static string SystemNotes { get; set; }
        public static bool SystemStatus { get; set; }
        public static string DataKey { get; set; }
        public static string DataAPI { get; set; }
        public static int NumberOfYears { get; set; }
        public static string SzeryfURL { get; set; }
        public static string SzeryfUserName { get; set; }
        public static string SzeryfUserPassword { get; set; }
        public static string VersionNumber { get; set; }
        #endregion

        #region Session
        public static int EmployeeId { get; set; }
        public static string EmployeeName { get; set; }
        public static int UserRoleID { get; set; }
        /// <summary>The venues the signed-in employee may use: columns name and lawnID.</summary>
        public static DataTable dtLawnAccess { get; set; }
        /// <summary>
        /// Identifies the current lawn: it is the first value of tblLawn calls and is matched
        /// against the lawnID column of dtLawnAccess.
        /// </summary>
        public static int lawnId { get; set; }
        public static string LawnAlias { get; set; }
        public static int Portions { get; set; }
        #endregion
    }
}
