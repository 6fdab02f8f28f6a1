namespace EMS
{
    partial class ValueAddedService
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        public void InitializeComponent()
        {
            this.valueAddedServiceId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewLinkColumn();
            this.basePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commission = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateAdded = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.delete = new System.Windows.Forms.DataGridViewLinkColumn();
            base.SuspendLayout();
            this.valueAddedServiceId.DataPropertyName = "valueAddedServiceId";
            this.valueAddedServiceId.Name = "valueAddedServiceId";
            this.valueAddedServiceId.ReadOnly = true;
            this.valueAddedServiceId.Visible = false;
            this.name.DataPropertyName = "name";
            this.name.HeaderText = "Service name";
            this.name.Name = "ServiceName";
            this.name.ReadOnly = true;
            this.name.Width = 250;
            this.basePrice.DataPropertyName = "basePrice";
            this.basePrice.HeaderText = "Base price";
            this.basePrice.Name = "basePrice";
            this.basePrice.ReadOnly = true;
            this.basePrice.Width = 120;
            this.commission.DataPropertyName = "commission";
            this.commission.HeaderText = "Commission";
            this.commission.Name = "commission";
            this.commission.ReadOnly = true;
            this.commission.Width = 150;
            this.extra.DataPropertyName = "extra";
            this.extra.HeaderText = "Extra";
            this.extra.Name = "extra";
            this.extra.ReadOnly = true;
            this.extra.Width = 100;
            this.totalPrice.DataPropertyName = "totalPrice";
            this.totalPrice.HeaderText = "Total price";
            this.totalPrice.Name = "totalPrice";
            this.totalPrice.ReadOnly = true;
            this.totalPrice.Width = 160;
            this.status.DataPropertyName = "status";
            this.status.HeaderText = "Status";
            this.status.Name = "status";
            this.status.Width = 80;
            this.status.ReadOnly = true;
            this.dateAdded.DataPropertyName = "dateAdded";
            this.dateAdded.HeaderText = "Date added";
            this.dateAdded.Name = "dateAdded";
            this.dateAdded.ReadOnly = true;
            this.dateAdded.Width = 200;
            this.delete.DataPropertyName = "Delete";
            this.delete.HeaderText = string.Empty;
            this.delete.Name = "Delete";
            this.delete.ReadOnly = true;
            this.delete.Width = 80;
            base.dgvBase.Columns.Add(this.valueAddedServiceId);
            base.dgvBase.Columns.Add(this.name);
            base.dgvBase.Columns.Add(this.basePrice);
            base.dgvBase.Columns.Add(this.commission);
            base.dgvBase.Columns.Add(this.extra);
            base.dgvBase.Columns.Add(this.totalPrice);
            base.dgvBase.Columns.Add(this.status);
            base.dgvBase.Columns.Add(this.dateAdded);
            base.dgvBase.Columns.Add(this.delete);
            // Link colours are set once the column is in the grid: Mono's setters need the grid.
            this.name.ActiveLinkColor = System.Drawing.Color.Maroon;
            this.name.LinkColor = System.Drawing.Color.Maroon;
            this.delete.ActiveLinkColor = System.Drawing.Color.Maroon;
            this.delete.LinkColor = System.Drawing.Color.Maroon;
            this.Name = "ValueAddedService";
            this.Text = "Value Added Service(s)";
            base.Load += new System.EventHandler(this.ValueAddedService_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        private System.Windows.Forms.DataGridViewTextBoxColumn valueAddedServiceId;
        private System.Windows.Forms.DataGridViewLinkColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn basePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn commission;
        private System.Windows.Forms.DataGridViewTextBoxColumn extra;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateAdded;
        private System.Windows.Forms.DataGridViewLinkColumn delete;
    }
}
