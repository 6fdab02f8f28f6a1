using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EMS
{
    /// <summary>
    /// Lists the organisation's accounts in the shared base grid. Clicking an account's name opens
    /// it for editing; clicking its Delete link deletes it.
    /// </summary>
    public class Account : GridViewForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DataGridViewTextBoxColumn accountId;
        private DataGridViewLinkColumn accountName;
        private DataGridViewTextBoxColumn Status;
        private DataGridViewLinkColumn delete;

        public Account()
        {
            InitializeComponent();
            lblHeader.Text = "Account";
        }
       
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // "Add" mode is paired with -1 as the id, because no account exists yet.
            CommonHelper.OpenForm(this, new AddUpdateAccount("Add", -1));
        }

        private void Account_Load(object sender, EventArgs e)
        {
            try
            {
                //-- Load Account list
                EMSBL.RequestSettings.request = new object[3];
                EMSBL.RequestSettings.request[0] = null;
                EMSBL.RequestSettings.request[1] = EMSBL.ApplicationSettings.lawnId;
                EMSBL.RequestSettings.request[2] = null;
                // Request layout for a tblAccount Get: slot 1 carries lawnId and slots 0 and 2
                // stay null. "accountId" names the grid's key column for the binder.
                EMSBL.Binder.BindGrid("tblAccount", EMSBL.ActionType.Get, EMSBL.RequestSettings.request, ref this.dgvBase, "accountId", false, true);
            }
            catch (Exception ex)
            {
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }
        }

        protected override void dgvBase_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int rowIndex = e.RowIndex;
            int columnIndex = e.ColumnIndex;

            // Only column 1, the account-name link column, and column 3, the delete link column,
            // act on a click. Header clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex >= 0 && (columnIndex == 1 || columnIndex == 3) && this.dgvBase.Rows.Count > 0)
            {
                // The clicked column picks the action: the delete link deletes the account; the
                // name opens the update form, whatever the name reads.
                string actionType = this.dgvBase.Columns[columnIndex].Name;
                // Column 0 is the hidden accountId column.
                int Id = Convert.ToInt32(this.dgvBase.Rows[rowIndex].Cells[0].Value);

                if (actionType.ToLower() == "delete")
                {
                    //-- Delete
                    EMSBL.RequestSettings.request = new object[2];
                    EMSBL.RequestSettings.request[0] = Id;
                    EMSBL.RequestSettings.request[1] = EMSBL.ApplicationSettings.lawnId;
                    EMSBL.RequestSettings.response = EMSBL.Helper.Manager("tblAccount", EMSBL.ActionType.Delete, EMSBL.RequestSettings.request, EMSBL.RequestType.Transaction);

                    // Response slot 0 equal to "1" means the delete succeeded. Slot 1 holds the
                    // message, which is shown in both cases.
                    if (EMSBL.RequestSettings.response[0].ToString() == "1")
                        MessageBox.Show(EMSBL.RequestSettings.response[1].ToString(), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        MessageBox.Show(EMSBL.RequestSettings.response[1].ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // A fresh Account form replaces this one after every delete attempt, so the
                    // list is always reloaded from the store.
                    CommonHelper.OpenForm(this, new Account());
                }
                else
                {
                    //-- Update
                    CommonHelper.OpenForm(this, new AddUpdateAccount("Update", Id));
                }
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            this.accountId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountName = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.delete = new System.Windows.Forms.DataGridViewLinkColumn();
            this.SuspendLayout();
            // 
            // accountId
            // 
            this.accountId.Name = "accountId";
            this.accountId.DataPropertyName = "accountId";
            this.accountId.Visible = false;
            // 
            // accountName
            // 
            this.accountName.DataPropertyName = "name";
            this.accountName.HeaderText = "Account Name";
            this.accountName.Name = "accountName";
            this.accountName.Width = 380;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.Width = 120;
            // 
            // delete
            // 
            this.delete.DataPropertyName = "Delete";
            this.delete.HeaderText = string.Empty;
            this.delete.Name = "Delete";
            this.delete.Width = 80;
            // 
            // dgvBase
            // 
            this.dgvBase.Columns.Add(this.accountId);
            this.dgvBase.Columns.Add(this.accountName);
            this.dgvBase.Columns.Add(this.Status);
            this.dgvBase.Columns.Add(this.delete);
            // Link colours are set once the column is in the grid: Mono's setters need the grid.
            this.accountName.LinkColor = Color.Maroon;
            this.accountName.ActiveLinkColor = Color.Maroon;
            this.delete.LinkColor = Color.Maroon;
            this.delete.ActiveLinkColor = Color.Maroon;
            // 
            // Account
            // 
            this.Name = "Account";
            this.Text = "Account";
            this.Load += new EventHandler(this.Account_Load);
            this.ResumeLayout(false);
            PerformLayout();

        }
    }
}
