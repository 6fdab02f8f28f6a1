/*
 * Loads the current lawn's row through tblLawn Get into the three fields, and Submit checks the
 * text boxes and sends tblLawn Update. On success the alias and portions go into the session
 * settings, and the lawn's cached row in dtLawnAccess is rewritten to match the database. Every
 * call uses the shared RequestSettings fields, and any exception opens the error page.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EMSBL;

namespace EMS
{
    /// <summary>
    /// Edits the selected lawn's name, alias and number of portions. Alias and portions apply to
    /// the session at once.
    /// </summary>
    public class Configure : AddUpdateForm
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblName;
        private Label lblAlias;
        private Label lblPortions;
        private TextBox txtLawnName;
        private TextBox txtAlias;
        private ComboBox cmbPortions;

        public Configure()
        {
            InitializeComponent();
            lblHeader.Text = "Configuration";
        }

        private void Configure_Load(object sender, EventArgs e)
        {
            try
            {
                // Helper.Manager passes these values in order to the procedure's parameters, so
                // the lawn id goes first; the null reaches the database as NULL.
                RequestSettings.request = new object[] { ApplicationSettings.lawnId, null };
                RequestSettings.response = Helper.Manager("tblLawn", ActionType.Get, RequestSettings.request, RequestType.Transaction);
                // Element 2 of the response is the DataSet; when no row comes back, Rows[0] throws
                // and the catch opens the error page instead.
                DataRow row = ((DataSet)RequestSettings.response[2]).Tables[0].Rows[0];
                txtLawnName.Text = row["name"].ToString();
                txtAlias.Text = row["alias"].ToString();
                cmbPortions.Text = row["portions"].ToString();
            }
            catch (Exception ex)
            {
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtLawnName.Text.Trim()))
            {
                MessageBox.Show("Kindly enter lawn name", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtLawnName.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtAlias.Text.Trim()))
            {
                MessageBox.Show("Kindly enter lawn alias", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtAlias.Focus();
                return;
            }
            try
            {
                // With no portion chosen the combo's text is empty, so Convert.ToInt32 throws and
                // the catch shows the error page.
                RequestSettings.request = new object[] { ApplicationSettings.lawnId, txtLawnName.Text.Trim(), txtAlias.Text.Trim(), Convert.ToInt32(cmbPortions.Text) };
                RequestSettings.response = Helper.Manager("tblLawn", ActionType.Update, RequestSettings.request, RequestType.Transaction);
                // Manager answers "1" on success and "0" with the procedure's own message when it
                // signals SQLSTATE 45000, so element 1 is always the text to show.
                if (RequestSettings.response[0].ToString() == "1")
                {
                    ApplicationSettings.LawnAlias = txtAlias.Text.Trim();
                    ApplicationSettings.Portions = Convert.ToInt32(cmbPortions.Text);
                    // Indexing [0] expects the current lawn to be in the access table; rewriting
                    // its row keeps the cached lawn list in step with the saved values.
                    DataRow lawn = ApplicationSettings.dtLawnAccess.Select("lawnID = " + ApplicationSettings.lawnId)[0];
                    lawn["name"] = txtLawnName.Text.Trim();
                    lawn["alias"] = ApplicationSettings.LawnAlias;
                    lawn["portions"] = ApplicationSettings.Portions;
                    MessageBox.Show(RequestSettings.response[1].ToString(), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
            // Reset reruns the load, replacing unsaved edits with the stored values.
            Configure_Load(sender, e);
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
            this.lblAlias = new System.Windows.Forms.Label();
            this.lblPortions = new System.Windows.Forms.Label();
            this.txtLawnName = new System.Windows.Forms.TextBox();
            this.txtAlias = new System.Windows.Forms.TextBox();
            this.cmbPortions = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblName, txtLawnName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(70, 100);
            this.lblName.Text = "Lawn name:";
            this.txtLawnName.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLawnName.ForeColor = System.Drawing.Color.Maroon;
            this.txtLawnName.Location = new System.Drawing.Point(250, 97);
            this.txtLawnName.MaxLength = 100;
            this.txtLawnName.Name = "txtLawnName";
            this.txtLawnName.Size = new System.Drawing.Size(300, 27);
            this.txtLawnName.TabIndex = 1;
            // 
            // lblAlias, txtAlias
            // 
            this.lblAlias.AutoSize = true;
            this.lblAlias.Location = new System.Drawing.Point(70, 145);
            this.lblAlias.Text = "Alias:";
            this.txtAlias.BackColor = System.Drawing.Color.Gainsboro;
            this.txtAlias.ForeColor = System.Drawing.Color.Maroon;
            this.txtAlias.Location = new System.Drawing.Point(250, 142);
            this.txtAlias.MaxLength = 10;
            this.txtAlias.Name = "txtAlias";
            this.txtAlias.Size = new System.Drawing.Size(150, 27);
            this.txtAlias.TabIndex = 2;
            // 
            // lblPortions, cmbPortions
            // 
            this.lblPortions.AutoSize = true;
            this.lblPortions.Location = new System.Drawing.Point(70, 190);
            this.lblPortions.Text = "Number of portions:";
            this.cmbPortions.BackColor = System.Drawing.Color.Gainsboro;
            this.cmbPortions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPortions.ForeColor = System.Drawing.Color.Maroon;
            this.cmbPortions.Items.AddRange(new object[] { "1", "2" });
            this.cmbPortions.Location = new System.Drawing.Point(250, 187);
            this.cmbPortions.Name = "cmbPortions";
            this.cmbPortions.Size = new System.Drawing.Size(80, 29);
            this.cmbPortions.TabIndex = 3;
            // 
            // btnSubmit, btnReset
            // 
            this.btnSubmit.Location = new System.Drawing.Point(420, 250);
            this.btnSubmit.TabIndex = 4;
            this.btnReset.Location = new System.Drawing.Point(280, 250);
            this.btnReset.TabIndex = 5;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // Configure
            // 
            this.AcceptButton = this.btnSubmit;
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtLawnName);
            this.Controls.Add(this.lblAlias);
            this.Controls.Add(this.txtAlias);
            this.Controls.Add(this.lblPortions);
            this.Controls.Add(this.cmbPortions);
            this.Name = "Configure";
            this.Text = "Configuration";
            this.Load += new System.EventHandler(this.Configure_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
