using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace EMS
{
    public partial class Employee
    {
        private DataGridViewTextBoxColumn eId;
        private DataGridViewLinkColumn eName;
        private DataGridViewTextBoxColumn UserRoleName;
        private DataGridViewTextBoxColumn fatherName;
        private DataGridViewTextBoxColumn cell;
        private DataGridViewTextBoxColumn designation;
        private DataGridViewTextBoxColumn doj;
        private DataGridViewTextBoxColumn balance;
        private DataGridViewTextBoxColumn status;

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        public void InitializeComponent()
        {
            eId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            eName = new System.Windows.Forms.DataGridViewLinkColumn();
            UserRoleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            fatherName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cell = new System.Windows.Forms.DataGridViewTextBoxColumn();
            designation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            doj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            status = new System.Windows.Forms.DataGridViewTextBoxColumn();


            this.SuspendLayout();
            // 
            // eId
            // 
            eId.DataPropertyName = "eId";
            eId.Name = "eId";
            eId.ReadOnly = true;
            eId.Visible = false;
            // 
            // eName
            // 
            eName.DataPropertyName = "name";
            eName.HeaderText = "Name";
            eName.Name = "Name";
            eName.ReadOnly = true;
            eName.Width = 200;
            // 
            // UserRoleName
            // 
            UserRoleName.DataPropertyName = "UserRoleName";
            UserRoleName.HeaderText = "Role name";
            UserRoleName.Name = "UserRoleName";
            UserRoleName.ReadOnly = true;
            UserRoleName.Width = 120;
            // 
            // fatherName
            // 
            fatherName.DataPropertyName = "fatherName";
            fatherName.HeaderText = "Father name";
            fatherName.Name = "fatherName";
            fatherName.ReadOnly = true;
            fatherName.Width = 200;
            // 
            // cell
            // 
            cell.DataPropertyName = "cell1";
            cell.HeaderText = "Cell#";
            cell.Name = "cell";
            cell.ReadOnly = true;
            cell.Width = 120;
            // 
            // designation
            // 
            designation.Name = "designation";
            // 
            // doj
            // 
            doj.Name = "DOJ";
            // 
            // balance
            // 
            balance.Name = "Balance";
            // 
            // status
            // 
            status.Name = "Status";

            designation.DataPropertyName = "designation";
            designation.HeaderText = "Designation";
            designation.ReadOnly = true;
            designation.Width = 150;

            doj.DataPropertyName = "doj";
            doj.HeaderText = "DOJ";
            doj.ReadOnly = true;
            doj.Width = 120;

            balance.DataPropertyName = "balance";
            balance.HeaderText = "Balance";
            balance.ReadOnly = true;
            balance.Width = 80;

            status.DataPropertyName = "status";
            status.HeaderText = "Status";
            status.ReadOnly = true;
            status.Width = 80;

            // 
            // dgvBase
            // 
            this.dgvBase.Columns.Add(eId);
            this.dgvBase.Columns.Add(eName);
            this.dgvBase.Columns.Add(fatherName);
            this.dgvBase.Columns.Add(UserRoleName);
            this.dgvBase.Columns.Add(cell); 
            this.dgvBase.Columns.Add(designation);
            this.dgvBase.Columns.Add(doj);
            this.dgvBase.Columns.Add(balance);
            this.dgvBase.Columns.Add(status);
            // Link colours are set once the column is in the grid: Mono's setters need the grid.
            eName.ActiveLinkColor = System.Drawing.Color.Maroon;
            eName.LinkColor = System.Drawing.Color.Maroon;
            //
            // Employee
            // 
            this.Margin = new System.Windows.Forms.Padding(38, 23, 38, 23);
            this.Name = "Employee";
            this.Text = "Employee";
            this.Load += new System.EventHandler(this.Employee_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
