/*
 * Edits one purchase order. In "Update" mode the load handler fills title, due date, amount and
 * Active from a tblPurchaseOrder Get. Save sends one six-value request whose action and first
 * value both depend on the mode. The amount box starts at "0", and each text change passes it to
 * Helper.CheckAndSetAmount. A "1" in element 0 of the reply opens the PurchaseOrder screen;
 * otherwise element 1 is shown as a warning, and exceptions open an ErrorPage.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EMSBL;

namespace EMS
{
    /// <summary>
    /// Adds a purchase order, or updates the order with the given id.
    /// </summary>
    public class AddUpdatePurchaseOrder : AddUpdateForm
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblTitle;
        private Label lblDueDate;
        private Label lblAmount;
        private TextBox txtTitle;
        private DateTimePicker dtDueDate;
        private TextBox txtAmount;
        private CheckBox chkStatus;
        private readonly string mode;
        private readonly int purchaseOrderId;

        public AddUpdatePurchaseOrder(string mode, int purchaseOrderId)
        {
            InitializeComponent();
            this.mode = mode;
            this.purchaseOrderId = purchaseOrderId;
            lblHeader.Text = mode + " purchase order";
        }

        private void AddUpdatePurchaseOrder_Load(object sender, EventArgs e)
        {
            try
            {
                if (mode == "Update")
                {
                    // The Get is filtered by the order id alone, and the other five positions are
                    // null.
                    RequestSettings.request = new object[] { purchaseOrderId, null, null, null, null, null };
                    RequestSettings.response = Helper.Manager("tblPurchaseOrder", ActionType.Get, RequestSettings.request, RequestType.Transaction);
                    DataRow row = ((DataSet)RequestSettings.response[2]).Tables[0].Rows[0];
                    txtTitle.Text = row["title"].ToString();
                    // Convert.ToDateTime throws on a stored null, which sends the user to the
                    // ErrorPage instead of a half-filled form.
                    dtDueDate.Value = Convert.ToDateTime(row["dueDate"]);
                    txtAmount.Text = row["amount"].ToString();
                    chkStatus.Checked = Convert.ToBoolean(row["active"]);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }
        }

        /// <summary>
        /// The designer sets the initial "0" before hooking this handler, so it first runs on user
        /// input or when the load handler writes the stored amount.
        /// </summary>
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            Helper.CheckAndSetAmount(ref txtAmount);
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTitle.Text.Trim()))
            {
                MessageBox.Show("Kindly enter title", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTitle.Focus();
                return;
            }
            // Only the exact text "0" is refused here. Other text goes on to Convert.ToInt32
            // below, where anything that is not a whole number throws and opens the ErrorPage.
            if (txtAmount.Text == "0")
            {
                MessageBox.Show("Kindly enter amount", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtAmount.Focus();
                return;
            }
            try
            {
                // The first slot holds the id for Update and null for Add, so both actions share
                // one layout. The due date is re-parsed from the picker's text and sent as a
                // string. The amount box's MaxLength of 9 keeps it at most 999,999,999, within
                // Int32.
                RequestSettings.request = new object[] { mode == "Update" ? (object)purchaseOrderId : null, txtTitle.Text.Trim(), Convert.ToDateTime(dtDueDate.Text).ToString(), Convert.ToInt32(txtAmount.Text), chkStatus.Checked, Helper.GetDateTime() };
                RequestSettings.response = Helper.Manager("tblPurchaseOrder", mode == "Update" ? ActionType.Update : ActionType.Add, RequestSettings.request, RequestType.Transaction);
                if (RequestSettings.response[0].ToString() == "1")
                {
                    MessageBox.Show(RequestSettings.response[1].ToString(), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Opens the PurchaseOrder screen in place of this form after a successful
                    // save.
                    CommonHelper.OpenForm(this, new PurchaseOrder());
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
            // Cancel returns to the PurchaseOrder screen without sending a request.
            CommonHelper.OpenForm(this, new PurchaseOrder());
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblDueDate = new System.Windows.Forms.Label();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.dtDueDate = new System.Windows.Forms.DateTimePicker();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.chkStatus = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblTitle, txtTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(70, 100);
            this.lblTitle.Text = "Title:";
            this.txtTitle.BackColor = System.Drawing.Color.Gainsboro;
            this.txtTitle.ForeColor = System.Drawing.Color.Maroon;
            this.txtTitle.Location = new System.Drawing.Point(250, 97);
            this.txtTitle.MaxLength = 200;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(350, 27);
            this.txtTitle.TabIndex = 1;
            // 
            // lblDueDate, dtDueDate
            // 
            this.lblDueDate.AutoSize = true;
            this.lblDueDate.Location = new System.Drawing.Point(70, 145);
            this.lblDueDate.Text = "Due date:";
            this.dtDueDate.Location = new System.Drawing.Point(250, 142);
            this.dtDueDate.Name = "dtDueDate";
            this.dtDueDate.Size = new System.Drawing.Size(350, 27);
            this.dtDueDate.TabIndex = 2;
            // 
            // lblAmount, txtAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(70, 190);
            this.lblAmount.Text = "Amount:";
            this.txtAmount.BackColor = System.Drawing.Color.Gainsboro;
            this.txtAmount.ForeColor = System.Drawing.Color.Maroon;
            this.txtAmount.Location = new System.Drawing.Point(250, 187);
            this.txtAmount.MaxLength = 9;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(150, 27);
            this.txtAmount.TabIndex = 3;
            this.txtAmount.Text = "0";
            this.txtAmount.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // chkStatus
            // 
            this.chkStatus.AutoSize = true;
            this.chkStatus.Checked = true;
            this.chkStatus.ForeColor = System.Drawing.Color.Maroon;
            this.chkStatus.Location = new System.Drawing.Point(250, 230);
            this.chkStatus.Name = "chkStatus";
            this.chkStatus.TabIndex = 4;
            this.chkStatus.Text = "Active";
            // 
            // btnSubmit, btnReset
            // 
            this.btnSubmit.Location = new System.Drawing.Point(470, 280);
            this.btnSubmit.TabIndex = 5;
            this.btnReset.Location = new System.Drawing.Point(330, 280);
            this.btnReset.TabIndex = 6;
            this.btnReset.Text = "Cancel";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // AddUpdatePurchaseOrder
            // 
            this.AcceptButton = this.btnSubmit;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.lblDueDate);
            this.Controls.Add(this.dtDueDate);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.chkStatus);
            this.Name = "AddUpdatePurchaseOrder";
            this.Text = "Purchase order";
            this.Load += new System.EventHandler(this.AddUpdatePurchaseOrder_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
