/*
 * Drives the login and registration screens through the Ui and Db test helpers. It checks the rows
 * that registration writes and the settings a later login loads into ApplicationSettings. Register
 * and LogIn fill text boxes by field name, click buttons, and return what Ui.Answer reports for
 * the final click, so each test asserts on message text. Most tests begin with Db.Reset or
 * Db.SignIn because ApplicationSettings holds static state that carries across tests. One test
 * runs in its own AppDomain because closing the main window there is expected to leave no form
 * open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EMSBL;
using Xunit;

namespace EMS.Tests
{
    public class LoginTests
    {
        /// <summary>
        /// Returns the newest open form of type T, the last one in Application.OpenForms. Last
        /// throws if no such form is open, so each call assumes the preceding click opened one.
        /// </summary>
        private static T Latest<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>Registers a lawn and its first employee from the Login screen.</summary>
        private static List<string> Register(string login, string password, string name = "Sara")
        {
            var start = new Login();
            start.Show();
            // The new-account link handler is called directly by name, with the Login form as
            // sender and null event args. It opens the lawn form that Latest then picks up.
            Ui.Call(start, "lnkNewAccount_LinkClicked", start, null);
            NewAccountLawn lawn = Latest<NewAccountLawn>();
            Ui.Type(lawn, "txtLawnName", "Garden lawn");
            Ui.Type(lawn, "txtAlias", "GL");
            // SelectedItem is set to the string "1", which the first test expects to read back as
            // ApplicationSettings.Portions 1.
            Ui.Field<ComboBox>(lawn, "cmbPortions").SelectedItem = "1";
            Ui.Click(lawn, "btnSubmit");
            NewAccountEmployee employee = Latest<NewAccountEmployee>();
            Ui.Type(employee, "txtEmployeeName", name);
            Ui.Type(employee, "txtLoginId", login);
            Ui.Type(employee, "txtPassword", password);
            // Returns what Ui.Answer reports for the employee submit, the step whose success or
            // refusal text the tests check.
            return Ui.Answer(() => Ui.Click(employee, "btnSubmit"));
        }

        /// <summary>
        /// Types the credentials into the given Login form and returns what Ui.Answer reports for
        /// the login click, such as the invalid-password text.
        /// </summary>
        private static List<string> LogIn(Login login, string id, string password)
        {
            Ui.Type(login, "txtLoginId", id);
            Ui.Type(login, "txtPassword", password);
            return Ui.Answer(() => Ui.Click(login, "btnLogin"));
        }

        [Fact]
        public void RegistrationWritesTheRowsThatTheFollowingLoginAccepts()
        {
            Db.Reset();
            // Registration must also record this machine as a workstation, store the lawn with its
            // alias, save the new employee with userTypeId 2, and seed an admin row with
            // userTypeId 1.
            List<string> messages = Register("Sara.K", "pw1");

            Assert.Single(messages, m => m.Contains("Congratulations"));
            Assert.Equal(Environment.MachineName, Db.Scalar("SELECT name FROM tblWorkStation"));
            Assert.Equal("GL", Db.Scalar("SELECT alias FROM tblLawn WHERE name = 'Garden lawn'"));
            Assert.Equal(2, Convert.ToInt32(Db.Scalar("SELECT userTypeId FROM tblEmployee WHERE loginId = 'Sara.K'")));
            Assert.Equal("1461163de5", Db.Scalar("SELECT pwd FROM tblEmployee WHERE loginId = 'admin' AND userTypeId = 1"));
            // Exactly two permission rows must join to a workstation row, so rights written
            // without a matching workstation would not be counted.
            Assert.Equal(2L, Db.Scalar("SELECT COUNT(*) FROM tblPermissionRight p JOIN tblWorkStation w ON w.workStationId = p.workStationId"));

            Login login = Latest<Login>();
            // The id is padded and lower-cased against the registered "Sara.K", so the login must
            // trim it and ignore case to succeed.
            LogIn(login, " sara.k ", "pw1");
            // Single fails if the login opened no MDI window or more than one.
            MDI mdi = Application.OpenForms.OfType<MDI>().Single();

            Assert.Equal("Sara", ApplicationSettings.EmployeeName);
            Assert.Equal(2, ApplicationSettings.UserRoleID);
            Assert.Equal(1, ApplicationSettings.Portions);
            Assert.Equal("GL", ApplicationSettings.LawnAlias);
            Assert.Equal(Convert.ToInt32(Db.Scalar("SELECT lawnID FROM tblLawn")), ApplicationSettings.lawnId);
            // After login the MDI shows Home as its child, and Home's welcome label names both the
            // employee and the lawn.
            Assert.IsType<Home>(Ui.Child(mdi));
            Assert.Contains("Sara", Ui.Field<Label>(Ui.Child(mdi), "lblWelcome").Text);
            Assert.Contains("Garden lawn", Ui.Field<Label>(Ui.Child(mdi), "lblWelcome").Text);
            Ui.Close(mdi);
        }

        /// <summary>
        /// Closes the main window after a registration; the registration windows stay open, hidden.
        /// </summary>
        private class ClosingRun : MarshalByRefObject
        {
            /// <summary>
            /// Runs the whole register-and-login flow inside the second domain, so its forms stay
            /// there. DoEvents lets the close finish before the open forms are counted.
            /// </summary>
            public int OpenFormsAfterClosingTheMainWindow()
            {
                Db.Reset();
                Register("sara", "pw1");
                LogIn(Latest<Login>(), "sara", "pw1");

                Application.OpenForms.OfType<MDI>().Single().Close();
                Application.DoEvents();
                return Application.OpenForms.Count;
            }
        }

        [Fact]
        public void ClosingTheMainWindowAfterARegistrationEndsTheApplication()
        {
            // Application.Exit closes every form and posts quit messages that would end the message
            // boxes of later tests, so the program runs in a domain of its own.
            AppDomain domain = AppDomain.CreateDomain("EMS", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // CreateInstanceAndUnwrap builds ClosingRun inside the new domain and returns a
                // proxy, which works because the class derives from MarshalByRefObject. The method
                // call on the next line then runs in that domain.
                var run = (ClosingRun)domain.CreateInstanceAndUnwrap(typeof(ClosingRun).Assembly.FullName, typeof(ClosingRun).FullName);
                // Zero means the hidden Login and registration forms closed along with the main
                // window.
                Assert.Equal(0, run.OpenFormsAfterClosingTheMainWindow());
            }
            finally
            {
                // Unloading in finally discards the domain even when the assertion fails.
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public void AWrongPasswordIsRefused()
        {
            Db.Reset();
            Register("omar", "right");
            Login login = Latest<Login>();

            List<string> messages = LogIn(login, "omar", "wrong");

            Assert.Contains(messages, m => m.Contains("Invalid login name or password"));
            // A refused login must not open the main window.
            Assert.Empty(Application.OpenForms.OfType<MDI>());
        }

        [Theory]
        [InlineData("admin")]
        [InlineData(" Omar ")]
        public void RegistrationRefusesAReservedOrExistingLogin(string login)
        {
            Db.Reset();
            Register("omar", "pw");
            // This count, taken before the second attempt, is the baseline that the refusal must
            // leave unchanged.
            long employees = (long)Db.Scalar("SELECT COUNT(*) FROM tblEmployee");

            List<string> messages = Register(login, "pw", "Other");

            Assert.Contains(messages, m => m.Contains("Login name already exists"));
            Assert.Equal(employees, Db.Scalar("SELECT COUNT(*) FROM tblEmployee"));
        }

        [Fact]
        public void RegistrationRefusesAnEmptyName()
        {
            Db.Reset();
            // A name of one space counts as empty, and nothing is written to tblEmployee.
            List<string> messages = Register("omar", "pw", " ");

            Assert.Contains(messages, m => m.Contains("Kindly enter name"));
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM tblEmployee"));
        }

        [Fact]
        public void RoleThreeSeesTheReducedMenu()
        {
            // Role 3 loses the account and collection register menus but keeps booking and daily
            // expenses, and it cannot switch lawns.
            Db.SignIn(role: 3);
            MDI mdi = Ui.OpenMdi();

            Assert.False(Ui.Field<ToolStripMenuItem>(mdi, "accountToolStripMenuItem").Available);
            Assert.False(Ui.Field<ToolStripMenuItem>(mdi, "collectionRegisterToolStripMenuItem").Available);
            Assert.True(Ui.Field<ToolStripMenuItem>(mdi, "bookingFormToolStripMenuItem").Available);
            Assert.True(Ui.Field<ToolStripMenuItem>(mdi, "dailyExpensesToolStripMenuItem").Available);
            Assert.False(Ui.Field<ComboBox>(mdi, "cmbLawn").Enabled);
            Ui.Close(mdi);
        }

        [Fact]
        public void SwitchingLawnReloadsTheOpenScreenForTheNewLawn()
        {
            Db.SignIn();
            // A second lawn is inserted with a permission row for the signed-in employee so that
            // it appears in cmbLawn.
            int second = Db.Insert("INSERT INTO tblLawn (name, alias, portions) VALUES ('Second lawn', 'SL', 1)");
            Db.Insert("INSERT INTO tblPermissionRight (lawnID, eID) VALUES (@0, @1)", second, ApplicationSettings.EmployeeId);
            MDI mdi = Ui.OpenMdi();
            Form before = Ui.Child(mdi);
            ComboBox lawns = Ui.Field<ComboBox>(mdi, "cmbLawn");

            // Setting SelectedValue raises the selection change that switches ApplicationSettings
            // to the new lawn and replaces the open child form.
            lawns.SelectedValue = second;

            Assert.Equal(second, ApplicationSettings.lawnId);
            Assert.Equal("SL", ApplicationSettings.LawnAlias);
            Assert.NotSame(before, Ui.Child(mdi));
            Assert.Contains("Second lawn", Ui.Field<Label>(Ui.Child(mdi), "lblWelcome").Text);
            // The second lawn has portions 1, and its calendar hides clnLawnB.
            Calendar calendar = Ui.Open<Calendar>(mdi, "calenderToolStripMenuItem");
            Assert.False(Ui.Field<Control>(calendar, "clnLawnB").Visible);
            // Switching back to the first entry reloads the open calendar as a new child, and that
            // child shows clnLawnB.
            lawns.SelectedIndex = 0;
            Assert.True(Ui.Field<Control>(Ui.Child(mdi), "clnLawnB").Visible);
            Ui.Close(mdi);
        }
    }
}
