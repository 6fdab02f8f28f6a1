/*
 * Base entry form that builds the Save and Reset buttons. Save's Click is bound to a virtual
 * handler that subclasses override, and Reset gets no handler here, so each subclass hooks its
 * own.
 */
using System;
using System.Windows.Forms;

namespace EMS
{
    /// <summary>
    /// An entry screen: the subclass's fields with a Submit and a Reset button.
    /// </summary>
    public class AddUpdateForm : BaseForm
    {
        private System.ComponentModel.IContainer components = null;
        protected Button btnSubmit;
        protected Button btnReset;

        public AddUpdateForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty by default. Because the binding targets this virtual method, a subclass override
        /// runs without wiring the event again.
        /// </summary>
        protected virtual void btnSubmit_Click(object sender, EventArgs e)
        {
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
            this.btnSubmit = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.BackColor = System.Drawing.Color.Maroon;
            this.btnSubmit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubmit.ForeColor = System.Drawing.Color.White;
            this.btnSubmit.Location = new System.Drawing.Point(1180, 20);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(130, 40);
            this.btnSubmit.Text = "Save";
            this.btnSubmit.UseVisualStyleBackColor = false;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnReset
            // 
            this.btnReset.BackColor = System.Drawing.Color.Gainsboro;
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.ForeColor = System.Drawing.Color.Maroon;
            this.btnReset.Location = new System.Drawing.Point(1040, 20);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(130, 40);
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = false;
            // 
            // AddUpdateForm
            // 
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.btnReset);
            this.Name = "AddUpdateForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
