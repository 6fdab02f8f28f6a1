/*
 * Runs a free-text booking search for the lawn in ApplicationSettings.lawnId and shows the matches
 * in the inherited grid. Clicking a booking number loads that single booking and opens one of two
 * viewer forms, chosen by the booking's isNewForm flag. Both handlers overwrite the shared
 * RequestSettings.request and response, and any exception opens an ErrorPage instead of
 * propagating. The click handler reads grid cells by position, so it depends on the column order
 * set in InitializeComponent.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EMSBL;

namespace EMS
{
    /// <summary>
    /// Finds the selected lawn's bookings by booking number, customer name or cell number.
    /// Clicking a booking number opens the booking, as the collection register does.
    /// </summary>
    public class Search : GridViewForm
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox txtSearch;
        private DataGridViewTextBoxColumn bookingID;
        private DataGridViewLinkColumn bookingNumber;
        private DataGridViewTextBoxColumn customerName;
        private DataGridViewTextBoxColumn cell;
        private DataGridViewTextBoxColumn portion;
        private DataGridViewTextBoxColumn functionDate;
        private DataGridViewTextBoxColumn bookingStatus;

        public Search()
        {
            InitializeComponent();
            lblHeader.Text = "Search";
            btnSubmit.Text = "Search";
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtSearch.Text.Trim()))
            {
                MessageBox.Show("Kindly enter booking number, customer name or cell number", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtSearch.Focus();
                return;
            }
            try
            {
                RequestSettings.request = new object[] { ApplicationSettings.lawnId, txtSearch.Text.Trim() };
                // BindGrid fills dgvBase from tblSearch. A DataSource still null afterwards is the
                // only case reported as no match.
                Binder.BindGrid("tblSearch", ActionType.Get, RequestSettings.request, ref dgvBase, "bookingID", false, false);
                if (dgvBase.DataSource == null)
                {
                    MessageBox.Show("No booking found", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }
        }

        protected override void dgvBase_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 1 is the bookingNumber link. RowIndex is -1 for the header row, which is
            // skipped.
            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                try
                {
                    // Cells are read by index: 0 is the hidden bookingID, 5 is functionDate and 4
                    // is Portion. Reordering the Columns.Add calls below changes what is sent
                    // here.
                    RequestSettings.request = new object[]
                    {
                        ApplicationSettings.lawnId,
                        Convert.ToInt32(dgvBase.Rows[e.RowIndex].Cells[0].Value),
                        Convert.ToDateTime(dgvBase.Rows[e.RowIndex].Cells[5].Value),
                        dgvBase.Rows[e.RowIndex].Cells[4].Value,
                        null
                    };
                    RequestSettings.response = Helper.Manager("tblBooking", ActionType.Get, RequestSettings.request, RequestType.Transaction);
                    // Slot 2 of the response holds the booking DataSet. Only the first row of its
                    // first table decides which viewer opens, and an empty table throws into the
                    // catch below.
                    DataSet dsBooking = (DataSet)RequestSettings.response[2];
                    if (Convert.ToBoolean(dsBooking.Tables[0].Rows[0]["isNewForm"]))
                    {
                        CommonHelper.OpenForm(this, new ViewBookingInformation(dsBooking));
                    }
                    else
                    {
                        CommonHelper.OpenForm(this, new ViewBookingInformationOld(dsBooking));
                    }
                }
                catch (Exception ex)
                {
                    CommonHelper.OpenForm(this, new ErrorPage(ex));
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.bookingID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bookingNumber = new System.Windows.Forms.DataGridViewLinkColumn();
            this.customerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cell = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.portion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.functionDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bookingStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtSearch.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSearch.ForeColor = System.Drawing.Color.Maroon;
            this.txtSearch.Location = new System.Drawing.Point(820, 27);
            this.txtSearch.MaxLength = 100;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(340, 27);
            this.txtSearch.TabIndex = 0;
            // 
            // grid columns
            // 
            this.bookingID.DataPropertyName = "bookingID";
            this.bookingID.Name = "bookingID";
            this.bookingID.Visible = false;
            this.bookingNumber.DataPropertyName = "bookingNumber";
            this.bookingNumber.HeaderText = "Booking#";
            this.bookingNumber.Name = "bookingNumber";
            this.customerName.DataPropertyName = "CustomerName";
            this.customerName.HeaderText = "Customer name";
            this.customerName.Name = "CustomerName";
            this.customerName.Width = 250;
            this.cell.DataPropertyName = "cell";
            this.cell.HeaderText = "Cell#";
            this.cell.Name = "cell";
            this.cell.Width = 150;
            this.portion.DataPropertyName = "Portion";
            this.portion.HeaderText = "Portion";
            this.portion.Name = "Portion";
            this.functionDate.DataPropertyName = "functionDate";
            this.functionDate.HeaderText = "Function date";
            this.functionDate.Name = "functionDate";
            this.functionDate.Width = 200;
            this.bookingStatus.DataPropertyName = "bookingStatus";
            this.bookingStatus.HeaderText = "Status";
            this.bookingStatus.Name = "bookingStatus";
            this.dgvBase.Columns.Add(this.bookingID);
            this.dgvBase.Columns.Add(this.bookingNumber);
            this.dgvBase.Columns.Add(this.customerName);
            this.dgvBase.Columns.Add(this.cell);
            this.dgvBase.Columns.Add(this.portion);
            this.dgvBase.Columns.Add(this.functionDate);
            this.dgvBase.Columns.Add(this.bookingStatus);
            this.bookingNumber.ActiveLinkColor = System.Drawing.Color.Maroon;
            this.bookingNumber.LinkColor = System.Drawing.Color.Maroon;
            // 
            // Search
            // 
            this.AcceptButton = this.btnSubmit;
            this.Controls.Add(this.txtSearch);
            this.Name = "Search";
            this.Text = "Search";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
