/*
 * Lets the user pick an entry from an account list and shows figures for it over a chosen period
 * in a grid, a Crystal Reports viewer and a total label. Load fills the list from tblAccount, and
 * after that every change to the list, month, year, filter tab or date pickers runs LoadGrid again
 * from scratch. LoadGrid rebuilds the grid columns for the selected value, turns the active filter
 * tab into a from/to range, and queries tblAccountManagement through EMSBL.Binder. From the bound
 * rows it then loads a report and sums the Amount field into the label. Every request goes through
 * the shared EMSBL.RequestSettings.request array, which each call replaces before filling it.
 */
using CrystalDecisions.CrystalReports.Engine;
using EMSBL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Web.UI.WebControls;
using System.Windows.Forms;

namespace EMS
{
    /// <summary>
    /// Builds on GridViewFilter, which supplies the members used here but not declared in this
    /// class: dgvBase, tbFilter, tbViews, cmbMonth, cmbYear, the date pickers, rptViewer, lblHeader
    /// and lblTotal. Each filter-change handler is overridden below so that it reloads this view.
    /// </summary>
    public class AccountManagement : GridViewFilter
    {
        #region Constructor
        public AccountManagement()
        {
            // Creates the account list box and hooks Load and the selection event; the list is
            // filled and the labels are set later, in AccountManagement_Load.
            InitializeComponent();
        }
        #endregion

        #region Method
        /// <summary>
        /// Fills lstAccounts with rows from tblAccount for the current lawnId, showing each row's
        /// name and keeping its accountId as the value that LoadGrid reads back.
        /// </summary>
        private void LoadPrerequisites()
        {
            //------------------------------------
            //-- Load Account List
            //------------------------------------
            RequestSettings.request = new object[3];
            // Slot 0 is left null and slot 1 scopes the query to the current lawnId; the array is
            // created anew, so no slots from an earlier request carry over.
            RequestSettings.request[0] = null;
            RequestSettings.request[1] = ApplicationSettings.lawnId;
            RequestSettings.request[2] = true;
            // LoadGrid converts SelectedValue with Convert.ToInt32, so the values bound through
            // the accountId member must be integral.
            Binder.BindListBox("tblAccount", ref this.lstAccounts, RequestSettings.request, "name", "accountId", true);
        }
        #endregion

        #region Events
        private void AccountManagement_Load(object sender, EventArgs e)
        {
            try
            {
                // Binding the list can raise SelectedIndexChanged and so run LoadGrid inside this
                // try; an exception from either step opens the error page instead of the form.
                LoadPrerequisites();
                // This runs after the list is bound, so it blanks any total that a selection event
                // during binding has already written.
                this.lblTotal.Text = string.Empty;
                // Puts the tbViews tabs down the left side of the form.
                this.tbViews.Alignment = TabAlignment.Left;
                this.lblHeader.Text = "Account management";
            }
            catch (Exception ex)
            {
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }
        }

