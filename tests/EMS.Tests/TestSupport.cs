/*
 * Test helpers that put a shared MySQL database into a known state and drive the program's
 * WinForms screens as a user would. Db runs raw SQL over a new connection for each call. SignIn
 * empties the listed tables, seeds one lawn, one employee and their permission, and copies their
 * ids into ApplicationSettings, which Ui.OpenMdi relies on when it logs in as "ali". Ui reaches
 * private fields and methods by reflection and answers message boxes from a timer. Tests run one
 * at a time because they share this database and these static settings.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EMS.Tests
{
    /// <summary>The test database: emptied before each test, with a signed-in session on demand.</summary>
    public static class Db
    {
        /// <summary>
        /// Reset truncates only these tables, so a table left out of the list keeps its rows
        /// between tests.
        /// </summary>
        private static readonly string[] tables =
        {
            "tblLawn", "tblWorkStation", "tblEmployee", "tblPermissionRight", "tblAccount", "tblPurchaseOrder",
            "tblValueAddedService", "tblColdDrinks", "tblMineralWater", "tblCustomer", "tblBooking", "tblInvoiceDetail",
            "tblBookedValueAddedService", "tblTransfer", "tblCancel", "tblDailyExpenses"
        };

        public static object Scalar(string sql, params object[] values)
        {
            using (var connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["EMS"].ConnectionString))
            using (var command = new MySqlCommand(sql, connection))
            {
                connection.Open();
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@" + i, values[i]);
                return command.ExecuteScalar();
            }
        }

        public static int Insert(string sql, params object[] values)
        {
            // The id query runs in the same command, so it uses the same connection, where
            // LAST_INSERT_ID still holds the id of the row just inserted.
            return Convert.ToInt32(Scalar(sql + "; SELECT LAST_INSERT_ID()", values));
        }

        public static void Reset()
        {
            foreach (string table in tables)
                Scalar("TRUNCATE TABLE " + table);
        }

        /// <summary>
        /// An empty database with one lawn (two portions) and one employee of the role, whose login
        /// is "ali" with the password "pw"; Ui.OpenMdi logs in as that employee.
        /// </summary>
        public static int SignIn(int role = 1, string name = "Ali")
        {
            Reset();
            int lawnId = Insert("INSERT INTO tblLawn (name, alias, portions) VALUES ('Rose lawn', 'RL', 2)");
            int eId = Insert("INSERT INTO tblEmployee (userTypeId, fullName, loginId, pwd) VALUES (@0, @1, 'ali', @2)", role, name, CommonHelper.Encrypt("pw"));
            Insert("INSERT INTO tblPermissionRight (lawnID, eID) VALUES (@0, @1)", lawnId, eId);
            // These are the settings the screens read, so any screen opened afterwards acts for
            // this lawn and this employee.
            EMSBL.ApplicationSettings.lawnId = lawnId;
            EMSBL.ApplicationSettings.EmployeeId = eId;
            EMSBL.ApplicationSettings.NumberOfYears = 2;
            return eId;
        }
    }

    /// <summary>Drives the screens as a user does: menus, fields, buttons and message boxes.</summary>
    public static class Ui
    {
        /// <summary>
        /// Runs the action, answering every message box it shows; returns their texts.
        /// </summary>
        public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK)
        {
            var texts = new List<string>();
            // A message box blocks action() but runs its own message loop, so this timer still
            // ticks and can close the box.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    // Each entry joins every control's text, the box title and its msgbox_text
                    // field; Field yields null when no type in the chain declares that field.
                    texts.Add(string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text).Concat(new[] { box.Text, Field<string>(box, "msgbox_text") })));
                    box.DialogResult = answer;
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                action();
                // Lets ticks that are already queued run before the timer is stopped.
                Application.DoEvents();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        public static T Field<T>(object owner, string name)
        {
            // DeclaredOnly together with the walk up BaseType finds private fields declared on
            // base classes, which a single GetField call on the runtime type would miss.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            // Yields null or zero instead of throwing when no type in the chain declares the name.
            return default(T);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (method != null)
                    return method.Invoke(owner, args);
            }
            throw new MissingMethodException(owner.GetType().Name, name);
        }

        /// <summary>The main window as the Login screen opens it for the signed-in employee, with Home open.</summary>
        public static MDI OpenMdi()
        {
            using (var login = new Login())
            {
                login.Show();
                Type(login, "txtLoginId", "ali");
                Type(login, "txtPassword", "pw");
                Answer(() => Click(login, "btnLogin"));
            }
            Application.DoEvents();
            // Last picks the newest main window when earlier ones are still listed among the open
            // forms.
            return Application.OpenForms.OfType<MDI>().Last();
        }

        /// <summary>Clicks a menu item of the main window and returns the screen it opens.</summary>
        public static T Open<T>(MDI mdi, string menuItem) where T : Form
        {
            Answer(() => Field<ToolStripMenuItem>(mdi, menuItem).PerformClick());
            return (T)Child(mdi);
        }

        /// <summary>The one screen now open in the main window.</summary>
        public static Form Child(MDI mdi)
        {
            Application.DoEvents();
            // Throws when no screen or more than one is open, so a test that leaves a screen open
            // fails at its next Open.
            return mdi.MdiChildren.Single(f => !f.IsDisposed);
        }

        /// <summary>Types text into a field: its TextChanged and KeyUp handlers run.</summary>
        public static void Type(object form, string field, string text)
        {
            Control control = Field<Control>(form, field);
            control.Text = text;
            // OnKeyUp is protected, so it is invoked by reflection to run the field's KeyUp
            // handlers after the Text assignment has already raised TextChanged.
            typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new KeyEventArgs(Keys.End) });
        }

        public static void Click(object form, string button)
        {
            Field<Button>(form, button).PerformClick();
        }

        public static void Close(MDI mdi)
        {
            // The handler cancels any close request raised for the main window while its screens
            // and then the window itself are disposed.
            mdi.FormClosing += (s, e) => e.Cancel = true;
            foreach (Form child in mdi.MdiChildren)
                child.Dispose();
            mdi.Dispose();
        }
    }
}
