/*
 * Edits one value added service of the current lawn. Update mode loads the name, the three price
 * parts and Active from tblValueAddedServices, and Save sends nine values whose first is the id in
 * Update mode and null in Add mode. The three price boxes share one TextChanged handler. It passes
 * each box to Helper.CheckAndSetAmount and then refreshes the total label from TotalPrice, which
 * Save also calls, so the stored total and the label are summed the same way. A "1" in element 0
 * of the reply opens the ValueAddedService screen, anything else shows element 1 as a warning, and
 * exceptions open an ErrorPage.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EMSBL;

namespace EMS
{
    /// <summary>
    /// Adds a value added service to the selected lawn, or updates the service with the given
    /// id. Its total price is the base price, the commission and the extra together.
    /// </summary>
    public class AddUpdateValueAddedService : AddUpdateForm
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblName;
        private Label lblBasePrice;
        private Label lblCommission;
        private Label lblExtra;
        private Label lblTotal;
        private Label lblTotalPrice;
        private TextBox txtName;
        private TextBox txtBasePrice;
        private TextBox txtCommission;
        private TextBox txtExtra;
        private CheckBox chkStatus;
        private readonly string mode;
        private readonly int valueAddedServiceId;

        public AddUpdateValueAddedService(string mode, int valueAddedServiceId)
        {
            InitializeComponent();
            this.mode = mode;
            this.valueAddedServiceId = valueAddedServiceId;
            lblHeader.Text = mode + " value added service";
        }

        private void AddUpdateValueAddedService_Load(object sender, EventArgs e)
        {
            try
            {
                if (mode == "Update")
                {
                    // The Get is filtered by service id and the current lawn id, with the third
                    // position null.
                    RequestSettings.request = new object[] { valueAddedServiceId, ApplicationSettings.lawnId, null };
                    RequestSettings.response = Helper.Manager("tblValueAddedServices", ActionType.Get, RequestSettings.request, RequestType.Transaction);
                    DataRow row = ((DataSet)RequestSettings.response[2]).Tables[0].Rows[0];
                    txtName.Text = row["name"].ToString();
                    // Each of these three assignments fires txtPrice_TextChanged, so the total
                    // label is refreshed as the boxes fill. After a base price of 500 is loaded it
                    // briefly shows 500, until commission and extra are written.
                    txtBasePrice.Text = row["basePrice"].ToString();
                    txtCommission.Text = row["commission"].ToString();
                    txtExtra.Text = row["extra"].ToString();
                    chkStatus.Checked = Convert.ToBoolean(row["active"]);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }
        }

        /// <summary>
        /// Whichever box changed, all three are checked again and the label is recomputed from all
        /// three.
        /// </summary>
        private void txtPrice_TextChanged(object sender, EventArgs e)
        {
            Helper.CheckAndSetAmount(ref txtBasePrice);
            Helper.CheckAndSetAmount(ref txtCommission);
            Helper.CheckAndSetAmount(ref txtExtra);
            lblTotalPrice.Text = TotalPrice().ToString();
        }

        /// <summary>
        /// Sums the three boxes as whole numbers, for example 1500 + 200 + 50 = 1750. Each box has
        /// MaxLength 6, so the largest total is 3 × 999,999 = 2,999,997, within Int32. Text that is
        /// not a whole number, such as an empty box, makes Convert.ToInt32 throw.
        /// </summary>
        private int TotalPrice()
        {
            return Convert.ToInt32(txtBasePrice.Text) + Convert.ToInt32(txtCommission.Text) + Convert.ToInt32(txtExtra.Text);
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // Only the name is checked here; the prices are validated only by the Convert.ToInt32
            // calls below, inside the try.
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                MessageBox.Show("Kindly enter service name", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtName.Focus();
                return;
            }
            try
            {
                // The order is id or null, lawn, name, base price, commission, extra, total,
                // active and time, and a change to it has to match the tblValueAddedServices
                // handler.
                RequestSettings.request = new object[]
                {
                    mode == "Update" ? (object)valueAddedServiceId : null, ApplicationSettings.lawnId, txtName.Text.Trim(),
                    Convert.ToInt32(txtBasePrice.Text), Convert.ToInt32(txtCommission.Text), Convert.ToInt32(txtExtra.Text), TotalPrice(),
                    chkStatus.Checked, Helper.GetDateTime()
                };
                // The same array serves both actions; only the action type switches on mode.
                RequestSettings.response = Helper.Manager("tblValueAddedServices", mode == "Update" ? ActionType.Update : ActionType.Add, RequestSettings.request, RequestType.Transaction);
                if (RequestSettings.response[0].ToString() == "1")
                {
                    MessageBox.Show(RequestSettings.response[1].ToString(), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CommonHelper.OpenForm(this, new ValueAddedService());
                }
                else
                {
                    MessageBox.Show(RequestSettings.response[1].ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Cancel returns to the ValueAddedService screen without sending a request.
            CommonHelper.OpenForm(this, new ValueAddedService());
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
            this.lblName = new System.Windows.Forms.Label();
            this.lblBasePrice = new System.Windows.Forms.Label();
            this.lblCommission = new System.Windows.Forms.Label();
            this.lblExtra = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTotalPrice = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtBasePrice = new System.Windows.Forms.TextBox();
            this.txtCommission = new System.Windows.Forms.TextBox();
            this.txtExtra = new System.Windows.Forms.TextBox();
            this.chkStatus = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // labels
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(70, 100);
            this.lblName.Text = "Service name:";
            this.lblBasePrice.AutoSize = true;
            this.lblBasePrice.Location = new System.Drawing.Point(70, 145);
            this.lblBasePrice.Text = "Base price:";
            this.lblCommission.AutoSize = true;
            this.lblCommission.Location = new System.Drawing.Point(70, 190);
            this.lblCommission.Text = "Commission:";
            this.lblExtra.AutoSize = true;
            this.lblExtra.Location = new System.Drawing.Point(70, 235);
            this.lblExtra.Text = "Extra:";
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(70, 280);
            this.lblTotal.Text = "Total price:";
            this.lblTotalPrice.AutoSize = true;
            this.lblTotalPrice.ForeColor = System.Drawing.Color.Maroon;
            this.lblTotalPrice.Location = new System.Drawing.Point(250, 280);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Text = "0";
            // 
            // text boxes
            // 
            this.txtName.BackColor = System.Drawing.Color.Gainsboro;
            this.txtName.ForeColor = System.Drawing.Color.Maroon;
            this.txtName.Location = new System.Drawing.Point(250, 97);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(350, 27);
            this.txtName.TabIndex = 1;
            this.txtBasePrice.BackColor = System.Drawing.Color.Gainsboro;
            this.txtBasePrice.ForeColor = System.Drawing.Color.Maroon;
            this.txtBasePrice.Location = new System.Drawing.Point(250, 142);
            this.txtBasePrice.MaxLength = 6;
            this.txtBasePrice.Name = "txtBasePrice";
            this.txtBasePrice.Size = new System.Drawing.Size(150, 27);
            this.txtBasePrice.TabIndex = 2;
            this.txtBasePrice.Text = "0";
            this.txtBasePrice.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
            this.txtCommission.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCommission.ForeColor = System.Drawing.Color.Maroon;
            this.txtCommission.Location = new System.Drawing.Point(250, 187);
            this.txtCommission.MaxLength = 6;
            this.txtCommission.Name = "txtCommission";
            this.txtCommission.Size = new System.Drawing.Size(150, 27);
            this.txtCommission.TabIndex = 3;
            this.txtCommission.Text = "0";
            this.txtCommission.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
            this.txtExtra.BackColor = System.Drawing.Color.Gainsboro;
            this.txtExtra.ForeColor = System.Drawing.Color.Maroon;
            this.txtExtra.Location = new System.Drawing.Point(250, 232);
            this.txtExtra.MaxLength = 6;
            this.txtExtra.Name = "txtExtra";
            this.txtExtra.Size = new System.Drawing.Size(150, 27);
            this.txtExtra.TabIndex = 4;
            this.txtExtra.Text = "0";
            this.txtExtra.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
            // 
            // chkStatus
            // 
            this.chkStatus.AutoSize = true;
            this.chkStatus.Checked = true;
            this.chkStatus.ForeColor = System.Drawing.Color.Maroon;
            this.chkStatus.Location = new System.Drawing.Point(250, 320);
            this.chkStatus.Name = "chkStatus";
            this.chkStatus.TabIndex = 5;
            this.chkStatus.Text = "Active";
            // 
            // btnSubmit, btnReset
            // 
            this.btnSubmit.Location = new System.Drawing.Point(470, 370);
            this.btnSubmit.TabIndex = 6;
            this.btnReset.Location = new System.Drawing.Point(330, 370);
            this.btnReset.TabIndex = 7;
            this.btnReset.Text = "Cancel";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // AddUpdateValueAddedService
            // 
            this.AcceptButton = this.btnSubmit;
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblBasePrice);
            this.Controls.Add(this.txtBasePrice);
            this.Controls.Add(this.lblCommission);
            this.Controls.Add(this.txtCommission);
            this.Controls.Add(this.lblExtra);
            this.Controls.Add(this.txtExtra);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblTotalPrice);
            this.Controls.Add(this.chkStatus);
            this.Name = "AddUpdateValueAddedService";
            this.Text = "Value added service";
            this.Load += new System.EventHandler(this.AddUpdateValueAddedService_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