        /// <summary>
        /// Each change of the selected list entry rebuilds the whole view.
        /// </summary>
        private void lstAccounts_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        /// <summary>
        /// Builds the grid columns for the selected list value, works out a date range from the
        /// active filter tab, binds the matching rows, loads a report for the two views that have
        /// one, and writes the sum of Amount to lblTotal. When no usable value is selected it does
        /// nothing, and the previous grid stays as it was.
        /// </summary>
        private void LoadGrid()
        {
            // While a ListBox is being data-bound, its SelectedValue can be the whole DataRowView
            // rather than the accountId, which turns into the type name as text; such calls are
            // skipped here instead of failing in Convert.ToInt32.
            if (this.lstAccounts != null && this.lstAccounts.SelectedValue != null && this.lstAccounts.SelectedValue.ToString() != "System.Data.DataRowView")
            {
                //-- Clear columns
                this.dgvBase.Columns.Clear();

                //----------------------------------------
                //-- Adding column collection
                //----------------------------------------
                DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn()
                {
                    Width = 260,
                    ReadOnly = true
                };
                // This unnamed, unbound, read-only column with a width of 260 is added for every
                // view, so each view's own columns start at index 1. A selected value below -2
                // gets only this column.
                this.dgvBase.Columns.Add(dataGridViewTextBoxColumn);

                // The selected value picks the layout. A positive value shows Date, Description,
                // Amount and AccountName; 0 shows AccountName then Amount; -1 shows one column per
                // month plus a total; -2 shows one column per year for five years.
                if (Convert.ToInt32(this.lstAccounts.SelectedValue.ToString()) > 0)
                {
                    //-- Adding column collection
                    DataGridViewTextBoxColumn dataGridViewTextBoxDate = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn dataGridViewTextBoxDescription = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn dataGridViewTextBoxAmount = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn dataGridViewTextBoxAccountName = new DataGridViewTextBoxColumn();

                    dataGridViewTextBoxDate.DataPropertyName = "Date";
                    dataGridViewTextBoxDate.HeaderText = "Date";
                    dataGridViewTextBoxDate.Name = "Date";
                    dataGridViewTextBoxDate.ReadOnly = true;
                    dataGridViewTextBoxDate.Width = 150;

                    dataGridViewTextBoxDescription.DataPropertyName = "Description";
                    dataGridViewTextBoxDescription.HeaderText = "Description";
                    dataGridViewTextBoxDescription.Name = "Description";
                    dataGridViewTextBoxDescription.ReadOnly = true;
                    dataGridViewTextBoxDescription.Width = 300;

                    dataGridViewTextBoxAmount.DataPropertyName = "Amount";
                    dataGridViewTextBoxAmount.HeaderText = "Amount";
                    dataGridViewTextBoxAmount.Name = "Amount";
                    dataGridViewTextBoxAmount.ReadOnly = true;
                    dataGridViewTextBoxAmount.Width = 150;
                    // N0 shows numbers with group separators and no decimals, rounding any
                    // fraction, so 1234567.8 shows as 1,234,568 under an English culture. Because
                    // the style is set on the CellTemplate before the column is added, the cells
                    // the grid builds for this column carry it.
                    dataGridViewTextBoxAmount.CellTemplate.Style.Format = "N0";
                    dataGridViewTextBoxAmount.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dataGridViewTextBoxAccountName.DataPropertyName = "AccountName";
                    dataGridViewTextBoxAccountName.HeaderText = "Account name";
                    dataGridViewTextBoxAccountName.Name = "AccountName";
                    dataGridViewTextBoxAccountName.ReadOnly = true;
                    dataGridViewTextBoxAccountName.Width = 250;

                    // Columns are added in display order. Each DataPropertyName ties a column to
                    // the returned field of that name, not to its position in the result.
                    this.dgvBase.Columns.Add(dataGridViewTextBoxDate);
                    this.dgvBase.Columns.Add(dataGridViewTextBoxDescription);
                    this.dgvBase.Columns.Add(dataGridViewTextBoxAmount);
                    this.dgvBase.Columns.Add(dataGridViewTextBoxAccountName);
                }
                else if (Convert.ToInt32(this.lstAccounts.SelectedValue.ToString()) == 0)
                {
                    //-- Adding column collection
                    DataGridViewTextBoxColumn dataGridViewTextBoxAmount = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn dataGridViewTextBoxAccountName = new DataGridViewTextBoxColumn();

                    dataGridViewTextBoxAmount.DataPropertyName = "Amount";
                    dataGridViewTextBoxAmount.HeaderText = "Amount";
                    dataGridViewTextBoxAmount.Name = "Amount";
                    dataGridViewTextBoxAmount.ReadOnly = true;
                    dataGridViewTextBoxAmount.Width = 150;
                    dataGridViewTextBoxAmount.CellTemplate.Style.Format = "N0";
                    dataGridViewTextBoxAmount.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dataGridViewTextBoxAccountName.DataPropertyName = "AccountName";
                    dataGridViewTextBoxAccountName.HeaderText = "Account name";
                    dataGridViewTextBoxAccountName.Name = "AccountName";
                    dataGridViewTextBoxAccountName.ReadOnly = true;
                    dataGridViewTextBoxAccountName.Width = 300;

                    // Here AccountName comes first and Amount second, the reverse of their order
                    // in the positive-value view.
                    this.dgvBase.Columns.Add(dataGridViewTextBoxAccountName);
                    this.dgvBase.Columns.Add(dataGridViewTextBoxAmount);
                }
                else if (Convert.ToInt32(this.lstAccounts.SelectedValue.ToString()) == -1)
                {
                    //-- Adding column collection
                    DataGridViewTextBoxColumn dataGridViewTextBoxAccountName = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn dataGridViewTextBoxJanuary = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn dataGridViewTextBoxFebuary = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn dataGridViewTextBoxMarch = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn dataGridViewTextBoxApril = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn dataGridViewTextBoxMay = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn dataGridViewTextBoxJune = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn dataGridViewTextBoxJuly = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn dataGridViewTextBoxAugust = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn dataGridViewTextBoxSeptember = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn dataGridViewTextBoxOctober = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn dataGridViewTextBoxNovember = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn dataGridViewTextBoxDecember = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn dataGridViewTextBoxTotal = new DataGridViewTextBoxColumn();

                    dataGridViewTextBoxAccountName.DataPropertyName = "AccountName";
                    dataGridViewTextBoxAccountName.HeaderText = "Account name";
                    dataGridViewTextBoxAccountName.Name = "AccountName";
                    dataGridViewTextBoxAccountName.ReadOnly = true;
                    dataGridViewTextBoxAccountName.Width = 250;

                    dataGridViewTextBoxJanuary.DataPropertyName = "January";
                    dataGridViewTextBoxJanuary.HeaderText = "January";
                    dataGridViewTextBoxJanuary.Name = "January";
                    dataGridViewTextBoxJanuary.ReadOnly = true;
                    dataGridViewTextBoxJanuary.CellTemplate.Style.Format = "N0";
                    dataGridViewTextBoxJanuary.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                    // The month columns set no Width, so they take the grid's default column
                    // width. Each DataPropertyName, spelling included, must match a field the
                    // query returns, or that column's cells stay empty.
                    dataGridViewTextBoxFebuary.DataPropertyName = "Febuary";
                    dataGridViewTextBoxFebuary.HeaderText = "Febuary";
                    dataGridViewTextBoxFebuary.Name = "Febuary";
                    dataGridViewTextBoxFebuary.ReadOnly = true;
                    dataGridViewTextBoxFebuary.CellTemplate.Style.Format = "N0";
                    dataGridViewTextBoxFebuary.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dataGridViewTextBoxMarch.DataPropertyName = "March";
                    dataGridViewTextBoxMarch.HeaderText = "March";
                    dataGridViewTextBoxMarch.Name = "March";
                    dataGridViewTextBoxMarch.ReadOnly = true;
                    dataGridViewTextBoxMarch.CellTemplate.Style.Format = "N0";
                    dataGridViewTextBoxMarch.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dataGridViewTextBoxApril.DataPropertyName = "April";
                    dataGridViewTextBoxApril.HeaderText = "April";
                    dataGridViewTextBoxApril.Name = "April";
                    dataGridViewTextBoxApril.ReadOnly = true;
                    dataGridViewTextBoxApril.CellTemplate.Style.Format = "N0";
                    dataGridViewTextBoxApril.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dataGridViewTextBoxMay.DataPropertyName = "May";
                    dataGridViewTextBoxMay.HeaderText = "May";
                    dataGridViewTextBoxMay.Name = "May";
                    dataGridViewTextBoxMay.ReadOnly = true;
                    dataGridViewTextBoxMay.CellTemplate.Style.Format = "N0";
                    dataGridViewTextBoxMay.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dataGridViewTextBoxJune.DataPropertyName = "June";
                    dataGridViewTextBoxJune.HeaderText = "June";
                    dataGridViewTextBoxJune.Name = "June";
                    dataGridViewTextBoxJune.ReadOnly = true;
                    dataGridViewTextBoxJune.CellTemplate.Style.Format = "N0";
                    dataGridViewTextBoxJune.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dataGridViewTextBoxJuly.DataPropertyName = "July";
                    dataGridViewTextBoxJuly.HeaderText = "July";
                    dataGridViewTextBoxJuly.Name = "July";
                    dataGridViewTextBoxJuly.ReadOnly = true;
                    dataGridViewTextBoxJuly.CellTemplate.Style.Format = "N0";
                    dataGridViewTextBoxJuly.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dataGridViewTextBoxAugust.DataPropertyName = "August";
                    dataGridViewTextBoxAugust.HeaderText = "August";
                    dataGridViewTextBoxAugust.Name = "August";
                    dataGridViewTextBoxAugust.ReadOnly = true;
                    dataGridViewTextBoxAugust.CellTemplate.Style.Format = "N0";
                    dataGridViewTextBoxAugust.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dataGridViewTextBoxSeptember.DataPropertyName = "September";
                    dataGridViewTextBoxSeptember.HeaderText = "September";
                    dataGridViewTextBoxSeptember.Name = "September";
                    dataGridViewTextBoxSeptember.ReadOnly = true;
                    dataGridViewTextBoxSeptember.CellTemplate.Style.Format = "N0";
                    dataGridViewTextBoxSeptember.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dataGridViewTextBoxOctober.DataPropertyName = "October";
                    dataGridViewTextBoxOctober.HeaderText = "October";
                    dataGridViewTextBoxOctober.Name = "October";
                    dataGridViewTextBoxOctober.ReadOnly = true;
                    dataGridViewTextBoxOctober.CellTemplate.Style.Format = "N0";
                    dataGridViewTextBoxOctober.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dataGridViewTextBoxNovember.DataPropertyName = "November";
                    dataGridViewTextBoxNovember.HeaderText = "November";
                    dataGridViewTextBoxNovember.Name = "November";
                    dataGridViewTextBoxNovember.ReadOnly = true;
                    dataGridViewTextBoxNovember.CellTemplate.Style.Format = "N0";
                    dataGridViewTextBoxNovember.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dataGridViewTextBoxDecember.DataPropertyName = "December";
                    dataGridViewTextBoxDecember.HeaderText = "December";
                    dataGridViewTextBoxDecember.Name = "December";
                    dataGridViewTextBoxDecember.ReadOnly = true;
                    dataGridViewTextBoxDecember.CellTemplate.Style.Format = "N0";
                    dataGridViewTextBoxDecember.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                    // The Total column binds to the Amount field and also carries the name Amount,
                    // so the label total computed below sums the same figures this column shows.
                    dataGridViewTextBoxTotal.DataPropertyName = "Amount";
                    dataGridViewTextBoxTotal.HeaderText = "Total";
                    dataGridViewTextBoxTotal.Name = "Amount";
                    dataGridViewTextBoxTotal.ReadOnly = true;
                    dataGridViewTextBoxTotal.CellTemplate.Style.Format = "N0";
                    dataGridViewTextBoxTotal.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                    this.dgvBase.Columns.Add(dataGridViewTextBoxAccountName);
                    this.dgvBase.Columns.Add(dataGridViewTextBoxJanuary);
                    this.dgvBase.Columns.Add(dataGridViewTextBoxFebuary);
                    this.dgvBase.Columns.Add(dataGridViewTextBoxMarch);
                    this.dgvBase.Columns.Add(dataGridViewTextBoxApril);
                    this.dgvBase.Columns.Add(dataGridViewTextBoxMay);
                    this.dgvBase.Columns.Add(dataGridViewTextBoxJune);
                    this.dgvBase.Columns.Add(dataGridViewTextBoxJuly);
                    this.dgvBase.Columns.Add(dataGridViewTextBoxAugust);
                    this.dgvBase.Columns.Add(dataGridViewTextBoxSeptember);
                    this.dgvBase.Columns.Add(dataGridViewTextBoxOctober);
                    this.dgvBase.Columns.Add(dataGridViewTextBoxNovember);
                    this.dgvBase.Columns.Add(dataGridViewTextBoxDecember);
                    this.dgvBase.Columns.Add(dataGridViewTextBoxTotal);
                }
                else if (Convert.ToInt32(this.lstAccounts.SelectedValue.ToString()) == -2)
                {
                    //-- Adding column collection
                    DataGridViewTextBoxColumn dataGridViewTextBoxAccountName = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn dataGridViewTextBoxOne = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn dataGridViewTextBoxTwo = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn dataGridViewTextBoxThree = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn dataGridViewTextBoxFour = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn dataGridViewTextBoxFive = new DataGridViewTextBoxColumn();

                    dataGridViewTextBoxAccountName.DataPropertyName = "AccountName";
                    dataGridViewTextBoxAccountName.HeaderText = "Account name";
                    dataGridViewTextBoxAccountName.Name = "AccountName";
                    dataGridViewTextBoxAccountName.ReadOnly = true;
                    dataGridViewTextBoxAccountName.Width = 250;

                    dataGridViewTextBoxOne.DataPropertyName = "Year1";
                    // Year headers count back from the year typed or chosen in cmbYear. For a
                    // chosen year Y, Year1 is headed Y, Year2 Y-1, and so on down to Year5 at Y-4.
                    // cmbYear.Text must parse as an integer, or Convert.ToInt32 throws a
                    // FormatException here.
                    dataGridViewTextBoxOne.HeaderText = Convert.ToInt32(this.cmbYear.Text).ToString();
                    dataGridViewTextBoxOne.Name = "Year1";
                    dataGridViewTextBoxOne.ReadOnly = true;
                    dataGridViewTextBoxOne.CellTemplate.Style.Format = "N0";
                    dataGridViewTextBoxOne.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dataGridViewTextBoxTwo.DataPropertyName = "Year2";
                    dataGridViewTextBoxTwo.HeaderText = (Convert.ToInt32(this.cmbYear.Text) - 1).ToString();
                    dataGridViewTextBoxTwo.Name = "Year2";
                    dataGridViewTextBoxTwo.ReadOnly = true;
                    dataGridViewTextBoxTwo.CellTemplate.Style.Format = "N0";
                    dataGridViewTextBoxTwo.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dataGridViewTextBoxThree.DataPropertyName = "Year3";
                    dataGridViewTextBoxThree.HeaderText = (Convert.ToInt32(this.cmbYear.Text) - 2).ToString();
                    dataGridViewTextBoxThree.Name = "Year3";
                    dataGridViewTextBoxThree.ReadOnly = true;
                    dataGridViewTextBoxThree.CellTemplate.Style.Format = "N0";
                    dataGridViewTextBoxThree.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dataGridViewTextBoxFour.DataPropertyName = "Year4";
                    dataGridViewTextBoxFour.HeaderText = (Convert.ToInt32(this.cmbYear.Text) - 3).ToString();
                    dataGridViewTextBoxFour.Name = "Year4";
                    dataGridViewTextBoxFour.ReadOnly = true;
                    dataGridViewTextBoxFour.CellTemplate.Style.Format = "N0";
                    dataGridViewTextBoxFour.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dataGridViewTextBoxFive.DataPropertyName = "Year5";
                    dataGridViewTextBoxFive.HeaderText = (Convert.ToInt32(this.cmbYear.Text) - 4).ToString();
                    dataGridViewTextBoxFive.Name = "Year5";
                    dataGridViewTextBoxFive.ReadOnly = true;
                    dataGridViewTextBoxFive.CellTemplate.Style.Format = "N0";
                    dataGridViewTextBoxFive.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                    // The year columns are added from Year5 to Year1, so after the account name
                    // the headers run from Y-4 on the left to Y on the right.
                    this.dgvBase.Columns.Add(dataGridViewTextBoxAccountName);
                    this.dgvBase.Columns.Add(dataGridViewTextBoxFive);
                    this.dgvBase.Columns.Add(dataGridViewTextBoxFour);
                    this.dgvBase.Columns.Add(dataGridViewTextBoxThree);
                    this.dgvBase.Columns.Add(dataGridViewTextBoxTwo);
                    this.dgvBase.Columns.Add(dataGridViewTextBoxOne);
                }

                //-- Initialize DateParameters
                DateTime datFrom = System.DateTime.Now;
                // Both ends default to the current moment. If tbFilter's index is not 0, 1 or 2,
                // the query gets this zero-length range.
                DateTime datTo = System.DateTime.Now;
                // The filter tab index picks the period: 0 is a whole month, 1 a single day, and 2
                // an inclusive range of days.
                if (this.tbFilter.SelectedIndex == 0)
                {
                    //-- Monthly
                    int month = Convert.ToInt32(((ListItem)this.cmbMonth.SelectedItem).Value);
                    // The month number comes from the selected ListItem's Value, so cmbMonth's
                    // items must be ListItem objects with numeric values; the year comes from the
                    // combo's text.
                    int year = Convert.ToInt32(this.cmbYear.Text);
                    datFrom = new DateTime(year, month, 1, 0, 0, 0);
                    // The range ends on the month's last day at 23:59:59, with DaysInMonth
                    // choosing that day: 30 for a 30-day month, and 28 or 29 for February
                    // depending on the year.
                    datTo = new DateTime(year, month, DateTime.DaysInMonth(year, month), 23, 59, 59);
                }
                else if (this.tbFilter.SelectedIndex == 1)
                {
                    //-- Daily
                    this.dtFrom.Focus();
                    // Both ends come from the same picker text, parsed with the current culture,
                    // which gives one whole day from 00:00:00 to 23:59:59.
                    DateTime date1 = Convert.ToDateTime(this.dtSpecific.Text);
                    DateTime date2 = Convert.ToDateTime(this.dtSpecific.Text);
                    datFrom = new DateTime(date1.Year, date1.Month, date1.Day, 0, 0, 0);
                    datTo = new DateTime(date2.Year, date2.Month, date2.Day, 23, 59, 59);
                }
                else if (this.tbFilter.SelectedIndex == 2)
                {
                    //-- Date range
                    this.dtFrom.Focus();
                    // Only the calendar days are kept: any time on the pickers is dropped, and the
                    // range widens to the start of the From day and the end of the To day.
                    DateTime date1 = Convert.ToDateTime(this.dtFrom.Text);
                    DateTime date2 = Convert.ToDateTime(this.dtTo.Text);
                    datFrom = new DateTime(date1.Year, date1.Month, date1.Day, 0, 0, 0);
                    datTo = new DateTime(date2.Year, date2.Month, date2.Day, 23, 59, 59);
                }

                //--------------------------------
                //-- Loading data-bind transactions
                //--------------------------------
                EMSBL.RequestSettings.request = new object[5];
                // The request for tblAccountManagement holds, in order, the lawnId, the selected
                // list value, an empty slot, and the start and end of the period.
                EMSBL.RequestSettings.request[0] = EMSBL.ApplicationSettings.lawnId;
                EMSBL.RequestSettings.request[1] = Convert.ToInt32(this.lstAccounts.SelectedValue.ToString());
                EMSBL.RequestSettings.request[2] = null;
                EMSBL.RequestSettings.request[3] = datFrom;
                EMSBL.RequestSettings.request[4] = datTo;
                // The source and total are cleared before binding. If the bind leaves DataSource
                // null, the grid stays empty, the total reads 0 and the report step below is
                // skipped.
                this.dgvBase.DataSource = null;
                lblTotal.Text = "0";
                // The columns built above must already be in the grid here, so that their
                // DataPropertyName values pick up the returned fields when the rows bind.
                EMSBL.Binder.BindGrid("tblAccountManagement", EMSBL.ActionType.Get, EMSBL.RequestSettings.request, ref this.dgvBase, null, false, false);

                //------------------------------------
                //-- Loading Data to report
                //------------------------------------
                if (this.dgvBase.DataSource != null)
                {
                    // The cast expects BindGrid to have set a DataView as the source. ToTable
                    // copies the view's rows into a new table, and that copy feeds both the report
                    // and the sum.
                    DataView dataView = (DataView)this.dgvBase.DataSource;
                    DataTable dataTable = dataView.ToTable();

                    // Report failures are swallowed so the grid and total still update. Views -1
                    // and -2 get no new report; the viewer keeps its current source and is only
                    // refreshed. A report that is replaced is released first.
                    try
                    {
                        //-- Load report
                        ReportDocument reportDocument;
                        // A positive value loads the detail report and 0 loads the summary report,
                        // each fed from the copied table's default view.
                        if (Convert.ToInt32(this.lstAccounts.SelectedValue.ToString()) > 0)
                        {
                            //-- Account details
                            reportDocument = new rtpAccountDetail();
                            reportDocument.SetDataSource(dataTable.DefaultView);
                            (this.rptViewer.ReportSource as ReportDocument)?.Dispose();
                            this.rptViewer.ReportSource = reportDocument;
                        }
                        else if (Convert.ToInt32(this.lstAccounts.SelectedValue.ToString()) == 0)
                        {
                            //-- Account summary
                            reportDocument = new rptAccountSummary();
                            reportDocument.SetDataSource(dataTable.DefaultView);
                            (this.rptViewer.ReportSource as ReportDocument)?.Dispose();
                            this.rptViewer.ReportSource = reportDocument;
                        }
                        this.rptViewer.RefreshReport();
                    }
                    catch (Exception)
                    {
                    }

                    int result = 0;
                    // When the returned table has no Amount field, the total stays 0.
                    if (dataTable.Columns.Contains("Amount"))
                    {
                        // An empty filter string makes Compute sum Amount over every row of the
                        // copied table.
                        object sum = dataTable.Compute("sum(Amount)", string.Empty);
                        // Compute returns DBNull when there are no rows to sum, which leaves
                        // result at 0 rather than passing DBNull to Convert.ToInt32.
                        if (sum != DBNull.Value)
                            result = Convert.ToInt32(sum);
                    }
                    // Convert.ToInt32 rounds a fractional sum to the nearest integer, with ties
                    // going to the even one, so 2.5 becomes 2 and 3.5 becomes 4. The n0 format
                    // then adds group separators, giving 1,234,567 for 1234567 under an English
                    // culture.
                    this.lblTotal.Text = string.Format("{0:n0}", result);

                    //-- Release sources
                    dataTable.Dispose();
                    // The dispose and the null apply only to the copy made by ToTable; the grid's
                    // own DataView stays bound.
                    dataTable = null;
                }
            }
        }

