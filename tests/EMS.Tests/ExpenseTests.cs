/*
 * Checks the daily-expenses screen: adding an expense, the fields each account requires, the
 * period filters, editing and deleting, and that a refund's booking id does not carry into the
 * next edited expense. Expenses are either entered through the form via Add or written straight to
 * the table via AddExpense, which creates a fresh account for each one. Every test signs in, opens
 * the screen with the signed-in employee selected, and closes the main window at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using EMSBL;
using Xunit;

namespace EMS.Tests
{
    public class ExpenseTests
    {
        private static DailyExpenses Open(MDI mdi)
        {
            DailyExpenses form = Ui.Open<DailyExpenses>(mdi, "dailyExpensesToolStripMenuItem");
            // The employee list is set to the signed-in employee's id, as a string.
            Ui.Field<ComboBox>(form, "cmbEmployeeList").SelectedValue = ApplicationSettings.EmployeeId.ToString();
            return form;
        }

        private static List<string> Add(DailyExpenses form, string account, string description, string amount)
        {
            // Picks the account by its exact shown name. A name that is not in the list gives
            // index -1, which leaves no account selected.
            Ui.Field<ComboBox>(form, "cmbAccountName").SelectedIndex = Ui.Field<ComboBox>(form, "cmbAccountName").FindStringExact(account);
            Ui.Type(form, "txtItemName", description);
            Ui.Type(form, "txtAmount", amount);
            return Ui.Answer(() => Ui.Click(form, "btnAddExpense"));
        }

        /// <summary>
        /// Writes a new account named account, then one expense of amount on date in that account.
        /// RefundBookingIsNotSavedOntoTheNextEditedExpense later matches the returned value against
        /// expensesId.
        /// </summary>
        private static int AddExpense(string account, DateTime date, int amount)
        {
            int accountId = Db.Insert("INSERT INTO tblAccount (lawnID, name) VALUES (@0, @1)", ApplicationSettings.lawnId, account);
            return Db.Insert("INSERT INTO tblDailyExpenses (lawnID, eID, accountId, expenseDate, description, amount) VALUES (@0, @1, @2, @3, 'x', @4)",
                ApplicationSettings.lawnId, ApplicationSettings.EmployeeId, accountId, date, amount);
        }

        [Fact]
        public void AddedExpenseIsListedWithTheTotalAndTheReport()
        {
            Db.SignIn();
            Db.Insert("INSERT INTO tblAccount (lawnID, name) VALUES (@0, 'Electricity')", ApplicationSettings.lawnId);
            MDI mdi = Ui.OpenMdi();
            DailyExpenses form = Open(mdi);

            // The amount is typed with a thousands separator as 1,500 and read back as 1500 from
            // the report.
            List<string> messages = Add(form, "Electricity", "Bill", "1,500");

            Assert.Contains(messages, m => m.Contains("Expense saved successfully"));
            DataGridView grid = Ui.Field<DataGridView>(form, "dgvBase");
            // Column 2 of the grid holds the description.
            Assert.Equal("Bill", grid.Rows[0].Cells[2].Value);
            Assert.Equal("1,500", Ui.Field<Label>(form, "lblTotal").Text);
            var report = (ReportDocument)Ui.Field<CrystalReportViewer>(form, "rptViewer").ReportSource;
            Assert.IsType<rptDailyExpenses>(report);
            Assert.Equal(1500, Convert.ToInt32(report.Data.Rows[0]["Amount"]));
            // A saved expense clears the item box for the next entry.
            Assert.Equal(string.Empty, Ui.Field<TextBox>(form, "txtItemName").Text);
            Ui.Close(mdi);
        }

        [Fact]
        public void StaffAccountNeedsTheStaffMemberAndRefundAccountTheBooking()
        {
            Db.SignIn();
            Db.Insert("INSERT INTO tblAccount (lawnID, name) VALUES (@0, 'Staff salary')", ApplicationSettings.lawnId);
            Db.Insert("INSERT INTO tblAccount (lawnID, name) VALUES (@0, 'Customer Refund')", ApplicationSettings.lawnId);
            MDI mdi = Ui.OpenMdi();
            DailyExpenses form = Open(mdi);

            // A staff-salary expense without a staff member is refused. Picking one and adding
            // again stores that member as toEid.
            Assert.Contains(Add(form, "Staff salary", "June", "9000"), m => m.Contains("Kindly select Employee name"));
            Ui.Field<ComboBox>(form, "cmbNestedEmployee").SelectedValue = ApplicationSettings.EmployeeId.ToString();
            Ui.Answer(() => Ui.Click(form, "btnAddExpense"));
            Assert.Equal(ApplicationSettings.EmployeeId, Convert.ToInt32(Db.Scalar("SELECT toEid FROM tblDailyExpenses")));

            // A customer-refund expense needs a booking id, which is stored as bookingID while
            // toEid stays 0.
            Assert.Contains(Add(form, "Customer Refund", "Returned", "500"), m => m.Contains("Kindly enter Booking ID"));
            Ui.Type(form, "txtBookingId", "101");
            Ui.Answer(() => Ui.Click(form, "btnAddExpense"));
            Assert.Equal(101, Convert.ToInt32(Db.Scalar("SELECT bookingID FROM tblDailyExpenses WHERE amount = 500")));
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT toEid FROM tblDailyExpenses WHERE amount = 500")));
            Employee staff = Ui.Open<Employee>(mdi, "employeeToolStripMenuItem");
            // The staff screen then shows the 9,000 salary in that member's Balance column.
            Assert.Equal(9000, Convert.ToInt32(Ui.Field<DataGridView>(staff, "dgvBase").Rows[0].Cells["Balance"].Value));
            Ui.Close(mdi);
        }

        [Fact]
        public void PeriodFiltersBoundTheListAndAnEmptyPeriodShowsZero()
        {
            Db.SignIn();
            DateTime today = DateTime.Today;
            AddExpense("Water", today, 100);
            AddExpense("Gas", today.AddMonths(-1), 200);
            MDI mdi = Ui.OpenMdi();
            DailyExpenses form = Open(mdi);
            var tabs = Ui.Field<TabControl>(form, "tbFilter");
            // The opening view totals only today's 100; last month's 200 is left out.
            Assert.Equal("100", Ui.Field<Label>(form, "lblTotal").Text);

            // The dates are set before each tab switch, and the totals checked right after the
            // switch reflect those dates.
            Ui.Field<DateTimePicker>(form, "dtSpecific").Value = today.AddDays(-1);
            tabs.SelectedIndex = 1;
            // With no expense yesterday, the total is 0, the grid has no data source, and the
            // screen stays open.
            Assert.Equal("0", Ui.Field<Label>(form, "lblTotal").Text);
            Assert.Null(Ui.Field<DataGridView>(form, "dgvBase").DataSource);
            Assert.Same(form, Ui.Child(mdi));

            Ui.Field<DateTimePicker>(form, "dtFrom").Value = today.AddMonths(-1);
            Ui.Field<DateTimePicker>(form, "dtTo").Value = today;
            tabs.SelectedIndex = 2;
            // The range from a month ago to today covers both expenses: 100 + 200 = 300.
            Assert.Equal("300", Ui.Field<Label>(form, "lblTotal").Text);
            Ui.Close(mdi);
        }

        [Fact]
        public void EditedExpenseIsUpdatedThenDeletedAfterConfirmation()
        {
            Db.SignIn();
            AddExpense("Water", DateTime.Today, 100);
            MDI mdi = Ui.OpenMdi();
            DailyExpenses form = Open(mdi);
            DataGridView grid = Ui.Field<DataGridView>(form, "dgvBase");
            // Clicking column 2 of a row opens the edit panel filled with that expense.
            Ui.Call(form, "dgvBase_CellContentClick", grid, new DataGridViewCellEventArgs(2, 0));
            Assert.True(Ui.Field<Control>(form, "pnlUpdateExpense").Visible);
            Assert.Equal("100", Ui.Field<TextBox>(form, "pnlTxtAmount").Text);

            Ui.Type(form, "pnlTxtAmount", "250");
            // The edit changes both the stored amount and the shown total to 250.
            Ui.Answer(() => Ui.Click(form, "btnUpdate"));
            Assert.Equal(250, Convert.ToInt32(Db.Scalar("SELECT amount FROM tblDailyExpenses")));
            Assert.Equal("250", Ui.Field<Label>(form, "lblTotal").Text);

            Ui.Call(form, "dgvBase_CellContentClick", grid, new DataGridViewCellEventArgs(2, 0));
            // No keeps the row and the panel stays open, so Delete can be clicked again. Yes
            // removes the row and hides the panel.
            Ui.Answer(() => Ui.Click(form, "btnDelete"), DialogResult.No);
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM tblDailyExpenses"));
            Ui.Answer(() => Ui.Click(form, "btnDelete"), DialogResult.Yes);
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM tblDailyExpenses"));
            Assert.False(Ui.Field<Control>(form, "pnlUpdateExpense").Visible);
            Ui.Close(mdi);
        }

        [Fact]
        public void RefundBookingIsNotSavedOntoTheNextEditedExpense()
        {
            Db.SignIn();
            int refund = Db.Insert("INSERT INTO tblAccount (lawnID, name) VALUES (@0, 'Customer Refund')", ApplicationSettings.lawnId);
            Db.Insert("INSERT INTO tblDailyExpenses (lawnID, eID, accountId, bookingID, expenseDate, description, amount) VALUES (@0, @1, @2, 101, @3, 'Returned', 500)",
                ApplicationSettings.lawnId, ApplicationSettings.EmployeeId, refund, DateTime.Today);
            int water = AddExpense("Water", DateTime.Today, 100);
            MDI mdi = Ui.OpenMdi();
            DailyExpenses form = Open(mdi);
            DataGridView grid = Ui.Field<DataGridView>(form, "dgvBase");
            // The order of the two rows is not fixed, so the refund row is found by its
            // description.
            int refundRow = grid.Rows[0].Cells[2].Value.Equals("Returned") ? 0 : 1;

            Ui.Call(form, "dgvBase_CellContentClick", grid, new DataGridViewCellEventArgs(2, refundRow));
            // Opening the refund shows its booking number, 101, in the panel's booking box.
            Assert.Equal("101", Ui.Field<TextBox>(form, "PnltxtBookingId").Text);
            Ui.Click(form, "btnCancel");
            // The other row is the water expense, opened after Cancel and saved with no changes.
            Ui.Call(form, "dgvBase_CellContentClick", grid, new DataGridViewCellEventArgs(2, 1 - refundRow));
            Ui.Answer(() => Ui.Click(form, "btnUpdate"));

            // The water expense still has no booking id, which COALESCE reads as 0.
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COALESCE(bookingID, 0) FROM tblDailyExpenses WHERE expensesId = @0", water)));
            Ui.Close(mdi);
        }
    }
}
