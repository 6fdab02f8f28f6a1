using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;

namespace EMSBL
{
    /// <summary>
    /// The one data call of the program, and the small helpers the screens share.
    /// </summary>
    public static class Helper
    {
        #region Private member(s)
        // Dates travel from the screens as en-US text; these are the forms they take.
        private static readonly string[] dateFormats = { "M/d/yyyy h:mm:ss tt", "M/d/yyyy", "dddd, MMMM d, yyyy", "dd-MMMM-yyyy" };
        private static readonly Dictionary<string, int> parameterCounts = new Dictionary<string, int>();
        private static readonly Random random = new Random();
        #endregion

        #region Method(s)
        /// <summary>
        /// Runs the stored procedure named table_action with the request's values in order, and
        /// returns { "1", message, DataSet }, or { "0", message, DataSet } when the procedure
        /// refuses (SIGNAL). A procedure may set @message to the message to show.
        /// </summary>
        public static object[] Manager(string table, ActionType action, object[] request, RequestType requestType)
        {
            string procedure = table + "_" + action;
            DataSet dataSet = new DataSet();
            using (MySqlConnection connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["EMS"].ConnectionString))
            {
                connection.Open();
                int count = ParameterCount(connection, procedure);
                using (MySqlCommand command = new MySqlCommand("SET @message = NULL; CALL `" + procedure + "`(" +
                    string.Join(", ", Enumerable.Range(0, count).Select(i => "@p" + i)) + ")", connection))
                {
                    for (int i = 0; i < count; i++)
                    {
                        command.Parameters.AddWithValue("@p" + i, ToParameter(request != null && i < request.Length ? request[i] : null));
                    }
                    try
                    {
                        new MySqlDataAdapter(command).Fill(dataSet);
                    }
                    catch (MySqlException ex) when (ex.SqlState == "45000")
                    {
                        return new object[] { "0", ex.Message, dataSet };
                    }
                }
                using (MySqlCommand command = new MySqlCommand("SELECT @message", connection))
                {
                    object message = command.ExecuteScalar();
                    return new object[] { "1", message is string ? message : DefaultMessage(action), dataSet };
                }
            }
        }

        private static int ParameterCount(MySqlConnection connection, string procedure)
        {
            lock (parameterCounts)
            {
                if (!parameterCounts.ContainsKey(procedure))
                {
                    using (MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = DATABASE() AND SPECIFIC_NAME = @name AND PARAMETER_MODE IS NOT NULL", connection))
                    {
                        command.Parameters.AddWithValue("@name", procedure);
                        parameterCounts[procedure] = Convert.ToInt32(command.ExecuteScalar());
                    }
                }
                return parameterCounts[procedure];
            }
        }

        private static object ToParameter(object value)
        {
            DateTime date;
            if (value is Enum)
                return Convert.ToInt32(value);
            if (value is string && DateTime.TryParseExact((string)value, dateFormats, CultureInfo.GetCultureInfo("en-US"), DateTimeStyles.None, out date))
                return date;
            return value ?? DBNull.Value;
        }

        private static string DefaultMessage(ActionType action)
        {
            switch (action)
            {
                case ActionType.Add: return "Record saved successfully.";
                case ActionType.Update: return "Record updated successfully.";
                case ActionType.Delete: return "Record deleted successfully.";
                default: return "Success";
            }
        }

        /// <summary>
        /// Keeps only the digits of an amount box, "0" when none are left, within Int32 range.
        /// Text is assigned only when it changes.
        /// </summary>
        public static void CheckAndSetAmount(ref TextBox textBox)
        {
            string digits = new string(textBox.Text.Where(char.IsDigit).ToArray());
            long value;
            while (digits.Length > 0 && (!long.TryParse(digits, out value) || value > int.MaxValue))
                digits = digits.Substring(0, digits.Length - 1);
            SetChangedText(textBox, digits.Length == 0 ? "0" : digits);
        }

        /// <summary>
        /// Keeps the digits and the first point of a rate box, "0" when nothing is left. Text is
        /// assigned only when it changes.
        /// </summary>
        public static void CheckAndSetFloatAmount(ref TextBox textBox)
        {
            string text = new string(textBox.Text.Where(c => char.IsDigit(c) || c == '.').ToArray());
            int point = text.IndexOf('.');
            if (point >= 0)
                text = text.Substring(0, point + 1) + text.Substring(point + 1).Replace(".", string.Empty);
            SetChangedText(textBox, text.Length == 0 || text == "." ? "0" : text);
        }

        /// <summary>
        /// Assigns the text only when it differs, so a TextChanged handler that calls the amount
        /// helpers stops at the second pass; the caret goes to the end.
        /// </summary>
        private static void SetChangedText(TextBox textBox, string text)
        {
            if (textBox.Text != text)
            {
                textBox.Text = text;
                textBox.SelectionStart = text.Length;
            }
        }

        public static DateTime GetDateTime()
        {
            return DateTime.Now;
        }

        /// <summary>A booking reference: the time of booking and four random digits.</summary>
        public static string GenerateBookingReferenceNumber()
        {
            lock (random)
            {
                return DateTime.Now.ToString("yyMMddHHmmss") + random.Next(1000, 10000);
            }
        }
        #endregion
    }
}
