/*
 * Shows a greeting built once, in the constructor, from the settings that Login stored: the
 * employee's name and the name of the lawn whose id matches the selected lawn id.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EMSBL;

namespace EMS
{
    /// <summary>
    /// The landing screen: it names the signed-in employee and the selected venue.
    /// </summary>
    public class Home : BaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblWelcome;

        public Home()
        {
            InitializeComponent();
            lblHeader.Text = "Home";
            // Stays empty when dtLawnAccess is null or no row matches, so the label then ends in
            // "Lawn: " with no name.
            string lawnName = string.Empty;
            if (ApplicationSettings.dtLawnAccess != null)
            {
                foreach (DataRow row in ApplicationSettings.dtLawnAccess.Rows)
                {
                    // The loop never breaks, so if several rows share the id the last one names
                    // the lawn.
                    if (Convert.ToInt32(row["lawnID"]) == ApplicationSettings.lawnId)
                        lawnName = row["name"].ToString();
                }
            }
            lblWelcome.Text = "Welcome " + ApplicationSettings.EmployeeName + Environment.NewLine + "Lawn: " + lawnName;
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
            this.lblWelcome = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblWelcome
            // 
            this.lblWelcome.Font = new System.Drawing.Font("Century Gothic", 16F);
            this.lblWelcome.ForeColor = System.Drawing.Color.Maroon;
            this.lblWelcome.Location = new System.Drawing.Point(40, 90);
            this.lblWelcome.Name = "lblWelcome";
            this.lblWelcome.Size = new System.Drawing.Size(900, 90);
            // 
            // Home
            // 
            this.Controls.Add(this.lblWelcome);
            this.Name = "Home";
            this.Text = "Home";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
