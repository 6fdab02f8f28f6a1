/*
 * A form that shows one account's name and Active flag, pre-filled from a tblAccount Get when
 * opened in "Update" mode, and sends either an Update or an Add request for tblAccount on Save.
 * Each request is put in the shared RequestSettings.request, and the reply is read back from
 * RequestSettings.response. In that reply, element 0 equal to "1" counts as success, element 1 is
 * the message shown, and for a Get element 2 holds a DataSet. Success or Cancel opens the Account
 * screen, and an exception opens an ErrorPage instead.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EMSBL;

namespace EMS
{
    /// <summary>
    /// Adds an account to the selected lawn, or updates the account with the given id.
    /// </summary>
    public class AddUpdateAccount : AddUpdateForm
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblName;
        private TextBox txtName;
        private CheckBox chkStatus;
        /// <summary>
        /// Compared with the exact, case-sensitive string "Update"; any other value takes the add
        /// path, and it also prefixes the header text.
        /// </summary>
        private readonly string mode;
        /// <summary>
        /// Only read in Update mode, both for the Get and as the first value of the Update request.
        /// </summary>
        private readonly int accountId;

        public AddUpdateAccount(string mode, int accountId)
        {
            InitializeComponent();
            this.mode = mode;
            this.accountId = accountId;
            lblHeader.Text = mode + " account";
        }

        private void AddUpdateAccount_Load(object sender, EventArgs e)
        {
            try
            {
                if (mode == "Update")
                {
                    // The Get carries the account id and the current lawn id. The row comes from
                    // table 0, row 0, so an empty result throws and ends in the catch below.
                    RequestSettings.request = new object[] { accountId, ApplicationSettings.lawnId, null };
                    RequestSettings.response = Helper.Manager("tblAccount", ActionType.Get, RequestSettings.request, RequestType.Transaction);
                    DataRow row = ((DataSet)RequestSettings.response[2]).Tables[0].Rows[0];
                    txtName.Text = row["name"].ToString();
                    chkStatus.Checked = Convert.ToBoolean(row["active"]);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // Checked after trimming, so a name of only spaces is refused; the trimmed text is
            // also what gets stored.
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                MessageBox.Show("Kindly enter account name", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtName.Focus();
                return;
            }
            try
            {
                if (mode == "Update")
                {
                    // Update puts the id first and then the same four values Add sends, so a new
                    // field has to be added to both arrays at matching positions.
                    RequestSettings.request = new object[] { accountId, ApplicationSettings.lawnId, txtName.Text.Trim(), chkStatus.Checked, Helper.GetDateTime() };
                    RequestSettings.response = Helper.Manager("tblAccount", ActionType.Update, RequestSettings.request, RequestType.Transaction);
                }
                else
                {
                    RequestSettings.request = new object[] { ApplicationSettings.lawnId, txtName.Text.Trim(), chkStatus.Checked, Helper.GetDateTime() };
                    RequestSettings.response = Helper.Manager("tblAccount", ActionType.Add, RequestSettings.request, RequestType.Transaction);
                }
                if (RequestSettings.response[0].ToString() == "1")
                {
                    MessageBox.Show(RequestSettings.response[1].ToString(), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Replaces this form with the Account screen, so the form is not reused after
                    // a save.
                    CommonHelper.OpenForm(this, new Account());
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
            // Cancel discards the entered values and goes back to the Account screen without any
            // request.
            CommonHelper.OpenForm(this, new Account());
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
            this.txtName = new System.Windows.Forms.TextBox();
            this.chkStatus = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblName, txtName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(70, 100);
            this.lblName.Text = "Account name:";
            this.txtName.BackColor = System.Drawing.Color.Gainsboro;
            this.txtName.ForeColor = System.Drawing.Color.Maroon;
            this.txtName.Location = new System.Drawing.Point(250, 97);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(350, 27);
            this.txtName.TabIndex = 1;
            // 
            // chkStatus
            // 
            this.chkStatus.AutoSize = true;
            this.chkStatus.Checked = true;
            this.chkStatus.ForeColor = System.Drawing.Color.Maroon;
            this.chkStatus.Location = new System.Drawing.Point(250, 140);
            this.chkStatus.Name = "chkStatus";
            this.chkStatus.TabIndex = 2;
            this.chkStatus.Text = "Active";
            // 
            // btnSubmit, btnReset
            // 
            this.btnSubmit.Location = new System.Drawing.Point(470, 190);
            this.btnSubmit.TabIndex = 3;
            this.btnReset.Location = new System.Drawing.Point(330, 190);
            this.btnReset.TabIndex = 4;
            this.btnReset.Text = "Cancel";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // AddUpdateAccount
            // 
            this.AcceptButton = this.btnSubmit;
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.chkStatus);
            this.Name = "AddUpdateAccount";
            this.Text = "Account";
            this.Load += new System.EventHandler(this.AddUpdateAccount_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
