/*
 * Lists purchase orders in the inherited grid and opens AddUpdatePurchaseOrder from it. The submit
 * button opens that form in Add mode with id -1. A click on a row's cell content opens it in
 * Update mode with the row's hidden id.
 */
namespace EMS
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class PurchaseOrder : GridViewForm
    {
        #region Variables

        private System.Windows.Forms.DataGridViewTextBoxColumn purchaseOrderId;
        private System.Windows.Forms.DataGridViewLinkColumn title;
        private System.Windows.Forms.DataGridViewTextBoxColumn dueDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateAdded;
        private System.ComponentModel.IContainer components = null;

        #endregion Variables

        public PurchaseOrder()
        {
            InitializeComponent();

            lblHeader.Text = "Purchase order";
        }

        #region Events

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            CommonHelper.OpenForm(this, new AddUpdatePurchaseOrder("Add", -1));
        }

        private void PurchaseOrder_Load(object sender, EventArgs e)
        {
            try
            {
                // The shared request array is replaced with six empty slots before
                // tblPurchaseOrder is loaded.
                EMSBL.RequestSettings.request = new object[6];
                EMSBL.RequestSettings.request[0] = null;
                EMSBL.RequestSettings.request[1] = null;
                EMSBL.RequestSettings.request[2] = null;
                EMSBL.RequestSettings.request[3] = null;
                EMSBL.RequestSettings.request[4] = null;
                EMSBL.RequestSettings.request[5] = null;
                EMSBL.Binder.BindGrid("tblPurchaseOrder", EMSBL.ActionType.Get, EMSBL.RequestSettings.request, ref this.dgvBase, "purchaseOrderId", false, true);
            }
            catch (System.Exception ex)
            {
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }
        }

        /// <summary>
        /// Header cells report row -1 and are ignored. A click on the content of any cell in a data
        /// row opens that row, not only a click on the title link.
        /// </summary>
        public void dgvLawn_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int rowIndex = e.RowIndex;
            if (rowIndex > -1)
            {
                int colIndex = e.ColumnIndex;
                // Cell 0 is the hidden purchaseOrderId column because it is added first.
                int id = Convert.ToInt32(this.dgvBase.Rows[rowIndex].Cells[0].Value);
                CommonHelper.OpenForm(this, new AddUpdatePurchaseOrder("Update", id));
            }
        }

        #endregion Events

        #region Initializer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the click handler and Load, then builds the columns and adds them to dgvBase in
        /// display order. The link colours are set after that, and the grid fills only when Load
        /// fires.
        /// </summary>
        public void InitializeComponent()
        {
            this.SuspendLayout();

            // grid events
            this.dgvBase.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvLawn_CellContentClick);

            this.purchaseOrderId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.purchaseOrderId.DataPropertyName = "purchaseOrderId";
            this.purchaseOrderId.ReadOnly = true;
            this.purchaseOrderId.Visible = false;
            this.title = new System.Windows.Forms.DataGridViewLinkColumn();
            this.title.HeaderText = "Title";
            this.title.DataPropertyName = "title";
            this.title.Name = "title";
            this.title.ReadOnly = true;
            this.title.Width = 400;
            this.dueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dueDate.HeaderText = "Due date";
            this.dueDate.Name = "dueDate";
            this.dueDate.DataPropertyName = "dueDate";
            this.dueDate.ReadOnly = true;
            this.dueDate.Width = 150;
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount.HeaderText = "Amount";
            this.amount.Name = "amount";
            this.amount.DataPropertyName = "amount";
            this.amount.ReadOnly = true;
            this.amount.Width = 100;
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status.HeaderText = "Status";
            this.status.Name = "status";
            this.status.DataPropertyName = "status";
            this.status.ReadOnly = true;
            this.status.Width = 100;
            this.dateAdded = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateAdded.HeaderText = "Date added";
            this.dateAdded.Name = "DateAdded";
            this.dateAdded.DataPropertyName = "DateAdded";
            this.dateAdded.ReadOnly = true;
            this.dateAdded.Width = 170;
            // 
            // dgvBase
            // 
            this.dgvBase.Columns.Add(this.purchaseOrderId);
            this.dgvBase.Columns.Add(this.title);
            this.dgvBase.Columns.Add(this.dueDate);
            this.dgvBase.Columns.Add(this.amount);
            this.dgvBase.Columns.Add(this.status);
            this.dgvBase.Columns.Add(this.dateAdded);
            // Link colours are set once the column is in the grid: Mono's setters need the grid.
            this.title.LinkColor = System.Drawing.Color.Maroon;
            this.title.ActiveLinkColor = System.Drawing.Color.Maroon;
            this.Name = "PurchaseOrder";
            this.Text = "Purchase Order";
            this.Load += new System.EventHandler(this.PurchaseOrder_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Initializer
    }
}
