/*
 * Gives derived screens a shared look: a white page in 12-point dim grey Century Gothic and a bold
 * maroon header label at the top left, whose text each derived screen sets, as Configure's
 * constructor does.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EMS
{
    /// <summary>
    /// The base of every screen that opens inside MDI: a white page with a maroon header.
    /// </summary>
    public class BaseForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        protected Label lblHeader;

        public BaseForm()
        {
            InitializeComponent();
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
            this.lblHeader = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Century Gothic", 20F, System.Drawing.FontStyle.Bold);
            this.lblHeader.ForeColor = System.Drawing.Color.Maroon;
            this.lblHeader.Location = new System.Drawing.Point(35, 15);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.TabIndex = 0;
            // 
            // BaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1350, 729);
            this.Controls.Add(this.lblHeader);
            this.Font = new System.Drawing.Font("Century Gothic", 12F);
            this.ForeColor = System.Drawing.Color.DimGray;
            this.Name = "BaseForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
