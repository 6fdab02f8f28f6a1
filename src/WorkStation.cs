/*
 * Lists the work stations by binding tblWorkStation to the inherited grid once, when the form
 * loads. The Submit button is hidden, and nothing here writes data back. A failed load opens an
 * ErrorPage.
 */
using System;
using System.Windows.Forms;

namespace EMS
{
    /// <summary>
    /// Lists the work stations and the lawns they serve. Work stations are added by the
    /// new-account registration, so this screen has no Add button.
    /// </summary>
    public class WorkStation : GridViewForm
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridViewTextBoxColumn workStationId;
        private DataGridViewTextBoxColumn stationName;
        private DataGridViewTextBoxColumn lawnName;
        private DataGridViewTextBoxColumn dateAdded;

        public WorkStation()
        {
            InitializeComponent();
            lblHeader.Text = "Work station";
            btnSubmit.Visible = false;
        }

        private void WorkStation_Load(object sender, EventArgs e)
        {
            try
            {
                // The request is a one-element array holding null. The grid is filled only in
                // Load, so it does not refresh while the form stays open.
                EMSBL.RequestSettings.request = new object[] { null };
                EMSBL.Binder.BindGrid("tblWorkStation", EMSBL.ActionType.Get, EMSBL.RequestSettings.request, ref dgvBase, "workStationId", false, false);
            }
            catch (Exception ex)
            {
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
        private void InitializeComponent()
        {
            this.workStationId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lawnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateAdded = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            this.workStationId.DataPropertyName = "workStationId";
            this.workStationId.Name = "workStationId";
            this.workStationId.Visible = false;
            this.stationName.DataPropertyName = "name";
            this.stationName.HeaderText = "Name";
            this.stationName.Name = "stationName";
            this.stationName.Width = 300;
            this.lawnName.DataPropertyName = "lawnName";
            this.lawnName.HeaderText = "Lawn";
            this.lawnName.Name = "lawnName";
            this.lawnName.Width = 300;
            this.dateAdded.DataPropertyName = "dateAdded";
            this.dateAdded.HeaderText = "Date added";
            this.dateAdded.Name = "dateAdded";
            this.dateAdded.Width = 200;
            this.dgvBase.Columns.Add(this.workStationId);
            this.dgvBase.Columns.Add(this.stationName);
            this.dgvBase.Columns.Add(this.lawnName);
            this.dgvBase.Columns.Add(this.dateAdded);
            this.Name = "WorkStation";
            this.Text = "Work station";
            this.Load += new System.EventHandler(this.WorkStation_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
