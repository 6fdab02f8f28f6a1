/*
 * Shows one employee's ledger entries for a chosen period in a grid and a Crystal Reports viewer,
 * along with a net total. Each overridden filter control event reruns LoadGrid. LoadGrid builds a
 * date range from the selected filter tab and stores the lawn, employee and range in the shared
 * RequestSettings.request. It then binds the grid through Binder, rebuilds the report from the
 * bound rows and sums credit minus debit into lblTotal. Any exception in that path opens an
 * ErrorPage.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using EMSBL;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace EMS
{
    public class BalanceSheet : GridViewFilter
    {
        public BalanceSheet()
        {
            InitializeComponent();
            lblHeader.Text = "Balance sheet";
        }

        private IContainer components = null;

        private void BalanceSheet_Load(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void LoadGrid()
        {
            try
            {
                int month;
                int year;
                int employeeId = Convert.ToInt32(cmbEmployeeList.SelectedValue);

                // These defaults apply only when no known tab is selected, giving a range from
                // today's midnight up to the current moment.
                DateTime startDate = DateTime.Now.Date;
                DateTime endDate = DateTime.Now;

                // Tab 0 covers a whole month; for month 2 of a leap year, DaysInMonth gives 29, so
                // the range ends on day 29 at 23:59:59.
                if (tbFilter.SelectedIndex == 0)
                {
                    // The month list holds System.Web.UI.WebControls.ListItem objects whose Value
                    // is the month number; any other item type makes the cast throw into the outer
                    // catch.
                    month = Convert.ToInt32(((System.Web.UI.WebControls.ListItem)cmbMonth.SelectedItem).Value);
                    year = Convert.ToInt32(cmbYear.Text);

                    startDate = new DateTime(year, month, 1);
                    endDate = new DateTime(year, month, DateTime.DaysInMonth(year, month), 23, 59, 59);
                }

                // Tab 1 is a single day: both ends come from dtSpecific, running from midnight to
                // 23:59:59 of that day.
                if (tbFilter.SelectedIndex == 1)
                {
                    dtFrom.Focus();
                    DateTime from = Convert.ToDateTime(dtSpecific.Text);
                    DateTime to = Convert.ToDateTime(dtSpecific.Text);

                    startDate = new DateTime(from.Year, from.Month, from.Day);
                    endDate = new DateTime(to.Year, to.Month, to.Day, 23, 59, 59);
                }

                // Tab 2 drops the time from both pickers and stretches the end to the last second
                // of dtTo's day.
                if (tbFilter.SelectedIndex == 2)
                {
                    dtFrom.Focus();
                    DateTime from = Convert.ToDateTime(dtFrom.Text);
                    DateTime to = Convert.ToDateTime(dtTo.Text);

                    startDate = new DateTime(from.Year, from.Month, from.Day);
                    endDate = new DateTime(to.Year, to.Month, to.Day, 23, 59, 59);
                }

                // Binder receives these values in this order: lawn id, employee id, start, end.
                RequestSettings.request = new object[]
                {
                    ApplicationSettings.lawnId,
                    employeeId,
                    startDate,
                    endDate
                };

                // Clearing the source first means the null check below reflects only this bind.
                dgvBase.DataSource = null;

                lblTotal.Text = "0";

                Binder.BindGrid("tblBalanceSheet", ActionType.Get, RequestSettings.request,
                    ref dgvBase);

                // The report being replaced is released, so reloads leave no open report behind.
                (rptViewer.ReportSource as ReportDocument)?.Dispose();
                rptViewer.ReportSource = null;
                // The viewer is refreshed empty here, so it stays blank when the bind yields
                // nothing.
                rptViewer.RefreshReport();

                if (dgvBase.DataSource != null)
                {
                    // The grid's source is expected to be a DataView; ToTable copies its rows for
                    // the report and the sums.
                    DataTable dt = ((DataView)dgvBase.DataSource).ToTable();

                    // Report failures are swallowed so the total below is still computed.
                    try
                    {
                        ReportDocument rptBal = new rptBalanceSheet();
                        rptBal.SetDataSource(dt.DefaultView);
                        rptViewer.ReportSource = rptBal;
                        rptViewer.RefreshReport();
                    }
                    catch (Exception) { }

                    // Amounts are summed as int after commas are stripped, so "1,250" counts as
                    // 1250; text with a decimal point makes Convert.ToInt32 throw into the outer
                    // catch.
                    int totalCredit = 0;
                    int totalDebit = 0;
                    int total = 0;

                    foreach (DataRow row in dt.Rows)
                    {
                        totalCredit = totalCredit + Convert.ToInt32(row["credit"].ToString().Replace(",", string.Empty));
                        totalDebit = totalDebit + Convert.ToInt32(row["debit"].ToString().Replace(",", string.Empty));
                    }

                    // Credits of 5000 and debits of 1200 give 3800, which the n0 format shows with
                    // a group separator as "3,800".
                    total = totalCredit - totalDebit;

                    lblTotal.Text = $"{total:n0}";

                    dt.Dispose();

                    dt = null;

                }
            }
            catch (Exception ex)
            {
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }
        }

        #region control events
        /// <summary>
        /// KeyUp handlers fire on every key release, so typing a date reloads the grid and report
        /// once per key.
        /// </summary>
        protected override void dtSpecific_CloseUp(object sender, EventArgs e)
        {
            LoadGrid();
        }

        protected override void dtSpecific_KeyUp(object sender, KeyEventArgs e)
        {
            LoadGrid();
        }

        protected override void tbFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        protected override void dtFrom_CloseUp(object sender, EventArgs e)
        {
            LoadGrid();
        }

        protected override void dtFrom_KeyUp(object sender, EventArgs e)
        {
            LoadGrid();
        }

        protected override void dtTo_CloseUp(object sender, EventArgs e)
        {
            LoadGrid();
        }

        protected override void dtTo_KeyUp(object sender, EventArgs e)
        {
            LoadGrid();
        }

        protected override void cmbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        protected override void cmbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        protected override void cmbEmployeeList_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }
        #endregion

        #region Windows generated code

        /// <summary>
        /// The grid columns bind to Date, Description, Debit, Credit and Balance; Debit is headed
        /// "Expense" and Credit "Income".
        /// </summary>
        private DataGridViewTextBoxColumn Date;
        private DataGridViewTextBoxColumn description;
        private DataGridViewTextBoxColumn debit;
        private DataGridViewTextBoxColumn credit;
        private DataGridViewTextBoxColumn balance;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            Date = new DataGridViewTextBoxColumn();
            description = new DataGridViewTextBoxColumn();
            debit = new DataGridViewTextBoxColumn();
            credit = new DataGridViewTextBoxColumn();
            balance = new DataGridViewTextBoxColumn();
            SuspendLayout();
            // 
            // Date
            // 
            Date.DataPropertyName = "Date";
            Date.HeaderText = "Date";
            Date.Name = "Date";
            Date.Width = 200;
            // 
            // description
            // 
            description.DataPropertyName = "Description";
            description.HeaderText = "Description";
            description.Name = "description";
            description.Width = 600;
            // 
            // debit
            // 
            debit.DataPropertyName = "Debit";
            debit.HeaderText = "Expense";
            debit.Name = "debit";
            // 
            // credit
            // 
            credit.DataPropertyName = "Credit";
            credit.HeaderText = "Income";
            credit.Name = "credit";
            // 
            // balance
            // 
            balance.DataPropertyName = "Balance";
            balance.HeaderText = "Balance";
            balance.Name = "balance";
            // 
            // dgvBase
            // 
            dgvBase.Columns.Add(Date);
            dgvBase.Columns.Add(description);
            dgvBase.Columns.Add(debit);
            dgvBase.Columns.Add(credit);
            dgvBase.Columns.Add(balance);
            // 
            // BalanceSheet
            // 
            Name = "BalanceSheet";
            Text = "BalanceSheet";
            Load += BalanceSheet_Load;
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}
