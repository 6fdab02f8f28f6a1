/*
 * Checks the report screens against one shared data set built by Data: two bookings made through
 * BookingTests.Book and three expenses, one of them dated two years back. Each screen is opened
 * from the MDI menu and checked through its dgvBase grid and its lblTotal text. The tests also
 * check the ReportDocument bound to the screen's Crystal Reports viewer. Totals are compared as
 * formatted strings with thousands separators, so the expected text depends on that formatting.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using EMSBL;
using Xunit;

namespace EMS.Tests
{
    public class ReportTests
    {
        /// <summary>Two bookings with payments of 20,000 each, and expenses of 500 and 700.</summary>
        private static MDI Data()
        {
            Db.SignIn();
            MDI mdi = Ui.OpenMdi();
            BookingTests.Book(mdi, 101, DateTime.Today);
            BookingTests.Book(mdi, 102, DateTime.Today.AddDays(1));
            int water = Db.Insert("INSERT INTO tblAccount (lawnID, name) VALUES (@0, 'Water')", ApplicationSettings.lawnId);
            int gas = Db.Insert("INSERT INTO tblAccount (lawnID, name) VALUES (@0, 'Gas')", ApplicationSettings.lawnId);
            Db.Insert("INSERT INTO tblDailyExpenses (lawnID, eID, accountId, expenseDate, description, amount) VALUES (@0, @1, @2, NOW(), 'Tanker', 500)",
                ApplicationSettings.lawnId, ApplicationSettings.EmployeeId, water);
            Db.Insert("INSERT INTO tblDailyExpenses (lawnID, eID, accountId, expenseDate, description, amount) VALUES (@0, @1, @2, NOW(), 'Cylinder', 700)",
                ApplicationSettings.lawnId, ApplicationSettings.EmployeeId, gas);
            // The 900 expense dated two years earlier is left out of the current-period totals
            // below and shows up in the yearly view.
            Db.Insert("INSERT INTO tblDailyExpenses (lawnID, eID, accountId, expenseDate, description, amount) VALUES (@0, @1, @2, @3, 'Old', 900)",
                ApplicationSettings.lawnId, ApplicationSettings.EmployeeId, gas, DateTime.Today.AddYears(-2));
            return mdi;
        }

        private static DataGridView Grid(Form form)
        {
            return Ui.Field<DataGridView>(form, "dgvBase");
        }

        private static string Total(Form form)
        {
            return Ui.Field<Label>(form, "lblTotal").Text;
        }

        private static ReportDocument Report(Form form)
        {
            // The viewer's ReportSource is cast to ReportDocument so the tests can check which
            // report class each screen bound.
            return (ReportDocument)Ui.Field<CrystalReportViewer>(form, "rptViewer").ReportSource;
        }

        [Fact]
        public void AccountManagementShowsAnAccountAndEachSummaryView()
        {
            MDI mdi = Data();
            AccountManagement form = Ui.Open<AccountManagement>(mdi, "accountManagementToolStripMenuItem");
            ListBox accounts = Ui.Field<ListBox>(form, "lstAccounts");
            // The first three list entries carry ids 0, -1 and -2 and select the summary, monthly
            // and yearly views rather than an account.
            Assert.Equal(new[] { "0", "-1", "-2" }, Enumerable.Range(0, 3).Select(i => ((System.Data.DataRowView)accounts.Items[i])["accountId"].ToString()));

            // Selecting Gas shows only today's Cylinder expense, total 700, in the account detail
            // report.
            accounts.SelectedIndex = accounts.FindStringExact("Gas");
            Assert.Equal("Cylinder", Grid(form).Rows[0].Cells["Description"].Value);
            Assert.Equal("700", Total(form));
            Assert.IsType<rtpAccountDetail>(Report(form));

            accounts.SelectedIndex = 0;
            // The summary has two rows totalling 500 + 700 = 1,200.
            Assert.Equal(2, Grid(form).Rows.Count);
            Assert.Equal("1,200", Total(form));
            Assert.IsType<rptAccountSummary>(Report(form));

            accounts.SelectedIndex = 1;
            DataGridViewRow gas = Grid(form).Rows.Cast<DataGridViewRow>().Single(r => r.Cells["AccountName"].Value.ToString() == "Gas");
            // Months sit at column Month + 1, so a run in March reads column 4.
            Assert.Equal(700, Convert.ToInt32(gas.Cells[DateTime.Today.Month + 1].Value));

            accounts.SelectedIndex = 2;
            // Year columns end at the current year in column 6, so the expense from two years back
            // lands in column 4.
            Assert.Equal(DateTime.Today.Year.ToString(), Grid(form).Columns[6].HeaderText);
            gas = Grid(form).Rows.Cast<DataGridViewRow>().Single(r => r.Cells["AccountName"].Value.ToString() == "Gas");
            Assert.Equal(700, Convert.ToInt32(gas.Cells[6].Value));
            Assert.Equal(900, Convert.ToInt32(gas.Cells[4].Value));
            Ui.Close(mdi);
        }

        [Fact]
        public void BalanceSheetRunsTheBalanceAndReloadsOnAFilterChange()
        {
            MDI mdi = Data();
            BalanceSheet form = Ui.Open<BalanceSheet>(mdi, "balanceSheetToolStripMenuItem");

            Assert.Equal(4, Grid(form).Rows.Count);
            // Column 4 is a running balance. Two payments of 20,000 give 20,000 and 40,000, and
            // the 500 and 700 expenses then leave 39,500 and 38,800; the old 900 is not included.
            Assert.Equal(new[] { 20000, 40000, 39500, 38800 }, Grid(form).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells[4].Value)));
            // The total label shows the final balance.
            Assert.Equal("38,800", Total(form));
            Assert.IsType<rptBalanceSheet>(Report(form));

            // Filtering on yesterday alone finds nothing, which leaves the grid unbound and the
            // total at 0 once the tab change reloads the screen.
            Ui.Field<DateTimePicker>(form, "dtSpecific").Value = DateTime.Today.AddDays(-1);
            Ui.Field<TabControl>(form, "tbFilter").SelectedIndex = 1;
            Assert.Equal("0", Total(form));
            Assert.Null(Grid(form).DataSource);
            Ui.Close(mdi);
        }

        [Fact]
        public void CollectionRegisterTotalsThePaymentsAndOpensABooking()
        {
            MDI mdi = Data();
            CollectionRegister form = Ui.Open<CollectionRegister>(mdi, "collectionRegisterToolStripMenuItem");

            Assert.Equal(2, Grid(form).Rows.Count);
            Assert.Equal("40,000", Total(form));
            Assert.IsType<rptCollectionRegister>(Report(form));
            Assert.Equal(2, Report(form).Data.Rows.Count);

            // Column 1 of row 1 opens the booking view for the second booking, 102.
            Ui.Call(form, "dgvBase_CellContentClick", Grid(form), new DataGridViewCellEventArgs(1, 1));
            Assert.Equal("102", Ui.Field<Label>(Assert.IsType<ViewBookingInformation>(Ui.Child(mdi)), "lblBookingId").Text);
            Ui.Close(mdi);
        }

        [Fact]
        public void PremiumRegisterEndsWithTheTotalRow()
        {
            MDI mdi = Data();
            PremiumRegister form = Ui.Open<PremiumRegister>(mdi, "premiumRegisterToolStripMenuItem");
            Ui.Field<DateTimePicker>(form, "dtFrom").Value = DateTime.Today;
            Ui.Field<DateTimePicker>(form, "dtTo").Value = DateTime.Today.AddDays(1);
            // Choosing tab 2 after setting the range reloads the register for today through
            // tomorrow.
            Ui.Field<TabControl>(form, "tbFilter").SelectedIndex = 2;

            DataGridView grid = Grid(form);
            // The grid holds two booking rows plus a final row labelled total in column 2, whose
            // column 16 sums to 160,000.
            Assert.Equal(3, grid.Rows.Count);
            DataGridViewRow total = grid.Rows[2];
            Assert.Equal("total", total.Cells[2].Value);
            Assert.Equal(160000, Convert.ToInt32(total.Cells[16].Value));
            Assert.Equal("160,000", Total(form));
            // Calling the formatting handler for that total cell must give it a maroon background.
            var style = new DataGridViewCellFormattingEventArgs(2, 2, "total", typeof(string), new DataGridViewCellStyle());
            Ui.Call(form, "dgvBase_CellFormatting", grid, style);
            Assert.Equal(Color.Maroon, style.CellStyle.BackColor);
            // The report receives all three rows, including the total row.
            Assert.Equal(3, Report(form).Data.Rows.Count);
            Ui.Close(mdi);
        }
    }
}
