/*
 * Lists all lawns in the inherited grid. The columns are declared in InitializeComponent; on Load
 * the rows are fetched through Binder.BindGrid, and any failure replaces the screen with an
 * ErrorPage.
 */
using System;
using System.Windows.Forms;

namespace EMS
{
    /// <summary>
    /// Lists the lawns. Lawns are added by the new-account registration and edited in
    /// Configuration, so this screen has no Add button.
    /// </summary>
    public class Lawn : GridViewForm
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridViewTextBoxColumn lawnID;
        private DataGridViewTextBoxColumn lawnName;
        private DataGridViewTextBoxColumn alias;
        private DataGridViewTextBoxColumn portions;
        private DataGridViewTextBoxColumn status;

        public Lawn()
        {
            InitializeComponent();
            lblHeader.Text = "Lawn";
            // The inherited button is hidden, so the empty base click handler is never reached.
            btnSubmit.Visible = false;
        }

        private void Lawn_Load(object sender, EventArgs e)
        {
            try
            {
                // Unlike the lawn query in Login, the second slot gets no employee id here; both
                // entries are null.
                EMSBL.RequestSettings.request = new object[] { null, null };
                EMSBL.Binder.BindGrid("tblLawn", EMSBL.ActionType.Get, EMSBL.RequestSettings.request, ref dgvBase, "lawnID", false, false);
            }
            catch (Exception ex)
            {
                // The error screen opens in place of this one, and it also logs the exception.
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }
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
        /// Each column's DataPropertyName ties it to a column of the result. The base grid has
        /// AutoGenerateColumns off, so only these five appear; lawnID is bound but hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lawnID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lawnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.alias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.portions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            this.lawnID.DataPropertyName = "lawnID";
            this.lawnID.Name = "lawnID";
            this.lawnID.Visible = false;
            this.lawnName.DataPropertyName = "name";
            this.lawnName.HeaderText = "Name";
            this.lawnName.Name = "lawnName";
            this.lawnName.Width = 300;
            this.alias.DataPropertyName = "alias";
            this.alias.HeaderText = "Alias";
            this.alias.Name = "alias";
            this.portions.DataPropertyName = "portions";
            this.portions.HeaderText = "Portions";
            this.portions.Name = "portions";
            this.status.DataPropertyName = "status";
            this.status.HeaderText = "Status";
            this.status.Name = "status";
            this.dgvBase.Columns.Add(this.lawnID);
            this.dgvBase.Columns.Add(this.lawnName);
            this.dgvBase.Columns.Add(this.alias);
            this.dgvBase.Columns.Add(this.portions);
            this.dgvBase.Columns.Add(this.status);
            this.Name = "Lawn";
            this.Text = "Lawn";
            this.Load += new System.EventHandler(this.Lawn_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
