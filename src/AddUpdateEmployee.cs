/*
 * Collects an employee's details, fills the role list from tblUserType on load, and on Save runs
 * ValidateForm before sending two requests in order. The first is a tblEmployee Add; the second, a
 * tblPermissionRight Add for the new employee's eID and the current lawn, is sent only if the
 * first reports "1". The result check after them reads whichever reply came last. ValidateForm
 * checks the fields top to bottom, stops at the first failure, and leaves the login-name lookup
 * for last because it is the only check that sends a request. Success or Cancel opens the Employee
 * screen, and exceptions open an ErrorPage.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EMSBL;

namespace EMS.Presentation.Forms
{
    /// <summary>
    /// Adds an employee with access to the selected lawn, so the employee can log in there.
    /// </summary>
    public class AddUpdateEmployee : AddUpdateForm
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblName;
        private Label lblFatherName;
        private Label lblRole;
        private Label lblCell;
        private Label lblDesignation;
        private Label lblJoining;
        private Label lblLoginId;
        private Label lblPassword;
        private TextBox txtName;
        private TextBox txtFatherName;
        private ComboBox cmbRole;
        private MaskedTextBox txtCell;
        private TextBox txtDesignation;
        private DateTimePicker dtJoining;
        private TextBox txtLoginId;
        private TextBox txtPassword;
        private CheckBox chkStatus;
        /// <summary>
        /// Only used to build the header text.
        /// </summary>
        private readonly string mode;

        public AddUpdateEmployee(string mode, string employeeId)
        {
            InitializeComponent();
            this.mode = mode;
            lblHeader.Text = mode + " employee";
        }

        private void AddUpdateEmployee_Load(object sender, EventArgs e)
        {
            try
            {
                // The role Get is sent with an empty array, so no filter values go with it. The
                // combo shows the Name column and takes userTypeId as each item's value.
                RequestSettings.request = new object[] { };
                Binder.BindCombo("tblUserType", ActionType.Get, RequestSettings.request, ref cmbRole, "Name", "userTypeId", true);
            }
            catch (Exception ex)
            {
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }
        }

        private bool ValidateForm()
        {
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                MessageBox.Show("Kindly enter name", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtName.Focus();
                return false;
            }
            // Treats a missing selection and a selected value of "0" the same, so either one stops
            // the save.
            if (cmbRole.SelectedValue == null || cmbRole.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Kindly select role", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbRole.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txtLoginId.Text.Trim()))
            {
                MessageBox.Show("Kindly enter Login name", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtLoginId.Focus();
                return false;
            }
            // Not trimmed, unlike the other fields, so spaces count as password characters.
            if (string.IsNullOrEmpty(txtPassword.Text))
            {
                MessageBox.Show("Kindly enter Password", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPassword.Focus();
                return false;
            }
            // Runs last so the server lookup is made only after every local check has passed.
            if (!CheckLoginName())
            {
                MessageBox.Show("Login name already exists, Kindly select another", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtLoginId.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// "admin" is kept for the default administrator; any other login must not exist yet.
        /// </summary>
        private bool CheckLoginName()
        {
            // Compared after trimming and lower-casing, so " Admin " is refused as well.
            if (txtLoginId.Text.Trim().ToLower() == "admin")
                return false;
            // The lower-cased, trimmed login goes in the third of six positions, and the other
            // five are null.
            RequestSettings.response = Helper.Manager("tblEmployee", ActionType.Get,
                new object[] { null, null, txtLoginId.Text.ToLower().Trim(), null, null, null }, RequestType.Transaction);
            // A name counts as taken only when the reply is "1" and table 0 has rows. For example,
            // "1" with 0 rows returns true, "1" with 2 rows returns false, and any other status
            // returns true.
            return !(RequestSettings.response[0].ToString() == "1" && ((DataSet)RequestSettings.response[2]).Tables[0].Rows.Count > 0);
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation is inside the try, so an exception from CheckLoginName's request also
                // opens the ErrorPage.
                if (!ValidateForm())
                    return;
                // The same positions as the registration's tblEmployee Add; the designation
                // takes the last one.
                RequestSettings.request = new object[]
                {
                    ApplicationSettings.lawnId, Convert.ToInt32(cmbRole.SelectedValue), txtName.Text.Trim(), txtFatherName.Text.Trim(),
                    string.Empty, string.Empty, string.Empty, txtCell.Text, string.Empty, null, null, null,
                    Convert.ToDateTime(dtJoining.Text).ToString(), null, null, null, null,
                    txtLoginId.Text.Trim(), CommonHelper.Encrypt(txtPassword.Text), 0, chkStatus.Checked, 0, Helper.GetDateTime(),
                    txtDesignation.Text.Trim()
                };
                RequestSettings.response = Helper.Manager("tblEmployee", ActionType.Add, RequestSettings.request, RequestType.Transaction);
                if (RequestSettings.response[0].ToString() == "1")
                {
                    // The new employee's id is read from the eID column of the first row returned
                    // with the Add reply, and it links the permission record below.
                    int eId = Convert.ToInt32(((DataSet)RequestSettings.response[2]).Tables[0].Rows[0]["eID"]);
                    // The current lawn id comes first and the employee id second, so the
                    // permission is created for the lawn this screen was opened under.
                    RequestSettings.request = new object[] { ApplicationSettings.lawnId, eId, null, Helper.GetDateTime() };
                    RequestSettings.response = Helper.Manager("tblPermissionRight", ActionType.Add, RequestSettings.request, RequestType.Transaction);
                }
                // When the employee Add succeeded, this is the permission reply, so a warning here
                // can follow an employee row that was already added. Otherwise it is the employee
                // reply.
                if (RequestSettings.response[0].ToString() == "1")
                {
                    MessageBox.Show(RequestSettings.response[1].ToString(), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CommonHelper.OpenForm(this, new Employee());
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
            // Cancel sends nothing and returns to the Employee screen.
            CommonHelper.OpenForm(this, new Employee());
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
        /// <summary>
        /// Fields are laid out every 45 pixels with tab order 1 to 9, then Save 10 and Cancel 11.
        /// Save's click is already wired in the base class, so only Cancel is hooked here.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.lblFatherName = new System.Windows.Forms.Label();
            this.lblRole = new System.Windows.Forms.Label();
            this.lblCell = new System.Windows.Forms.Label();
            this.lblDesignation = new System.Windows.Forms.Label();
            this.lblJoining = new System.Windows.Forms.Label();
            this.lblLoginId = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtFatherName = new System.Windows.Forms.TextBox();
            this.cmbRole = new System.Windows.Forms.ComboBox();
            this.txtCell = new System.Windows.Forms.MaskedTextBox();
            this.txtDesignation = new System.Windows.Forms.TextBox();
            this.dtJoining = new System.Windows.Forms.DateTimePicker();
            this.txtLoginId = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.chkStatus = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // labels
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(70, 100);
            this.lblName.Text = "Full name:";
            this.lblFatherName.AutoSize = true;
            this.lblFatherName.Location = new System.Drawing.Point(70, 145);
            this.lblFatherName.Text = "Father name:";
            this.lblRole.AutoSize = true;
            this.lblRole.Location = new System.Drawing.Point(70, 190);
            this.lblRole.Text = "Role:";
            this.lblCell.AutoSize = true;
            this.lblCell.Location = new System.Drawing.Point(70, 235);
            this.lblCell.Text = "Cell#:";
            this.lblDesignation.AutoSize = true;
            this.lblDesignation.Location = new System.Drawing.Point(70, 280);
            this.lblDesignation.Text = "Designation:";
            this.lblJoining.AutoSize = true;
            this.lblJoining.Location = new System.Drawing.Point(70, 325);
            this.lblJoining.Text = "Date of joining:";
            this.lblLoginId.AutoSize = true;
            this.lblLoginId.Location = new System.Drawing.Point(70, 370);
            this.lblLoginId.Text = "Login name:";
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(70, 415);
            this.lblPassword.Text = "Password:";
            // 
            // fields
            // 
            this.txtName.BackColor = System.Drawing.Color.Gainsboro;
            this.txtName.ForeColor = System.Drawing.Color.Maroon;
            this.txtName.Location = new System.Drawing.Point(250, 97);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(350, 27);
            this.txtName.TabIndex = 1;
            this.txtFatherName.BackColor = System.Drawing.Color.Gainsboro;
            this.txtFatherName.ForeColor = System.Drawing.Color.Maroon;
            this.txtFatherName.Location = new System.Drawing.Point(250, 142);
            this.txtFatherName.MaxLength = 100;
            this.txtFatherName.Name = "txtFatherName";
            this.txtFatherName.Size = new System.Drawing.Size(350, 27);
            this.txtFatherName.TabIndex = 2;
            this.cmbRole.BackColor = System.Drawing.Color.Gainsboro;
            this.cmbRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRole.ForeColor = System.Drawing.Color.Maroon;
            this.cmbRole.Location = new System.Drawing.Point(250, 187);
            this.cmbRole.Name = "cmbRole";
            this.cmbRole.Size = new System.Drawing.Size(350, 29);
            this.cmbRole.TabIndex = 3;
            this.txtCell.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCell.ForeColor = System.Drawing.Color.Maroon;
            this.txtCell.Location = new System.Drawing.Point(250, 232);
            this.txtCell.Mask = "0000-0000000";
            this.txtCell.Name = "txtCell";
            this.txtCell.Size = new System.Drawing.Size(150, 27);
            this.txtCell.TabIndex = 4;
            this.txtDesignation.BackColor = System.Drawing.Color.Gainsboro;
            this.txtDesignation.ForeColor = System.Drawing.Color.Maroon;
            this.txtDesignation.Location = new System.Drawing.Point(250, 277);
            this.txtDesignation.MaxLength = 100;
            this.txtDesignation.Name = "txtDesignation";
            this.txtDesignation.Size = new System.Drawing.Size(350, 27);
            this.txtDesignation.TabIndex = 5;
            this.dtJoining.Location = new System.Drawing.Point(250, 322);
            this.dtJoining.Name = "dtJoining";
            this.dtJoining.Size = new System.Drawing.Size(350, 27);
            this.dtJoining.TabIndex = 6;
            this.txtLoginId.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLoginId.ForeColor = System.Drawing.Color.Maroon;
            this.txtLoginId.Location = new System.Drawing.Point(250, 367);
            this.txtLoginId.MaxLength = 50;
            this.txtLoginId.Name = "txtLoginId";
            this.txtLoginId.Size = new System.Drawing.Size(200, 27);
            this.txtLoginId.TabIndex = 7;
            this.txtPassword.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPassword.ForeColor = System.Drawing.Color.Maroon;
            this.txtPassword.Location = new System.Drawing.Point(250, 412);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(200, 27);
            this.txtPassword.TabIndex = 8;
            this.chkStatus.AutoSize = true;
            this.chkStatus.Checked = true;
            this.chkStatus.ForeColor = System.Drawing.Color.Maroon;
            this.chkStatus.Location = new System.Drawing.Point(250, 455);
            this.chkStatus.Name = "chkStatus";
            this.chkStatus.TabIndex = 9;
            this.chkStatus.Text = "Active";
            // 
            // btnSubmit, btnReset
            // 
            this.btnSubmit.Location = new System.Drawing.Point(470, 500);
            this.btnSubmit.TabIndex = 10;
            this.btnReset.Location = new System.Drawing.Point(330, 500);
            this.btnReset.TabIndex = 11;
            this.btnReset.Text = "Cancel";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // AddUpdateEmployee
            // 
            this.AcceptButton = this.btnSubmit;
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblFatherName);
            this.Controls.Add(this.txtFatherName);
            this.Controls.Add(this.lblRole);
            this.Controls.Add(this.cmbRole);
            this.Controls.Add(this.lblCell);
            this.Controls.Add(this.txtCell);
            this.Controls.Add(this.lblDesignation);
            this.Controls.Add(this.txtDesignation);
            this.Controls.Add(this.lblJoining);
            this.Controls.Add(this.dtJoining);
            this.Controls.Add(this.lblLoginId);
            this.Controls.Add(this.txtLoginId);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.chkStatus);
            this.Name = "AddUpdateEmployee";
            this.Text = "Employee";
            this.Load += new System.EventHandler(this.AddUpdateEmployee_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
