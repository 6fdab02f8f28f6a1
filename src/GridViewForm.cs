/*
 * Provides the frame for list screens: the subclass adds columns to dgvBase and fills it, and
 * overrides the two empty virtual handlers to react to the Add button and to grid clicks.
 */
using System;
using System.Windows.Forms;

namespace EMS
{
    /// <summary>
    /// A list screen: the grid that the subclass fills and an Add button.
    /// </summary>
    public class GridViewForm : BaseForm
    {
        private System.ComponentModel.IContainer components = null;
        protected Button btnSubmit;
        protected DataGridView dgvBase;

        public GridViewForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired inside InitializeComponent, so a subclass override receives the Add clicks through
        /// virtual dispatch without wiring anything itself.
        /// </summary>
        protected virtual void btnSubmit_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only content clicks arrive here, such as clicks on a link or button cell.
        /// </summary>
        protected virtual void dgvBase_CellContentClick(object sender, DataGridViewCellEventArgs e)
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
            this.dgvBase = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSubmit.BackColor = System.Drawing.Color.Maroon;
            this.btnSubmit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubmit.ForeColor = System.Drawing.Color.White;
            this.btnSubmit.Location = new System.Drawing.Point(1180, 20);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(130, 40);
            this.btnSubmit.TabIndex = 1;
            this.btnSubmit.Text = "Add";
            this.btnSubmit.UseVisualStyleBackColor = false;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // dgvBase
            // 
            this.dgvBase.AllowUserToAddRows = false;
            this.dgvBase.AllowUserToDeleteRows = false;
            this.dgvBase.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvBase.AutoGenerateColumns = false;
            this.dgvBase.BackgroundColor = System.Drawing.Color.White;
            this.dgvBase.Location = new System.Drawing.Point(40, 80);
            this.dgvBase.Name = "dgvBase";
            this.dgvBase.ReadOnly = true;
            this.dgvBase.RowHeadersVisible = false;
            this.dgvBase.Size = new System.Drawing.Size(1270, 620);
            this.dgvBase.TabIndex = 2;
            this.dgvBase.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase_CellContentClick);
            // 
            // GridViewForm
            // 
            this.Controls.Add(this.dgvBase);
            this.Controls.Add(this.btnSubmit);
            this.Name = "GridViewForm";
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
