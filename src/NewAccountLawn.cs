/*
 * Collects a new lawn's name, alias and portion count, rejects blank text, and packs them with
 * this computer's name into the shared RequestSettings.request array. It then opens
 * NewAccountEmployee and hides itself. Nothing is saved here: the new form is built with no
 * arguments, so the array is all that carries these values forward. Closing this form ends the
 * whole application.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EMSBL;

namespace EMS
{
    /// <summary>
    /// The first step of the new-account registration: the lawn, with this machine as its work
    /// station. It leaves both in RequestSettings.request for NewAccountEmployee, which saves them.
    /// </summary>
    public class NewAccountLawn : AddUpdateForm
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblName;
        private Label lblAlias;
        private Label lblPortions;
        private TextBox txtLawnName;
        private TextBox txtAlias;
        private ComboBox cmbPortions;

        public NewAccountLawn()
        {
            InitializeComponent();
            lblHeader.Text = "Enter your new Lawn information";
            // Index 0 makes Text "1" from the start. The list is DropDownList with only "1" and
            // "2", so Convert.ToInt32 in btnSubmit_Click always gets a number rather than the
            // empty text of an unselected box.
            cmbPortions.SelectedIndex = 0;
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // Trimming first means a name made only of spaces counts as empty. Each failed check
            // returns before RequestSettings.request is touched.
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
            // [0] the work station, [1] the lawn, [3] is filled with the employee by the next step.
            RequestSettings.request = new object[]
            {
                new object[] { Environment.MachineName, Helper.GetDateTime() },
                new object[] { txtLawnName.Text.Trim(), txtAlias.Text.Trim(), Convert.ToInt32(cmbPortions.Text), true, Helper.GetDateTime() },
                null,
                null
            };
            // The form is hidden, not closed, so its FormClosing handler does not end the
            // application while the next step is shown.
            new NewAccountEmployee().Show();
            Hide();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            txtLawnName.Text = string.Empty;
            txtAlias.Text = string.Empty;
            // Index 0 (one portion) restores the same state the constructor leaves.
            cmbPortions.SelectedIndex = 0;
        }

        private void NewAccountLawn_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Application.Exit raises FormClosing on every open form, this one included, so the
            // handler removes itself first to keep it from running again.
            FormClosing -= NewAccountLawn_FormClosing;
            Application.Exit();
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
            this.btnSubmit.Text = "Next";
            this.btnReset.Location = new System.Drawing.Point(280, 250);
            this.btnReset.TabIndex = 5;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // NewAccountLawn
            // 
            this.AcceptButton = this.btnSubmit;
            this.ClientSize = new System.Drawing.Size(640, 320);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtLawnName);
            this.Controls.Add(this.lblAlias);
            this.Controls.Add(this.txtAlias);
            this.Controls.Add(this.lblPortions);
            this.Controls.Add(this.cmbPortions);
            this.Name = "NewAccountLawn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New account registration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NewAccountLawn_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
