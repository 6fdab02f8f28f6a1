/*
 * Exercises the management screens opened from the MDI menu: accounts, employees, lawns,
 * workstations, purchase orders, value-added services and configuration. Each test signs in with
 * Db.SignIn, opens a list form, and clicks its add button or a grid cell. It then fills the
 * add/update form, submits it, and reads the MDI child again, because after a submit the tests
 * find a reloaded list there. Grid cells are read by position, so changing the column order of a
 * list form breaks these asserts. Database state is set up and checked with direct SQL through Db.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EMS.Presentation.Forms;
using EMSBL;
using Xunit;

namespace EMS.Tests
{
    public class ManagementTests
    {
        /// <summary>
        /// Every list screen here keeps its rows in a grid field named dgvBase.
        /// </summary>
        private static DataGridView Grid(Form form)
        {
            return Ui.Field<DataGridView>(form, "dgvBase");
        }

        private static void ClickCell(Form form, int row, int column)
        {
            // PurchaseOrder names its handler dgvLawn_CellContentClick, yet it still receives
            // dgvBase as sender. DataGridViewCellEventArgs takes the column first, so
            // ClickCell(list, 0, 3) means row 0, column 3.
            Ui.Call(form, form is PurchaseOrder ? "dgvLawn_CellContentClick" : "dgvBase_CellContentClick", Grid(form), new DataGridViewCellEventArgs(column, row));
        }

        [Fact]
        public void AccountIsAddedUpdatedAndListedThroughItsScreens()
        {
            Db.SignIn();
            MDI mdi = Ui.OpenMdi();
            Account list = Ui.Open<Account>(mdi, "accountToolStripMenuItem");
            // The list's btnSubmit opens the add form as the MDI child.
            Ui.Click(list, "btnSubmit");
            var add = (AddUpdateAccount)Ui.Child(mdi);
            Ui.Type(add, "txtName", "Electricity");
            Ui.Answer(() => Ui.Click(add, "btnSubmit"));
            // After the submit the child is a reloaded Account list, so it is fetched again rather
            // than reused.
            list = (Account)Ui.Child(mdi);
            Assert.Equal("Electricity", Grid(list).Rows[0].Cells[1].Value);

            // Clicking column 1 of a row opens that account for update with its name filled in.
            ClickCell(list, 0, 1);
            var update = (AddUpdateAccount)Ui.Child(mdi);
            Assert.Equal("Electricity", Ui.Field<TextBox>(update, "txtName").Text);
            Ui.Type(update, "txtName", "Power");
            Ui.Field<CheckBox>(update, "chkStatus").Checked = false;
            Ui.Answer(() => Ui.Click(update, "btnSubmit"));

            list = (Account)Ui.Child(mdi);
            // One row after the update shows it changed the existing account instead of adding
            // one. A cleared chkStatus is listed as Inactive.
            Assert.Equal(1, Grid(list).Rows.Count);
            Assert.Equal("Power", Grid(list).Rows[0].Cells[1].Value);
            Assert.Equal("Inactive", Grid(list).Rows[0].Cells[2].Value);
            Ui.Close(mdi);
        }

        [Fact]
        public void AccountNamedDeleteOpensForEditingAndItsDeleteLinkDeletesItUnlessExpensesUseIt()
        {
            Db.SignIn();
            // The fixed id 40000 lets the expense row below refer to this account. The name Delete
            // checks that clicking the name cell opens the account for editing rather than
            // deleting it.
            Db.Scalar("INSERT INTO tblAccount (accountId, lawnID, name) VALUES (40000, @0, 'Delete')", ApplicationSettings.lawnId);
            Db.Insert("INSERT INTO tblDailyExpenses (lawnID, eID, accountId, expenseDate, description, amount) VALUES (@0, @1, 40000, NOW(), 'x', 5)",
                ApplicationSettings.lawnId, ApplicationSettings.EmployeeId);
            MDI mdi = Ui.OpenMdi();
            Account list = Ui.Open<Account>(mdi, "accountToolStripMenuItem");

            // Column 1 opens the edit form and leaves the row in place, as the count of 1
            // confirms.
            ClickCell(list, 0, 1);
            Assert.Equal("Delete", Ui.Field<TextBox>(Assert.IsType<AddUpdateAccount>(Ui.Child(mdi)), "txtName").Text);
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM tblAccount"));
            list = Ui.Open<Account>(mdi, "accountToolStripMenuItem");
            // Column 3 is the delete link, and the deletion is refused while an expense refers to
            // the account.
            List<string> refused = Ui.Answer(() => ClickCell(list, 0, 3));
            Assert.Contains(refused, m => m.Contains("can not be deleted"));
            // With the expense gone, the same link deletes the account. The list is read from the
            // MDI child again before the second click.
            Db.Scalar("DELETE FROM tblDailyExpenses");
            list = (Account)Ui.Child(mdi);
            List<string> deleted = Ui.Answer(() => ClickCell(list, 0, 3));

            Assert.Contains(deleted, m => m.Contains("deleted successfully"));
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM tblAccount"));
            Ui.Close(mdi);
        }

        [Fact]
        public void AccountWithAnEmptyNameIsRefused()
        {
            Db.SignIn();
            // Built directly with mode "Add" and id -1 and shown without an MDI. The submit must
            // fail validation before anything is written.
            var add = new AddUpdateAccount("Add", -1);
            add.Show();

            List<string> messages = Ui.Answer(() => Ui.Click(add, "btnSubmit"));

            Assert.Contains(messages, m => m.Contains("Kindly enter account name"));
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM tblAccount"));
        }

        [Fact]
        public void EmployeeAddedFromTheListCanLogInToTheSelectedLawn()
        {
            Db.SignIn();
            MDI mdi = Ui.OpenMdi();
            Employee list = Ui.Open<Employee>(mdi, "employeeToolStripMenuItem");
            Ui.Answer(() => Ui.Click(list, "btnSubmit"));
            var add = (AddUpdateEmployee)Ui.Child(mdi);
            Ui.Type(add, "txtName", "Bilal");
            Ui.Type(add, "txtDesignation", "Guard");
            // Role value "3" is listed as Receptionist in column 3 of the employee grid, with the
            // designation in column 5.
            Ui.Field<ComboBox>(add, "cmbRole").SelectedValue = "3";
            Ui.Type(add, "txtLoginId", "bilal");
            Ui.Type(add, "txtPassword", "pw");
            Ui.Answer(() => Ui.Click(add, "btnSubmit"));

            list = (Employee)Ui.Child(mdi);
            // Single fails if the new employee is missing or listed twice.
            DataGridViewRow row = Grid(list).Rows.Cast<DataGridViewRow>().Single(r => r.Cells[1].Value.ToString() == "Bilal");
            Assert.Equal("Receptionist", row.Cells[3].Value);
            Assert.Equal("Guard", row.Cells[5].Value);
            Ui.Close(mdi);

            // A fresh Login form shows that the stored login id and password work and load role 3.
            var login = new Login();
            login.Show();
            Ui.Type(login, "txtLoginId", "bilal");
            Ui.Type(login, "txtPassword", "pw");
            Ui.Answer(() => Ui.Click(login, "btnLogin"));
            Assert.Equal(3, ApplicationSettings.UserRoleID);
            Ui.Close(Application.OpenForms.OfType<MDI>().Last());
        }

        [Fact]
        public void EmployeeWithAnExistingLoginIsRefused()
        {
            Db.SignIn();
            // Here the id is passed as the string "-1", unlike the integer id that
            // AddUpdateAccount takes.
            var add = new AddUpdateEmployee("Add", "-1");
            add.Show();
            Ui.Type(add, "txtName", "Other");
            Ui.Field<ComboBox>(add, "cmbRole").SelectedValue = "2";
            // "ALI " differs from an existing login only in case and padding, and it must still be
            // refused.
            Ui.Type(add, "txtLoginId", "ALI ");
            Ui.Type(add, "txtPassword", "pw");

            List<string> messages = Ui.Answer(() => Ui.Click(add, "btnSubmit"));

            Assert.Contains(messages, m => m.Contains("Login name already exists"));
            // The table keeps the single row it had after sign-in.
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM tblEmployee"));
        }

        [Fact]
        public void LawnAndWorkStationListsHaveNoAddButton()
        {
            Db.SignIn();
            // All permission rows are pointed at a new workstation, so the workstation list shows
            // it next to the signed-in lawn.
            int station = Db.Insert("INSERT INTO tblWorkStation (name) VALUES ('DESK-1')");
            Db.Scalar("UPDATE tblPermissionRight SET workStationId = @0", station);
            MDI mdi = Ui.OpenMdi();

            Lawn lawns = Ui.Open<Lawn>(mdi, "lawnToolStripMenuItem");
            Assert.Equal("Rose lawn", Grid(lawns).Rows[0].Cells[1].Value);
            // Lawns cannot be added from their list, so its btnSubmit is hidden.
            Assert.False(Ui.Field<Button>(lawns, "btnSubmit").Visible);
            WorkStation stations = Ui.Open<WorkStation>(mdi, "workStationToolStripMenuItem");
            Assert.Equal("DESK-1", Grid(stations).Rows[0].Cells[1].Value);
            Assert.Equal("Rose lawn", Grid(stations).Rows[0].Cells[2].Value);
            Ui.Close(mdi);
        }

        [Fact]
        public void PurchaseOrderIsAddedOnceAndOpensForEditingFromTheList()
        {
            Db.SignIn();
            // This MySQL-style statement moves the next purchase order id to 40000.
            Db.Scalar("ALTER TABLE tblPurchaseOrder AUTO_INCREMENT = 40000");
            MDI mdi = Ui.OpenMdi();
            PurchaseOrder list = Ui.Open<PurchaseOrder>(mdi, "purchaseOrderToolStripMenuItem");
            Ui.Click(list, "btnSubmit");
            var add = (AddUpdatePurchaseOrder)Ui.Child(mdi);
            Ui.Type(add, "txtTitle", "Chairs");
            // The amount is typed with a thousands separator and must be stored as 12000.
            Ui.Type(add, "txtAmount", "12,000");
            List<string> saved = Ui.Answer(() => Ui.Click(add, "btnSubmit"));
            // Exactly one message means the order was saved once.
            Assert.Single(saved);

            list = (PurchaseOrder)Ui.Child(mdi);
            Assert.Equal(1, Grid(list).Rows.Count);
            Assert.Equal(12000, Convert.ToInt32(Grid(list).Rows[0].Cells[3].Value));
            // The current cell is set as well as passed in the event args, so the click matches
            // the selection that a real click leaves.
            Grid(list).CurrentCell = Grid(list).Rows[0].Cells[1];
            ClickCell(list, 0, 1);
            var update = (AddUpdatePurchaseOrder)Ui.Child(mdi);
            Assert.Equal("Chairs", Ui.Field<TextBox>(update, "txtTitle").Text);
            Ui.Close(mdi);
        }

        [Fact]
        public void ValueAddedServiceTotalsItsPricesAndIsUpdated()
        {
            Db.SignIn();
            MDI mdi = Ui.OpenMdi();
            ValueAddedService list = Ui.Open<ValueAddedService>(mdi, "valueAddredServiceToolStripMenuItem");
            Ui.Answer(() => Ui.Click(list, "btnSubmit"));
            var add = (AddUpdateValueAddedService)Ui.Child(mdi);
            Ui.Type(add, "txtName", "Lights");
            Ui.Type(add, "txtBasePrice", "1000");
            Ui.Type(add, "txtCommission", "200");
            Ui.Type(add, "txtExtra", "50");
            // The total label updates as the prices are typed: 1000 + 200 + 50 = 1250, before any
            // submit.
            Assert.Equal("1250", Ui.Field<Label>(add, "lblTotalPrice").Text);
            Ui.Answer(() => Ui.Click(add, "btnSubmit"));

            list = (ValueAddedService)Ui.Child(mdi);
            // Column 5 of the list holds the stored total.
            Assert.Equal(1250, Convert.ToInt32(Grid(list).Rows[0].Cells[5].Value));
            ClickCell(list, 0, 1);
            var update = (AddUpdateValueAddedService)Ui.Child(mdi);
            Ui.Type(update, "txtExtra", "0");
            Ui.Answer(() => Ui.Click(update, "btnSubmit"));
            // Setting the extra to 0 recomputes the saved total as 1000 + 200 = 1200.
            Assert.Equal(1200, Convert.ToInt32(Db.Scalar("SELECT totalPrice FROM tblValueAddedService")));
            Ui.Close(mdi);
        }

        [Fact]
        public void ValueAddedServiceNamedDeleteOpensForEditingAndItsDeleteLinkDeletesIt()
        {
            Db.SignIn();
            // A service named delete, in lower case, must open for editing from its name cell and
            // still be deletable from column 8.
            Db.Insert("INSERT INTO tblValueAddedService (valueAddedServiceId, lawnID, name) VALUES (40000, @0, 'delete')", ApplicationSettings.lawnId);
            MDI mdi = Ui.OpenMdi();
            ValueAddedService list = Ui.Open<ValueAddedService>(mdi, "valueAddredServiceToolStripMenuItem");

            ClickCell(list, 0, 1);
            Assert.Equal("delete", Ui.Field<TextBox>(Assert.IsType<AddUpdateValueAddedService>(Ui.Child(mdi)), "txtName").Text);
            list = Ui.Open<ValueAddedService>(mdi, "valueAddredServiceToolStripMenuItem");
            Ui.Answer(() => ClickCell(list, 0, 8));

            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM tblValueAddedService"));
            Ui.Close(mdi);
        }

        [Fact]
        public void ConfigurationSavesTheLawnAndAppliesAliasAndPortions()
        {
            Db.SignIn();
            MDI mdi = Ui.OpenMdi();
            Configure configure = Ui.Open<Configure>(mdi, "configurationToolStripMenuItem");
            Assert.Equal("Rose lawn", Ui.Field<TextBox>(configure, "txtLawnName").Text);
            Ui.Type(configure, "txtAlias", "RS");
            Ui.Field<ComboBox>(configure, "cmbPortions").SelectedItem = "1";

            Ui.Answer(() => Ui.Click(configure, "btnSubmit"));

            // Saving applies the new alias and portions to ApplicationSettings as well as to the
            // lawn row.
            Assert.Equal("RS", ApplicationSettings.LawnAlias);
            Assert.Equal(1, ApplicationSettings.Portions);
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT portions FROM tblLawn WHERE alias = 'RS'")));
            Ui.Close(mdi);
        }
    }
}
