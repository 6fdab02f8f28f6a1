/*
 * Shows a premium register for the current lawn in a grid and a Crystal report. Each filter change
 * reruns LoadGrid. LoadGrid turns the chosen month, day or range into a from/to pair and passes
 * lawnId and that pair to BindGrid through the shared EMSBL.RequestSettings.request array. It then
 * copies the bound rows into the rptPremium report and shows the last row's balance as the total.
 * The constructor places the columns that InitializeComponent builds into the inherited grid.
 */
namespace EMS
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Takes the grid, header, total label, viewer and filter controls from GridViewFilter, and
    /// overrides its event hooks so each of them calls LoadGrid.
    /// </summary>
    public class PremiumRegister : GridViewFilter
    {
        #region Variables

        private System.Windows.Forms.DataGridViewTextBoxColumn bookingId;
        private System.Windows.Forms.DataGridViewLinkColumn bookingNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn functionDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn portion;
        private System.Windows.Forms.DataGridViewTextBoxColumn rent;
        private System.Windows.Forms.DataGridViewTextBoxColumn decorationCharges;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesTaxAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn other;
        private System.Windows.Forms.DataGridViewTextBoxColumn extra;
        private System.Windows.Forms.DataGridViewTextBoxColumn netAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn refunds;
        private System.Windows.Forms.DataGridViewTextBoxColumn discounts;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPayable;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalreceived;
        private System.Windows.Forms.DataGridViewTextBoxColumn balance;
        private System.Windows.Forms.DataGridViewTextBoxColumn guest;
        private System.ComponentModel.IContainer components = null;

        #endregion Variables

        public PremiumRegister()
        {
            InitializeComponent();

            lblHeader.Text = "Premium register";

            // The order of these Add calls sets the column order on screen, which is why guest
            // sits right after function date; the hidden bookingId comes first.
            this.dgvBase.Columns.Add(this.bookingId);
            this.dgvBase.Columns.Add(this.bookingNumber);
            this.dgvBase.Columns.Add(this.customerName);
            this.dgvBase.Columns.Add(this.functionDate);
            this.dgvBase.Columns.Add(this.guest);
            this.dgvBase.Columns.Add(this.portion);
            this.dgvBase.Columns.Add(this.rent);
            this.dgvBase.Columns.Add(this.decorationCharges);
            this.dgvBase.Columns.Add(this.salesTaxAmount);
            this.dgvBase.Columns.Add(this.other);
            this.dgvBase.Columns.Add(this.extra);
            this.dgvBase.Columns.Add(this.netAmount);
            this.dgvBase.Columns.Add(this.refunds);
            this.dgvBase.Columns.Add(this.discounts);
            this.dgvBase.Columns.Add(this.totalPayable);
            this.dgvBase.Columns.Add(this.totalreceived);
            this.dgvBase.Columns.Add(this.balance);
            // Link colours are set once the column is in the grid: Mono's setters need the grid.
            this.bookingNumber.LinkColor = System.Drawing.Color.Maroon;
        }

        #region Methods

        /// <summary>
        /// Runs on load and on every filter change, so it resets the grid, viewer and total before
        /// rebinding. Any exception outside the report step opens an ErrorPage instead of reaching
        /// the caller.
        /// </summary>
        private void LoadGrid()
        {
            try
            {
                int month;
                int year;
                // Both bounds start at the current time and keep that value if the filter tab
                // index is none of 0, 1 or 2.
                DateTime fDate = System.DateTime.Now;
                DateTime tDate = System.DateTime.Now;
                // Tab 0 covers a whole month. The month combo holds ListItem entries whose Value
                // is the month number, so month 2 in a leap year runs from the 1st at 00:00:00 to
                // the 29th at 23:59:59.
                if (this.tbFilter.SelectedIndex == 0)
                {
                    month = Convert.ToInt32(((System.Web.UI.WebControls.ListItem)this.cmbMonth.SelectedItem).Value);
                    year = Convert.ToInt32(this.cmbYear.Text);
                    fDate = new DateTime(year, month, 1, 0, 0, 0);
                    tDate = new DateTime(year, month, DateTime.DaysInMonth(year, month), 23, 59, 59);
                }
                else if (this.tbFilter.SelectedIndex == 1)
                {
                    this.dtFrom.Focus();
                    // Tab 1 covers one day, so both bounds come from the same picker, widened to
                    // the first and last second of that day.
                    DateTime sDate = Convert.ToDateTime(this.dtSpecific.Text);
                    DateTime eDate = Convert.ToDateTime(this.dtSpecific.Text);
                    fDate = new DateTime(sDate.Year, sDate.Month, sDate.Day, 0, 0, 0);
                    tDate = new DateTime(eDate.Year, eDate.Month, eDate.Day, 23, 59, 59);
                }
                else if (this.tbFilter.SelectedIndex == 2)
                {
                    this.dtFrom.Focus();
                    // Tab 2 parses the from and to pickers' text under the thread culture; a from
                    // date later than the to date is passed on unchanged.
                    DateTime sDate = Convert.ToDateTime(this.dtFrom.Text);
                    DateTime eDate = Convert.ToDateTime(this.dtTo.Text);
                    fDate = new DateTime(sDate.Year, sDate.Month, sDate.Day, 0, 0, 0);
                    tDate = new DateTime(eDate.Year, eDate.Month, eDate.Day, 23, 59, 59);
                }

                // The request array is shared static state, so it is rebuilt just before BindGrid:
                // slot 0 holds lawnId, slot 1 the start and slot 2 the end.
                EMSBL.RequestSettings.request = new object[3];
                EMSBL.RequestSettings.request[0] = EMSBL.ApplicationSettings.lawnId;
                EMSBL.RequestSettings.request[1] = fDate;
                EMSBL.RequestSettings.request[2] = tDate;
                dgvBase.DataSource = null;
                // The total reads 0 until a load succeeds, so a failed bind never leaves the
                // previous period's figure showing.
                this.lblTotal.Text = "0";
                EMSBL.Binder.BindGrid("tblPremium", EMSBL.ActionType.Get, EMSBL.RequestSettings.request, ref this.dgvBase, null, false, false);
                // The report being replaced is released, so reloads leave no open report behind.
                (rptViewer.ReportSource as CrystalDecisions.CrystalReports.Engine.ReportDocument)?.Dispose();
                rptViewer.ReportSource = null;
                rptViewer.RefreshReport();

                // The viewer is shown only when the bind produced at least one row.
                if (Convert.ToInt32(this.dgvBase.Rows.Count) > 0)
                {
                    this.rptViewer.Visible = true;
                }
                else
                {
                    this.rptViewer.Visible = false;
                }

                if (this.dgvBase.DataSource != null)
                {
                    // Works on a copy of the bound view. The source must be a DataView; any other
                    // type throws here and ends in the ErrorPage.
                    System.Data.DataTable dt = ((DataView)this.dgvBase.DataSource).ToTable();
                    dt.TableName = "tblPremium";
                    try
                    {
                        // Report errors are swallowed, so the total still updates when the report
                        // cannot load.
                        CommonHelper.LoadReport(
                        dt: dt,
                        reportName: "rptPremium",
                        reportViewer: rptViewer,
                        formulaFields: null,
                        dataFields: null,
                        reportTitle: "Preimium Register",
                        reportHeader: null,
                        reportFooter: null,
                        isPortrait: true);

                        this.rptViewer.RefreshReport();
                    }
                    catch (Exception)
                    {
                    }

                    // The total is the invoiceBalance of the last row, rounded and grouped. For
                    // example, 1234.5 becomes 1234, because Convert rounds halves to even, and
                    // shows as "1,234".
                    this.lblTotal.Text = String.Format("{0:n0}", Convert.ToInt32(dt.Rows[dt.Rows.Count - 1]["invoiceBalance"]));

                    dt.Dispose();
                    dt = null;
                }
            }
            catch (Exception ex)
            {
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }
        }

        #endregion Methods

        private void PremiumRegister_Load(object sender, EventArgs e)
        {
            this.LoadGrid();
        }

        /// <summary>
        /// Every filter control, including the employee list, reloads the whole grid; the KeyUp
        /// hooks reload after each key press.
        /// </summary>
        protected override void cmbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LoadGrid();
        }

        protected override void cmbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LoadGrid();
        }

        protected override void cmbEmployeeList_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LoadGrid();
        }

        protected override void dtSpecific_CloseUp(object sender, EventArgs e)
        {
            this.LoadGrid();
        }

        protected override void dtSpecific_KeyUp(object sender, KeyEventArgs e)
        {
            this.LoadGrid();
        }

        protected override void tbFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LoadGrid();
        }

        protected override void dtFrom_CloseUp(object sender, EventArgs e)
        {
            this.LoadGrid();
        }

        protected override void dtFrom_KeyUp(object sender, EventArgs e)
        {
            this.LoadGrid();
        }

        protected override void dtTo_CloseUp(object sender, EventArgs e)
        {
            this.LoadGrid();
        }

        protected override void dtTo_KeyUp(object sender, EventArgs e)
        {
            this.LoadGrid();
        }

        /// <summary>
        /// Draws maroon on white any row whose customer name equals "total", ignoring case.
        /// </summary>
        protected override void dgvBase_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (this.dgvBase.Rows[e.RowIndex].Cells["CustomerName"].Value.ToString().ToLower() == "total")
            {
                e.CellStyle.BackColor = System.Drawing.Color.Maroon;
                e.CellStyle.ForeColor = System.Drawing.Color.White;
            }
        }

        #region Initializer

        /// <summary>
        /// Disposes the designer components container, if there is one, before the base form's own
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only creates and configures the columns; the constructor adds them to dgvBase. Each
        /// DataPropertyName names a tblPremium field, and balance reads invoiceBalance, the same
        /// field LoadGrid uses for the total.
        /// </summary>
        public void InitializeComponent()
        {
            this.bookingId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bookingNumber = new System.Windows.Forms.DataGridViewLinkColumn();
            this.customerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.functionDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.portion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.netAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.decorationCharges = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesTaxAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.other = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refunds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discounts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalPayable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalreceived = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // bookingId
            // 
            this.bookingId.DataPropertyName = "bookingId";
            this.bookingId.Name = "bookingId";
            this.bookingId.Visible = false;
            // 
            // bookingNumber
            // 
            this.bookingNumber.DataPropertyName = "bookingNumber";
            this.bookingNumber.HeaderText = "BK#";
            this.bookingNumber.Name = "bookingNumber";
            this.bookingNumber.Width = 50;
            // 
            // customerName
            // 
            this.customerName.DataPropertyName = "customerName";
            this.customerName.HeaderText = "Customer name";
            this.customerName.Name = "customerName";
            this.customerName.Width = 250;
            // 
            // functionDate
            // 
            this.functionDate.DataPropertyName = "functionDate";
            this.functionDate.HeaderText = "F.Date";
            this.functionDate.Name = "functionDate";
            this.functionDate.Width = 150;
            this.functionDate.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // 
            // guest
            // 
            this.guest.DataPropertyName = "noOfGuest";
            this.guest.HeaderText = "Guest";
            this.guest.Name = "noOfGuest";
            this.guest.Width = 70;
            this.guest.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.guest.CellTemplate.Style.Format = "N0";
            // 
            // portion
            // 
            this.portion.DataPropertyName = "Portion";
            this.portion.HeaderText = "Portion";
            this.portion.Name = "portion";
            this.portion.Width = 70;
            this.portion.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // 
            // rent
            // 
            this.rent.DataPropertyName = "rent";
            this.rent.HeaderText = "Rent";
            this.rent.Name = "rent";
            this.rent.Width = 60;
            this.rent.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.rent.CellTemplate.Style.Format = "N0";
            // 
            // decorationCharges
            // 
            this.decorationCharges.DataPropertyName = "decorationCharges";
            this.decorationCharges.HeaderText = "Decor";
            this.decorationCharges.Name = "decorationCharges";
            this.decorationCharges.Width = 70;
            this.decorationCharges.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.decorationCharges.CellTemplate.Style.Format = "N0";
            // 
            // salesTaxAmount
            // 
            this.salesTaxAmount.DataPropertyName = "salesTaxAmount";
            this.salesTaxAmount.HeaderText = "S.T";
            this.salesTaxAmount.Name = "salesTaxAmount";
            this.salesTaxAmount.Width = 40;
            this.salesTaxAmount.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.salesTaxAmount.CellTemplate.Style.Format = "N0";
            // 
            // other
            // 
            this.other.DataPropertyName = "otherCharges";
            this.other.HeaderText = "Other";
            this.other.Name = "other";
            this.other.Width = 70;
            this.other.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.other.CellTemplate.Style.Format = "N0";
            // 
            // extra
            // 
            this.extra.DataPropertyName = "extraCharges";
            this.extra.HeaderText = "Extra";
            this.extra.Name = "extra";
            this.extra.Width = 70;
            this.extra.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.extra.CellTemplate.Style.Format = "N0";
            // 
            // netAmount
            // 
            this.netAmount.DataPropertyName = "netAmount";
            this.netAmount.HeaderText = "N.Amount";
            this.netAmount.Name = "netAmount";
            this.netAmount.Width = 110;
            this.netAmount.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.netAmount.CellTemplate.Style.Format = "N0";
            // 
            // refunds
            // 
            this.refunds.DataPropertyName = "refund";
            this.refunds.HeaderText = "Refunds";
            this.refunds.Name = "refunds";
            this.refunds.Width = 70;
            this.refunds.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.refunds.CellTemplate.Style.Format = "N0";
            // 
            // discounts
            // 
            this.discounts.DataPropertyName = "discount";
            this.discounts.HeaderText = "Discount";
            this.discounts.Name = "discounts";
            this.discounts.Width = 90;
            this.discounts.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.discounts.CellTemplate.Style.Format = "N0";
            // 
            // totalPayable
            // 
            this.totalPayable.DataPropertyName = "totalPayable";
            this.totalPayable.HeaderText = "T.Payable";
            this.totalPayable.Name = "totalPayable";
            this.totalPayable.Width = 90;
            this.totalPayable.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.totalPayable.CellTemplate.Style.Format = "N0";
            // 
            // totalreceived
            // 
            this.totalreceived.DataPropertyName = "totalreceived";
            this.totalreceived.HeaderText = "T.Rec";
            this.totalreceived.Name = "totalreceived";
            this.totalreceived.Width = 80;
            this.totalreceived.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.totalreceived.CellTemplate.Style.Format = "N0";
            // 
            // balance
            // 
            this.balance.DataPropertyName = "invoiceBalance";
            this.balance.HeaderText = "Balance";
            this.balance.Name = "balance";
            this.balance.Width = 80;
            this.balance.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.balance.CellTemplate.Style.Format = "N0";
            this.Name = "PremiumRegister";
            this.Text = "Premium Register";
            this.Load += new System.EventHandler(this.PremiumRegister_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Initializer
    }
}
