/*
 * Checks the login id and password against tblEmployee. On success it stores the employee's id,
 * name and role in ApplicationSettings, loads the lawns this employee may use, selects the first
 * one, and opens the MDI window. Every failure message leaves the user on this screen. The link
 * instead opens the registration screen, and this form hides rather than closes in both cases.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EMSBL;

namespace EMS
{
    /// <summary>
    /// The start-up screen. A known login id and password open the main window; the link opens
    /// the new-account registration.
    /// </summary>
    public class Login : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblHeader;
        private Label lblLoginId;
        private Label lblPassword;
        private TextBox txtLoginId;
        private TextBox txtPassword;
        private Button btnLogin;
        private LinkLabel lnkNewAccount;

        public Login()
        {
            InitializeComponent();
        }

        #region Events
        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The login id is trimmed before the check, so blanks alone count as empty; the
            // password below is not trimmed, so a password of only spaces passes.
            if (string.IsNullOrEmpty(txtLoginId.Text.Trim()))
            {
                MessageBox.Show("Kindly enter Login name", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtLoginId.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtPassword.Text))
            {
                MessageBox.Show("Kindly enter Password", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPassword.Focus();
                return;
            }
            try
            {
                // The id goes lower-cased and trimmed. The password goes through
                // CommonHelper.Encrypt, so the query compares the encrypted form, never the typed
                // text.
                RequestSettings.request = new object[] { null, null, txtLoginId.Text.ToLower().Trim(), CommonHelper.Encrypt(txtPassword.Text), true, null };
                RequestSettings.response = Helper.Manager("tblEmployee", ActionType.Get, RequestSettings.request, RequestType.Transaction);
                // The third entry of the response holds the result set; the cast runs before the
                // status check, so anything other than a DataSet there throws into the catch
                // below.
                DataSet employee = (DataSet)RequestSettings.response[2];
                // A status other than "1", a result with no table, or an empty table all produce
                // the same message, so the user cannot tell which one failed.
                if (RequestSettings.response[0].ToString() != "1" || employee.Tables.Count == 0 || employee.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("Invalid login name or password", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Only the first matching row is used.
                DataRow row = employee.Tables[0].Rows[0];
                ApplicationSettings.EmployeeId = Convert.ToInt32(row["eID"]);
                ApplicationSettings.EmployeeName = row["Name"].ToString();
                ApplicationSettings.UserRoleID = Convert.ToInt32(row["userTypeId"]);

                //-- The lawns this employee has permission for
                RequestSettings.request = new object[] { null, ApplicationSettings.EmployeeId };
                RequestSettings.response = Helper.Manager("tblLawn", ActionType.Get, RequestSettings.request, RequestType.Transaction);
                // The first table is read without a count check; a result with no table throws
                // into the catch below.
                DataTable lawns = ((DataSet)RequestSettings.response[2]).Tables[0];
                if (lawns.Rows.Count == 0)
                {
                    // The employee fields above are already stored when this path returns.
                    MessageBox.Show("No lawn is assigned to this login", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                ApplicationSettings.dtLawnAccess = lawns;
                // The first lawn returned becomes the selected one, and its portions and alias are
                // stored with it.
                ApplicationSettings.lawnId = Convert.ToInt32(lawns.Rows[0]["lawnID"]);
                ApplicationSettings.Portions = Convert.ToInt32(lawns.Rows[0]["portions"]);
                ApplicationSettings.LawnAlias = lawns.Rows[0]["alias"].ToString();

                new MDI().Show();
                // Hide rather than Close keeps this form alive behind the main window.
                Hide();
            }
            catch (Exception ex)
            {
                CommonHelper.Log("Login", ex);
                // Any failure, including a missing column, is logged and shown, and the user stays
                // here to retry.
                MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void lnkNewAccount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new NewAccountLawn().Show();
            Hide();
        }
        #endregion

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
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblLoginId = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtLoginId = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.lnkNewAccount = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Century Gothic", 20F, System.Drawing.FontStyle.Bold);
            this.lblHeader.ForeColor = System.Drawing.Color.Maroon;
            this.lblHeader.Location = new System.Drawing.Point(40, 20);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Text = "Login";
            // 
            // lblLoginId
            // 
            this.lblLoginId.AutoSize = true;
            this.lblLoginId.Location = new System.Drawing.Point(40, 90);
            this.lblLoginId.Name = "lblLoginId";
            this.lblLoginId.Text = "Login name:";
            // 
            // txtLoginId
            // 
            this.txtLoginId.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLoginId.ForeColor = System.Drawing.Color.Maroon;
            this.txtLoginId.Location = new System.Drawing.Point(170, 87);
            this.txtLoginId.Name = "txtLoginId";
            this.txtLoginId.Size = new System.Drawing.Size(250, 27);
            this.txtLoginId.TabIndex = 1;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(40, 135);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Password:";
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPassword.ForeColor = System.Drawing.Color.Maroon;
            this.txtPassword.Location = new System.Drawing.Point(170, 132);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(250, 27);
            this.txtPassword.TabIndex = 2;
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = System.Drawing.Color.Maroon;
            this.btnLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogin.ForeColor = System.Drawing.Color.White;
            this.btnLogin.Location = new System.Drawing.Point(290, 180);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(130, 40);
            this.btnLogin.TabIndex = 3;
            this.btnLogin.Text = "Login";
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // lnkNewAccount
            // 
            this.lnkNewAccount.AutoSize = true;
            this.lnkNewAccount.LinkColor = System.Drawing.Color.Maroon;
            this.lnkNewAccount.Location = new System.Drawing.Point(40, 190);
            this.lnkNewAccount.Name = "lnkNewAccount";
            this.lnkNewAccount.TabIndex = 4;
            this.lnkNewAccount.Text = "Register a new lawn";
            this.lnkNewAccount.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNewAccount_LinkClicked);
            // 
            // Login
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(470, 250);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.lblLoginId);
            this.Controls.Add(this.txtLoginId);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.lnkNewAccount);
            this.Font = new System.Drawing.Font("Century Gothic", 12F);
            this.ForeColor = System.Drawing.Color.DimGray;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EMS - Login";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
