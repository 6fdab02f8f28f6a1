/*
 * Changes a booking's order number within the current lawn. Every edit of the new number asks the
 * booking manager whether that number is available and shows the returned message in green or red.
 * Submit sends the current and new numbers as an update and clears both boxes on success. Both
 * boxes start at "0", which is treated as no entry. Every server reply is read with response[0] as
 * the status and response[1] as the message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EMSBL;

namespace EMS
{
    /// <summary>
    /// Corrects a booking's order number: the new number must be free in the selected lawn.
    /// </summary>
    public class UpdateBookingNumber : AddUpdateForm
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblCurrent;
        private Label lblNew;
        private Label lblBookingExist;
        private TextBox txtCurrentNumber;
        private TextBox txtNewNumber;

        public UpdateBookingNumber()
        {
            InitializeComponent();
            lblHeader.Text = "Correct order number";
        }

        private void txtCurrentNumber_TextChanged(object sender, EventArgs e)
        {
            Helper.CheckAndSetAmount(ref txtCurrentNumber);
        }

        private void txtNewNumber_TextChanged(object sender, EventArgs e)
        {
            Helper.CheckAndSetAmount(ref txtNewNumber);
            // The label is cleared first so a message never stays beside a number it was not
            // checked for. With "0" no check is made and the label stays empty.
            lblBookingExist.Text = string.Empty;
            if (txtNewNumber.Text != "0")
            {
                RequestSettings.request = new object[] { ApplicationSettings.lawnId, txtNewNumber.Text };
                RequestSettings.response = Helper.Manager("tblBooking", ActionType.Check, RequestSettings.request, RequestType.Transaction);
                // A status of "1" shows the message in green; any other status shows it in red.
                lblBookingExist.ForeColor = RequestSettings.response[0].ToString() == "1" ? Color.Green : Color.Red;
                lblBookingExist.Text = RequestSettings.response[1].ToString();
            }
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // "0" is the designer's starting text, so it counts as not filled in. The current
            // number is checked before the new one.
            if (txtCurrentNumber.Text == "0")
            {
                MessageBox.Show("Kindly enter current order number", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCurrentNumber.Focus();
                return;
            }
            if (txtNewNumber.Text == "0")
            {
                MessageBox.Show("Kindly enter new order number", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtNewNumber.Focus();
                return;
            }
            try
            {
                // Convert.ToInt32 throws on text that is not a whole number or exceeds Int32, and
                // that lands in the catch below.
                RequestSettings.request = new object[] { ApplicationSettings.lawnId, Convert.ToInt32(txtCurrentNumber.Text), Convert.ToInt32(txtNewNumber.Text) };
                RequestSettings.response = Helper.Manager("tblBookingNumber", ActionType.Update, RequestSettings.request, RequestType.Transaction);
                if (RequestSettings.response[0].ToString() == "1")
                {
                    MessageBox.Show(RequestSettings.response[1].ToString(), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Only a successful update resets the form. On a warning both numbers stay as
                    // typed so they can be corrected.
                    btnReset_Click(sender, e);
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
            // Setting Text raises each box's TextChanged, so both handlers above run on the empty
            // text before this method returns.
            txtCurrentNumber.Text = string.Empty;
            txtNewNumber.Text = string.Empty;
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
            this.lblCurrent = new System.Windows.Forms.Label();
            this.lblNew = new System.Windows.Forms.Label();
            this.lblBookingExist = new System.Windows.Forms.Label();
            this.txtCurrentNumber = new System.Windows.Forms.TextBox();
            this.txtNewNumber = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblCurrent, txtCurrentNumber
            // 
            this.lblCurrent.AutoSize = true;
            this.lblCurrent.Location = new System.Drawing.Point(70, 100);
            this.lblCurrent.Text = "Current order number:";
            this.txtCurrentNumber.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCurrentNumber.ForeColor = System.Drawing.Color.Maroon;
            this.txtCurrentNumber.Location = new System.Drawing.Point(290, 97);
            this.txtCurrentNumber.Name = "txtCurrentNumber";
            this.txtCurrentNumber.Size = new System.Drawing.Size(150, 27);
            this.txtCurrentNumber.TabIndex = 1;
            this.txtCurrentNumber.Text = "0";
            this.txtCurrentNumber.TextChanged += new System.EventHandler(this.txtCurrentNumber_TextChanged);
            // 
            // lblNew, txtNewNumber, lblBookingExist
            // 
            this.lblNew.AutoSize = true;
            this.lblNew.Location = new System.Drawing.Point(70, 145);
            this.lblNew.Text = "New order number:";
            this.txtNewNumber.BackColor = System.Drawing.Color.Gainsboro;
            this.txtNewNumber.ForeColor = System.Drawing.Color.Maroon;
            this.txtNewNumber.Location = new System.Drawing.Point(290, 142);
            this.txtNewNumber.Name = "txtNewNumber";
            this.txtNewNumber.Size = new System.Drawing.Size(150, 27);
            this.txtNewNumber.TabIndex = 2;
            this.txtNewNumber.Text = "0";
            this.txtNewNumber.TextChanged += new System.EventHandler(this.txtNewNumber_TextChanged);
            this.lblBookingExist.AutoSize = true;
            this.lblBookingExist.Location = new System.Drawing.Point(460, 145);
            this.lblBookingExist.Name = "lblBookingExist";
            // 
            // btnSubmit, btnReset
            // 
            this.btnSubmit.Location = new System.Drawing.Point(440, 200);
            this.btnSubmit.TabIndex = 3;
            this.btnReset.Location = new System.Drawing.Point(300, 200);
            this.btnReset.TabIndex = 4;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // UpdateBookingNumber
            // 
            this.AcceptButton = this.btnSubmit;
            this.Controls.Add(this.lblCurrent);
            this.Controls.Add(this.txtCurrentNumber);
            this.Controls.Add(this.lblNew);
            this.Controls.Add(this.txtNewNumber);
            this.Controls.Add(this.lblBookingExist);
            this.Name = "UpdateBookingNumber";
            this.Text = "Correct order number";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
