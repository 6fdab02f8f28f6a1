/*
 * A registration form that creates a new account from the user's name, father's name, phone
 * numbers, login and password. Submitting it sends a chain of Helper.Manager calls: it adds a
 * workstation and a lawn, then the employee, then a permission right, then a default "admin"
 * employee with its own permission right. Each reply is an object array in which index 0 is "1" on
 * success, index 1 holds a message and index 2 holds a DataSet. Submit needs
 * RequestSettings.request to already hold object arrays at indexes 0 and 1. It replaces that array
 * along the way, and RequestSettings.response is overwritten by each call.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EMSBL;
using EMSShared;

namespace EMS
{
    public class NewAccountEmployee : AddUpdateForm
    {
        #region InitalizeForm

        /// <summary>
        /// The four phone boxes share the mask "0000-0000000", so their Text is whatever the mask
        /// yields and is sent unchecked.
        /// </summary>
        private MaskedTextBox txtCell2Emp;
        private Label label13;
        private MaskedTextBox txtHome2;
        private Label label14;
        private MaskedTextBox txtCell;
        private MaskedTextBox txtHomeNumber;
        private Label label15;
        private Label label17;
        /// <summary>
        /// Accepts up to 15 characters and shows system password characters; it is encrypted before
        /// it is sent.
        /// </summary>
        private TextBox txtPassword;
        private TextBox txtLoginId;
        private Label label2;
        private Label label11;
        private TextBox txtEmployeeFatherName;
        private Label label16;
        private TextBox txtEmployeeName;
        private Label label20;
        /// <summary>
        /// Holds designer components, which Dispose releases.
        /// </summary>
        private IContainer components = null;

        public NewAccountEmployee()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empties every input box and restores the submit caption; it runs on load and from the
        /// reset button.
        /// </summary>
        private void ResetForm()
        {
            txtEmployeeName.Text = string.Empty;
            txtEmployeeFatherName.Text = string.Empty;
            txtHomeNumber.Text = string.Empty;
            txtHome2.Text = string.Empty;
            txtCell.Text = string.Empty;
            txtCell2Emp.Text = string.Empty;
            txtLoginId.Text = string.Empty;
            txtPassword.Text = string.Empty;

            btnSubmit.Text = "Submit";
        }

        #region Validators functions

        /// <summary>
        /// The checks run in order, and the first failure shows a message, focuses the offending
        /// box and returns false. The login-name lookup comes last, so the server is only queried
        /// once the required fields are filled.
        /// </summary>
        private bool ValidateForm()
        {
            if (string.IsNullOrEmpty(txtEmployeeName.Text.Trim()))
            {
                MessageBox.Show("Kindly enter name", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtEmployeeName.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(txtLoginId.Text.Trim()))
            {
                MessageBox.Show("Kindly enter Login name", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtLoginId.Focus();
                return false;
            }

            // Unlike the name and login checks, the password is not trimmed, so a password of only
            // spaces passes.
            if (string.IsNullOrEmpty(txtPassword.Text))
            {
                MessageBox.Show("Kindly enter Password", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPassword.Focus();
                return false;
            }

            if (!CheckLoginName())
            {
                MessageBox.Show("Login name already exists, Kindly select another", "Required", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                txtLoginId.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false when the login name is taken. "admin" is refused by name, with case and
        /// padding ignored, because submit creates an "admin" account itself; for example " Admin "
        /// trims and lowers to "admin" and returns false.
        /// </summary>
        private bool CheckLoginName()
        {
            if (txtLoginId.Text.Trim().ToLower() == "admin")
                return false;

            // A Get call in which only the loginId slot is filled, lowered and trimmed, so the
            // lookup is by login name alone.
            RequestSettings.response = Helper.Manager("tblEmployee", ActionType.Get,
                new object[]
                {
                    null, // eId
                    null, // adminId
                    txtLoginId.Text.ToLower().Trim(), // loginId
                    null, // password
                    null, // status
                    null // sessionId
                }, RequestType.Transaction);

            // The name counts as taken only if the call succeeded and returned at least one row. A
            // failed call (index 0 not "1") therefore returns true and lets the name through.
            if (
                RequestSettings.response[0].ToString() == "1" &&
                ((DataSet) RequestSettings.response[2]).Tables.Count > 0 &&
                ((DataSet) RequestSettings.response[2]).Tables[0].Rows.Count > 0
                )
            {
                return false;
            }
            return true;
        }

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Sets the header text and clears the fields each time the form loads.
        /// </summary>
        private void NewAccountEmployee_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
            StartPosition = FormStartPosition.CenterScreen;

            lblHeader.Text = "Enter your new Account information";
            ResetForm();
        }

        #endregion

        #region FormControlEvent

        /// <summary>
        /// The handler unsubscribes itself before exiting, so the FormClosing that Application.Exit
        /// raises on open forms does not run it again. Closing this window ends the whole
        /// application.
        /// </summary>
        private void NewAccountEmployee_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormClosing -= NewAccountEmployee_FormClosing;
            Application.Exit();
        }

        /// <summary>
        /// Runs only after ValidateForm passes. Any exception in the chain, such as a bad cast or a
        /// missing row, ends in the catch block, which opens ErrorPage.
        /// </summary>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            if (ValidateForm())
            {
                try
                {
                    // These casts need RequestSettings.request[0] and [1] to be object arrays; a
                    // null request or a wrong type throws into the catch.
                    object[] workstationArray = (object[]) RequestSettings.request[0];
                    object[] landArray = (object[]) RequestSettings.request[1];

                    // Each array is replaced by the server reply, so index 2 of it then holds the
                    // DataSet with the new id.
                    workstationArray = Helper.Manager("tblWorkStation", ActionType.Add, workstationArray,
                        RequestType.NewAccount);

                    landArray = Helper.Manager("tblLawn", ActionType.Add, landArray, RequestType.NewAccount);

                    // The new ids come from the first row of each returned DataSet; if a reply has
                    // no table or row, the read throws into the catch.
                    var landId = Convert.ToInt32(((DataSet) landArray[2]).Tables[0].Rows[0]["lawnID"]);
                    var workStationId =
                        Convert.ToInt32(((DataSet) workstationArray[2]).Tables[0].Rows[0]["workStationId"]);

                    // A positional row for tblEmployee: the slot order must match what the table
                    // handler expects. userTypeId 2 marks the registering user, while the admin
                    // row below uses 1.
                    var addEmployeeArray = new object[]
                    {
                        landId, // lawnId
                        2, // userTypeId
                        txtEmployeeName.Text, // fullName 
                        txtEmployeeFatherName.Text, //fatherName 
                        string.Empty, // address 
                        txtHomeNumber.Text, // homeTel 
                        txtHome2.Text, // homeTel2
                        txtCell.Text, // cell 
                        txtCell2Emp.Text, // cell2;
                        null, //cnic; Null
                        null, // nationalty ;Null
                        null, // DOB; Null
                        Helper.GetDateTime(), // dateOfJoining;
                        null, // reference; Null
                        null, // salery; Null
                        null, // salaryTime; Null
                        null, // photoName; Null
                        txtLoginId.Text, // loginId
                        CommonHelper.Encrypt(txtPassword.Text), // pwd
                        0, // failedAttempts;
                        true, // status
                        0, // sessionId
                        Helper.GetDateTime(), //recCreatedOn,
                        null
                    };
                    // The employee row is also kept at index 3 of the shared request array before
                    // the add call.
                    RequestSettings.request[3] = addEmployeeArray;

                    var employeeArray = Helper.Manager("tblEmployee", ActionType.Add,
                        addEmployeeArray, RequestType.NewAccount);

                    // Proceeds only if the workstation, lawn and employee adds all report "1".
                    if (
                        workstationArray[0].ToString() == "1" &&
                        landArray[0].ToString() == "1" &&
                        employeeArray[0].ToString() == "1"
                        )
                    {
                        var eId = Convert.ToInt32(((DataSet) employeeArray[2]).Tables[0].Rows[0]["eID"]);
                        // RequestSettings.request is replaced by a four-item array, so the entries
                        // that were at indexes 0 to 3 are no longer available.
                        RequestSettings.request = new object[]
                        {
                            landId, // lawnID
                            eId, // eId
                            workStationId, // workstationId
                            Helper.GetDateTime() // recCreatedOn 
                        };

                        // Grants the new employee rights on the new lawn and workstation.
                        RequestSettings.response = Helper.Manager("tblPermissionRight", ActionType.Add, RequestSettings.request,
                            RequestType.NewAccount);

                        if (RequestSettings.response[0].ToString() == "1")
                        {
                            // A second employee on the same lawn with userTypeId 1 and login
                            // "admin", the name that CheckLoginName refuses.
                            var adminArray = new object[]
                            {
                                landId, // lawnId
                                1, // userTypeId
                                "administrator", // fullName 
                                "administrator", //fatherName 
                                string.Empty, // address
                                string.Empty, // homeTel
                                string.Empty, // homeTel2
                                string.Empty, // cell 
                                string.Empty, // cell2;
                                null, //cnic; Null
                                null, // nationalty ;Null
                                null, // DOB; Null
                                Helper.GetDateTime(), // dateOfJoining;
                                null, // reference; Null
                                null, // salery; Null
                                null, // salaryTime; Null
                                null, // photoName; Null
                                "admin", // loginId
                                "1461163de5", // pwd
                                0, // failedAttempts;
                                true, // status
                                0, // sessionId
                                Helper.GetDateTime(), //recCreatedOn,
                                null
                            };

                            // employeeArray is reused for the admin reply, and its eID is read in
                            // the same way as for the first employee.
                            employeeArray = Helper.Manager("tblEmployee", ActionType.Add, adminArray,
                                RequestType.NewAccount);

                            RequestSettings.request = new object[]
                            {
                                landId, // lawnID
                                Convert.ToInt32(((DataSet) employeeArray[2]).Tables[0].Rows[0]["eID"]), // eId
                                workStationId, // workstationId
                                Helper.GetDateTime() // recCreatedOn 
                            };

                            // Grants the admin account the same lawn and workstation; the reply is
                            // stored but not checked before the success message.
                            RequestSettings.response = Helper.Manager("tblPermissionRight", ActionType.Add, RequestSettings.request,
                                RequestType.NewAccount);

                            MessageBox.Show("Congratulations! Your account has been created", "Information",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);

                            // The form is hidden rather than closed, so FormClosing and its
                            // Application.Exit do not run and the Login form stays open.
                            Login login = new Login();
                            login.Show();
                            Hide();
                        }
                        else
                        {
                            // Shows the message at index 1 of the permission-right reply.
                            MessageBox.Show(RequestSettings.response[1].ToString(), "Warning",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        // Shows the message at index 1 of the employee reply.
                        MessageBox.Show(employeeArray[1].ToString(), "Warning", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                }
                catch (Exception ex)
                {
                    CommonHelper.OpenForm(this, new ErrorPage(ex));
                }
            }
        }

        /// <summary>
        /// Clears the inputs only; nothing already sent to the server is undone.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            ResetForm();
        }
        
        /// <summary>
        /// Releases the designer components before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region WindowsFormsDesigner generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            txtCell2Emp = new System.Windows.Forms.MaskedTextBox();
            label13 = new System.Windows.Forms.Label();
            txtHome2 = new System.Windows.Forms.MaskedTextBox();
            label14 = new System.Windows.Forms.Label();
            txtCell = new System.Windows.Forms.MaskedTextBox();
            txtHomeNumber = new System.Windows.Forms.MaskedTextBox();
            label15 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            txtPassword = new System.Windows.Forms.TextBox();
            txtLoginId = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            txtEmployeeFatherName = new System.Windows.Forms.TextBox();
            label16 = new System.Windows.Forms.Label();
            txtEmployeeName = new System.Windows.Forms.TextBox();
            label20 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            btnSubmit.Location = new System.Drawing.Point(764, 397);
            btnSubmit.TabIndex = 9;
            //
            // btnReset
            // 
            btnReset.Location = new System.Drawing.Point(624, 397);
            btnReset.TabIndex = 10;
            btnReset.Click += new System.EventHandler(btnReset_Click);
            // 
            // txtCell2Emp
            // 
            txtCell2Emp.Font = new System.Drawing.Font("Century Gothic", 12F);
            txtCell2Emp.ForeColor = System.Drawing.Color.Maroon;
            txtCell2Emp.Location = new System.Drawing.Point(697, 203);
            txtCell2Emp.Mask = "0000-0000000";
            txtCell2Emp.Name = "txtCell2Emp";
            txtCell2Emp.Size = new System.Drawing.Size(200, 27);
            txtCell2Emp.TabIndex = 6;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Century Gothic", 12F);
            label13.ForeColor = System.Drawing.Color.DimGray;
            label13.Location = new System.Drawing.Point(632, 207);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(60, 21);
            label13.TabIndex = 275;
            label13.Text = "Cell#2";
            // 
            // txtHome2
            // 
            txtHome2.Font = new System.Drawing.Font("Century Gothic", 12F);
            txtHome2.ForeColor = System.Drawing.Color.Maroon;
            txtHome2.Location = new System.Drawing.Point(698, 169);
            txtHome2.Mask = "0000-0000000";
            txtHome2.Name = "txtHome2";
            txtHome2.Size = new System.Drawing.Size(200, 27);
            txtHome2.TabIndex = 4;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Century Gothic", 12F);
            label14.ForeColor = System.Drawing.Color.DimGray;
            label14.Location = new System.Drawing.Point(615, 172);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(77, 21);
            label14.TabIndex = 274;
            label14.Text = "Home#2";
            // 
            // txtCell
            // 
            txtCell.Font = new System.Drawing.Font("Century Gothic", 12F);
            txtCell.ForeColor = System.Drawing.Color.Maroon;
            txtCell.Location = new System.Drawing.Point(166, 199);
            txtCell.Mask = "0000-0000000";
            txtCell.Name = "txtCell";
            txtCell.Size = new System.Drawing.Size(200, 27);
            txtCell.TabIndex = 5;
            // 
            // txtHomeNumber
            // 
            txtHomeNumber.Font = new System.Drawing.Font("Century Gothic", 12F);
            txtHomeNumber.ForeColor = System.Drawing.Color.Maroon;
            txtHomeNumber.Location = new System.Drawing.Point(166, 165);
            txtHomeNumber.Mask = "0000-0000000";
            txtHomeNumber.Name = "txtHomeNumber";
            txtHomeNumber.Size = new System.Drawing.Size(200, 27);
            txtHomeNumber.TabIndex = 3;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Century Gothic", 12F);
            label15.ForeColor = System.Drawing.Color.DimGray;
            label15.Location = new System.Drawing.Point(98, 204);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(60, 21);
            label15.TabIndex = 273;
            label15.Text = "Cell#1";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new System.Drawing.Font("Century Gothic", 12F);
            label17.ForeColor = System.Drawing.Color.DimGray;
            label17.Location = new System.Drawing.Point(81, 169);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(77, 21);
            label17.TabIndex = 272;
            label17.Text = "Home#1";
            // 
            // txtPassword
            // 
            txtPassword.Font = new System.Drawing.Font("Century Gothic", 12F);
            txtPassword.ForeColor = System.Drawing.Color.Maroon;
            txtPassword.Location = new System.Drawing.Point(698, 237);
            txtPassword.MaxLength = 15;
            txtPassword.Name = "txtPassword";
            txtPassword.Size = new System.Drawing.Size(200, 27);
            txtPassword.TabIndex = 8;
            txtPassword.UseSystemPasswordChar = true;
            // 
            // txtLoginId
            //
            txtLoginId.Font = new System.Drawing.Font("Century Gothic", 12F);
            txtLoginId.ForeColor = System.Drawing.Color.Maroon;
            txtLoginId.Location = new System.Drawing.Point(166, 233);
            txtLoginId.MaxLength = 10;
            txtLoginId.Name = "txtLoginId";
            txtLoginId.Size = new System.Drawing.Size(200, 27);
            txtLoginId.TabIndex = 7;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Century Gothic", 12F);
            label2.ForeColor = System.Drawing.Color.DimGray;
            label2.Location = new System.Drawing.Point(606, 240);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(86, 21);
            label2.TabIndex = 271;
            label2.Text = "Password:";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Century Gothic", 12F);
            label11.ForeColor = System.Drawing.Color.DimGray;
            label11.Location = new System.Drawing.Point(82, 237);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(76, 21);
            label11.TabIndex = 270;
            label11.Text = "Login ID:";
            // 
            // txtEmployeeFatherName
            // 
            txtEmployeeFatherName.Font = new System.Drawing.Font("Century Gothic", 12F);
            txtEmployeeFatherName.ForeColor = System.Drawing.Color.Maroon;
            txtEmployeeFatherName.Location = new System.Drawing.Point(166, 131);
            txtEmployeeFatherName.MaxLength = 100;
            txtEmployeeFatherName.Name = "txtEmployeeFatherName";
            txtEmployeeFatherName.Size = new System.Drawing.Size(732, 27);
            txtEmployeeFatherName.TabIndex = 2;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Century Gothic", 12F);
            label16.ForeColor = System.Drawing.Color.DimGray;
            label16.Location = new System.Drawing.Point(34, 136);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(124, 21);
            label16.TabIndex = 268;
            label16.Text = "Father's name:";
            // 
            // txtEmployeeName
            // 
            txtEmployeeName.Font = new System.Drawing.Font("Century Gothic", 12F);
            txtEmployeeName.ForeColor = System.Drawing.Color.Maroon;
            txtEmployeeName.Location = new System.Drawing.Point(166, 97);
            txtEmployeeName.MaxLength = 100;
            txtEmployeeName.Name = "txtEmployeeName";
            txtEmployeeName.Size = new System.Drawing.Size(732, 27);
            txtEmployeeName.TabIndex = 1;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("Century Gothic", 12F);
            label20.ForeColor = System.Drawing.Color.DimGray;
            label20.Location = new System.Drawing.Point(70, 100);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(88, 21);
            label20.TabIndex = 269;
            label20.Text = "Full name:";
            // 
            // NewAccountEmployee
            // 
            AcceptButton = btnSubmit;
            ClientSize = new System.Drawing.Size(929, 468);
            ControlBox = true;
            Controls.Add(txtCell2Emp);
            Controls.Add(label13);
            Controls.Add(txtHome2);
            Controls.Add(label14);
            Controls.Add(txtCell);
            Controls.Add(txtHomeNumber);
            Controls.Add(label15);
            Controls.Add(label17);
            Controls.Add(txtPassword);
            Controls.Add(txtLoginId);
            Controls.Add(label2);
            Controls.Add(label11);
            Controls.Add(txtEmployeeFatherName);
            Controls.Add(label16);
            Controls.Add(txtEmployeeName);
            Controls.Add(label20);
            Location = new System.Drawing.Point(0, 0);
            Name = "NewAccountEmployee";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "New account registration";
            WindowState = System.Windows.Forms.FormWindowState.Normal;
            FormClosing += NewAccountEmployee_FormClosing;
            Load += NewAccountEmployee_Load;
            Controls.SetChildIndex(label20, 0);
            Controls.SetChildIndex(txtEmployeeName, 0);
            Controls.SetChildIndex(label16, 0);
            Controls.SetChildIndex(txtEmployeeFatherName, 0);
            Controls.SetChildIndex(label11, 0);
            Controls.SetChildIndex(label2, 0);
            Controls.SetChildIndex(txtLoginId, 0);
            Controls.SetChildIndex(txtPassword, 0);
            Controls.SetChildIndex(label17, 0);
            Controls.SetChildIndex(label15, 0);
            Controls.SetChildIndex(txtHomeNumber, 0);
            Controls.SetChildIndex(txtCell, 0);
            Controls.SetChildIndex(label14, 0);
            Controls.SetChildIndex(txtHome2, 0);
            Controls.SetChildIndex(label13, 0);
            Controls.SetChildIndex(txtCell2Emp, 0);
            Controls.SetChildIndex(btnReset, 0);
            Controls.SetChildIndex(btnSubmit, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #endregion
    }
}