        /// <summary>
        /// Picking a month runs the full LoadGrid, with a new query, a new report and a new total,
        /// just as every other filter change below does.
        /// </summary>
        protected override void cmbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        /// <summary>
        /// A new year changes the monthly range and, in the -2 view, the five year headers.
        /// </summary>
        protected override void cmbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        /// <summary>
        /// The employee combo belongs to the shared base filter; it triggers a reload here even
        /// though LoadGrid does not read it.
        /// </summary>
        protected override void cmbEmployeeList_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        protected override void dtSpecific_CloseUp(object sender, EventArgs e)
        {
            LoadGrid();
        }

        /// <summary>
        /// KeyUp reloads after every key released in the picker, so typing a date runs one query
        /// per keystroke.
        /// </summary>
        protected override void dtSpecific_KeyUp(object sender, KeyEventArgs e)
        {
            LoadGrid();
        }

        /// <summary>
        /// Switching tabs changes which period branch LoadGrid takes.
        /// </summary>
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

        /// <summary>
        /// The From and To pickers feed only the date-range tab, but they reload the view whichever
        /// tab is active.
        /// </summary>
        protected override void dtTo_CloseUp(object sender, EventArgs e)
        {
            LoadGrid();
        }

        protected override void dtTo_KeyUp(object sender, EventArgs e)
        {
            LoadGrid();
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only when disposing is true and one was set; base.Dispose
            // runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            this.lstAccounts = new System.Windows.Forms.ListBox();
            this.SuspendLayout();

            // 
            // lstAccounts
            // 
            this.lstAccounts.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.lstAccounts.FormattingEnabled = true;
            this.lstAccounts.ItemHeight = 21;
            this.lstAccounts.Location = new Point(39, 168);
            this.lstAccounts.Name = "lstAccounts";
            this.lstAccounts.Size = new Size(300, 550);
            this.lstAccounts.TabIndex = 53;
            this.lstAccounts.SelectedIndexChanged += new EventHandler(lstAccounts_SelectedIndexChanged);
            this.Controls.Add(this.lstAccounts);
            // 
            // AccountManagement
            // 
            this.Name = "AccountManagement";
            this.Text = "Account Management";
            this.Load += new EventHandler(AccountManagement_Load);
            this.Controls.SetChildIndex(lstAccounts, 0);

            this.ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        #region Variables
        /// <summary>
        /// Holds designer components for Dispose; it stays null unless assigned, and Dispose then
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The account list whose selected value drives LoadGrid; it is created in
        /// InitializeComponent and filled by LoadPrerequisites.
        /// </summary>
        private System.Windows.Forms.ListBox lstAccounts;
        #endregion
    }
}
