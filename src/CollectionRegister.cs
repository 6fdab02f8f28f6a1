/*
 * Lists the amounts received at the current lawn for a chosen period and the selected employee,
 * and mirrors them into a Crystal report with a total. LoadGrid derives a from/to range from
 * whichever filter tab is active, binds the grid through Binder.BindGrid, then rebuilds the report
 * and sums receivedAmount from the bound view. Each filter control's change handler, inherited
 * from GridViewFilter and overridden here, simply reruns LoadGrid. Clicking a booking number
 * fetches that booking and replaces this form with the matching booking view.
 */
using System;
using System.Data;
using System.Drawing;
using EMSBL;
using System.Windows.Forms;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace EMS
{
    /// <summary>
    /// Collection register form.
    /// </summary>
    public class CollectionRegister : GridViewFilter
    {
        #region Constructor
        public CollectionRegister()
        {
            InitializeComponent();
            lblHeader.Text = "Collection register";
        }
        #endregion

        #region Event(s)            
        /// <summary>
        /// Loads the grid once with the filter controls' initial values.
        /// </summary>
        private void CollectionRegister_Load(object sender, EventArgs e)
        {
            LoadGrid();
        }

        /// <summary>
        /// Used to load grid.
        /// </summary>
        private void LoadGrid()
        {
            try
            {
                #region Variable Declaration
                // The selected employee is converted to an integer; a value that cannot convert
                // throws and lands on the ErrorPage.
                int iEmpId = Convert.ToInt32(cmbEmployeeList.SelectedValue);
                // Both bounds default to now, and that default stands only when no tab from 0 to 2
                // is selected.
                DateTime dtFilterFrom = DateTime.Now;
                DateTime dtFilterTo = DateTime.Now;
                #endregion

                #region Filters handle
                // Tab 0 covers a whole month: for month 2 of a leap year the range runs from day 1
                // at 00:00:00 to day 29 at 23:59:59, so any time on the last day is included.
                if (tbFilter.SelectedIndex == 0)
                {
                    // The month combo holds ListItem objects whose Value is the month number.
                    int iMonth = Convert.ToInt32(((System.Web.UI.WebControls.ListItem)cmbMonth.SelectedItem).Value);
                    int iYear = Convert.ToInt32(cmbYear.Text);
                    dtFilterFrom = new DateTime(iYear, iMonth, 1, 0, 0, 0);
                    dtFilterTo = new DateTime(iYear, iMonth, DateTime.DaysInMonth(iYear, iMonth), 23, 59, 59);
                }
                else if (tbFilter.SelectedIndex == 1)
                {
                    // Tab 1 covers a single day: the same date gives both bounds, widened to
                    // midnight and 23:59:59.
                    dtFrom.Focus();
                    DateTime dtTmpFrom = Convert.ToDateTime(dtSpecific.Text);
                    DateTime dtTmpTo = Convert.ToDateTime(dtSpecific.Text);
                    dtFilterFrom = new DateTime(dtTmpFrom.Year, dtTmpFrom.Month, dtTmpFrom.Day, 0, 0, 0);
                    dtFilterTo = new DateTime(dtTmpTo.Year, dtTmpTo.Month, dtTmpTo.Day, 23, 59, 59);
                }
                else if (tbFilter.SelectedIndex == 2)
                {
                    // Tab 2 takes its bounds from two pickers, each widened to the start and end
                    // of its day.
                    dtFrom.Focus();
                    DateTime dtTmpFrom = Convert.ToDateTime(dtFrom.Text);
                    DateTime dtTmpTo = Convert.ToDateTime(dtTo.Text);
                    dtFilterFrom = new DateTime(dtTmpFrom.Year, dtTmpFrom.Month, dtTmpFrom.Day, 0, 0, 0);
                    dtFilterTo = new DateTime(dtTmpTo.Year, dtTmpTo.Month, dtTmpTo.Day, 23, 59, 59);
                }                                
                #endregion

                #region Get Data
                // Positional values for the tblCollection Get: lawn, employee, from, to.
                RequestSettings.request = new object[]
                {
                    ApplicationSettings.lawnId,
                    iEmpId,
                    dtFilterFrom,
                    dtFilterTo
                };
                // The grid and total are cleared first, so a failed or empty bind leaves no stale
                // rows or sum.
                dgvBase.DataSource = null;
                lblTotal.Text = "0";
                Binder.BindGrid("tblCollection", ActionType.Get, RequestSettings.request, ref dgvBase);
                #endregion

                #region Create Report with Data
                // The report being replaced is released, so reloads leave no open report behind.
                (rptViewer.ReportSource as ReportDocument)?.Dispose();
                // The viewer is emptied and refreshed even when no data comes back, so an earlier
                // report never outlives its filter.
                rptViewer.ReportSource = null;
                rptViewer.RefreshReport();
                // Only a bound grid produces a report, and the cast requires BindGrid to have
                // bound a DataView.
                if (dgvBase.DataSource != null)
                {
                    DataView dv = (DataView)dgvBase.DataSource;
                    // ToTable copies the rows the view currently shows, so the report and the
                    // total see the same rows as the grid.
                    DataTable dt = dv.ToTable();
                    int total;
                    // A report failure is swallowed, so the total below is still computed.
                    try
                    {
                        rptCollectionRegister oReport = new rptCollectionRegister();
                        oReport.SetDataSource(dt.DefaultView);

                        rptViewer.ReportSource = oReport;
                        rptViewer.RefreshReport();
                    }
                    catch (Exception) { }
                    // Rows of 5000 and 2500 give 7500, which the n0 format shows with a group
                    // separator and no decimals.
                    total = Convert.ToInt32(dt.Compute("sum(receivedAmount)", string.Empty));
                    lblTotal.Text = string.Format("{0:n0}", total);
                    dt.Dispose();
                    dt = null;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any other failure replaces this form with an ErrorPage.
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }
        }

        /// <summary>
        /// Every filter control's change reruns the whole load, so the grid, the report and the
        /// total follow the current filter.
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

        /// <summary>
        /// Only column 1, the booking-number link, opens a booking; header clicks come with row -1
        /// and are skipped. Cells 0, 5 and 4 are read by index, so reordering the columns added in
        /// InitializeComponent changes what is sent.
        /// </summary>
        protected override void dgvBase_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                RequestSettings.request = new object[]
                {
                    ApplicationSettings.lawnId,                                 //@lawnId,
                    Convert.ToInt32(dgvBase.Rows[e.RowIndex].Cells[0].Value),   //@bookingNumber, 
                    Convert.ToDateTime(dgvBase.Rows[e.RowIndex].Cells[5].Value), //@functionDate, 
                    dgvBase.Rows[e.RowIndex].Cells[4].Value,                    //@portion, 
                    null                                                        //@bookingId
                };
                RequestSettings.response = Helper.Manager("tblBooking", ActionType.Get, RequestSettings.request, RequestType.Transaction);
                DataSet dsBooking = (DataSet)RequestSettings.response[2];
                // The first returned row's isNewForm flag chooses the view; OpenForm then closes
                // and disposes this form.
                if (Convert.ToBoolean(dsBooking.Tables[0].Rows[0]["isNewForm"]))
                {
                    CommonHelper.OpenForm(this, new ViewBookingInformation(dsBooking));
                }
                else
                {
                    CommonHelper.OpenForm(this, new ViewBookingInformationOld(dsBooking));
                }
                dsBooking.Dispose();
            }
        }
        #endregion

        #region Dispose Method
        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer container when disposing explicitly, then lets the base form
            // release its own controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code
        public void InitializeComponent()
        {            
            bookingID = new DataGridViewLinkColumn();            
            bookingNumber = new DataGridViewLinkColumn();
            receivedDate = new DataGridViewTextBoxColumn();
            CustomerName = new DataGridViewTextBoxColumn();
            Portion = new DataGridViewTextBoxColumn();
            functionDate = new DataGridViewTextBoxColumn();
            receivedAmount = new DataGridViewTextBoxColumn();
            EmployeeName = new DataGridViewTextBoxColumn();
            DateAdded = new DataGridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // bookingID
            // 
            bookingID.DataPropertyName = "bookingID";
            bookingID.HeaderText = "bookingID";
            bookingID.Name = "bookingID";
            bookingID.Visible = false;
            // 
            // bookingNumber
            // 
            bookingNumber.DataPropertyName = "bookingNumber";
            bookingNumber.HeaderText = "Booking #";
            bookingNumber.Name = "bookingNumber";            
            // 
            // receivedDate
            // 
            receivedDate.DataPropertyName = "receivedDate";
            receivedDate.HeaderText = "Received date";
            receivedDate.Name = "receivedDate";
            receivedDate.Width = 150;
            receivedDate.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // 
            // CustomerName
            // 
            CustomerName.DataPropertyName = "CustomerName";
            CustomerName.HeaderText = "Customer name";
            CustomerName.Name = "CustomerName";
            CustomerName.Width = 300;
            // 
            // Portion
            // 
            Portion.DataPropertyName = "Portion";
            Portion.HeaderText = "Portion";
            Portion.Name = "Portion";
            Portion.Width = 70;
            Portion.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // 
            // functionDate
            // 
            functionDate.DataPropertyName = "functionDate";
            functionDate.HeaderText = "Function Date";
            functionDate.Name = "functionDate";
            functionDate.Width = 145;
            functionDate.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // 
            // receivedAmount
            // 
            receivedAmount.DataPropertyName = "receivedAmount";
            receivedAmount.HeaderText = "Rec. Amount";
            receivedAmount.Name = "receivedAmount";
            receivedAmount.Width = 140;
            receivedAmount.CellTemplate.Style.Format = "N0";
            receivedAmount.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // 
            // EmployeeName
            // 
            EmployeeName.DataPropertyName = "EmployeeName";
            EmployeeName.HeaderText = "By Employee";
            EmployeeName.Name = "EmployeeName";
            EmployeeName.Width = 160;
            // 
            // DateAdded
            // 
            DateAdded.DataPropertyName = "DateAdded";
            DateAdded.HeaderText = "Entry date & time";
            DateAdded.Name = "DateAdded";
            DateAdded.Width = 200;
            DateAdded.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // 
            // dgvBase
            // 
            this.dgvBase.Columns.Add(bookingID);
            this.dgvBase.Columns.Add(bookingNumber);
            this.dgvBase.Columns.Add(receivedDate);
            this.dgvBase.Columns.Add(CustomerName);
            this.dgvBase.Columns.Add(Portion);
            this.dgvBase.Columns.Add(functionDate);
            this.dgvBase.Columns.Add(receivedAmount);
            this.dgvBase.Columns.Add(EmployeeName);
            this.dgvBase.Columns.Add(DateAdded);
            // Link colours are set once the column is in the grid: Mono's setters need the grid.
            bookingID.ActiveLinkColor = Color.Maroon;
            bookingID.LinkColor = Color.Maroon;
            bookingNumber.ActiveLinkColor = Color.Maroon;
            bookingNumber.LinkColor = Color.Maroon;
            // 
            // CollectionRegister
            // 
            this.Name = "CollectionRegister";
            this.Text = "Collection Register";
            this.Load += new EventHandler(CollectionRegister_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Grid columns created in InitializeComponent; each binds through DataPropertyName to the
        /// data column of the same name.
        /// </summary>
        private DataGridViewLinkColumn bookingID;
        private DataGridViewLinkColumn bookingNumber;
        private DataGridViewTextBoxColumn receivedDate;
        private DataGridViewTextBoxColumn CustomerName;
        private DataGridViewTextBoxColumn Portion;
        private DataGridViewTextBoxColumn functionDate;
        private DataGridViewTextBoxColumn receivedAmount;
        private DataGridViewTextBoxColumn EmployeeName;
        private DataGridViewTextBoxColumn DateAdded;
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
