/*
 * Turns an exception into a screen: the constructor builds the controls, puts the exception's
 * message under a fixed heading and writes the exception to the log.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EMS
{
    /// <summary>
    /// Shown in place of a screen that failed: it names the error and logs it.
    /// </summary>
    public class ErrorPage : BaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblMessage;

        public ErrorPage(Exception ex)
        {
            // This must run first, because it creates lblMessage; lblHeader comes from BaseForm.
            InitializeComponent();
            lblHeader.Text = "Error";
            lblMessage.Text = "Something went wrong: " + ex.Message;
            // Logging happens in the constructor, so the error is logged once for each ErrorPage
            // built, even one that is never shown.
            CommonHelper.Log("ErrorPage", ex);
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
            this.lblMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.lblMessage.ForeColor = System.Drawing.Color.Maroon;
            this.lblMessage.Location = new System.Drawing.Point(40, 80);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(1200, 200);
            // 
            // ErrorPage
            // 
            this.Controls.Add(this.lblMessage);
            this.Name = "ErrorPage";
            this.Text = "Error";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
