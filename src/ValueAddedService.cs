/*
 * Shows the current lawn's value added services in the inherited grid and routes user actions from
 * it. The add button opens the add form with an id of -1, a row's Delete link deletes that service
 * through a transaction request, and any other content click opens the update form for that row's
 * id. After a delete, a fresh instance of this form is opened, which rebinds the grid.
 */
using EMSBL;
using System;
using System.Windows.Forms;

namespace EMS
{
    public partial class ValueAddedService : GridViewForm
    {
        public ValueAddedService()
        {
            InitializeComponent();
            // These widths override the designer's 160 and 150, so they must come after
            // InitializeComponent has created the columns.
            totalPrice.Width = 115;
            commission.Width = 110;
            lblHeader.Text = "Value added service";
        }
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            CommonHelper.OpenForm(this, new EMS.AddUpdateValueAddedService("Add", -1));
        }
        private void ValueAddedService_Load(object sender, EventArgs e)
        {
            try {
                // The lawn id sits in the middle slot, so the grid only lists the current lawn's
                // services.
                RequestSettings.request = new object[] { null, ApplicationSettings.lawnId, null };
                Binder.BindGrid("tblValueAddedServices", ActionType.Get, RequestSettings.request, ref dgvBase, "valueAddedServiceId", false);
            } catch (Exception ex) {
                CommonHelper.OpenForm(this, new EMS.ErrorPage(ex));
            }
        }
        protected override void dgvBase_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int rowIndex = e.RowIndex;
            // Header clicks report a row index of -1 and are ignored.
            if (rowIndex > -1) {
                int columnIndex = e.ColumnIndex;
                string source = dgvBase.Columns[columnIndex].Name;
                // Column 0 is the hidden valueAddedServiceId column.
                int num = Convert.ToInt32(dgvBase.Rows[rowIndex].Cells[0].Value);
                // Only the Delete link column triggers deletion; every other clickable cell opens
                // the edit form, whatever its text reads.
                if (source.ToLower() == "delete") {
                    RequestSettings.request = new object[] { num, ApplicationSettings.lawnId };
                    RequestSettings.response = Helper.Manager("tblValueAddedServices", ActionType.Delete, RequestSettings.request, RequestType.Transaction);
                    // A first response value of "1" shows the returned message as information; any
                    // other value shows it as a warning.
                    if (RequestSettings.response[0].ToString() == "1") {
                        MessageBox.Show(RequestSettings.response[1].ToString(), "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    } else {
                        MessageBox.Show(RequestSettings.response[1].ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    CommonHelper.OpenForm(this, new ValueAddedService());
                } else {
                    CommonHelper.OpenForm(this, new EMS.AddUpdateValueAddedService("Update", num));
                }
            }
        }
    }
}
