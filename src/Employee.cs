/*
 * Lists employees in the inherited dgvBase grid: the constructor adds the designer columns, the
 * Load handler fills them through EMSBL.Binder with a Get on tblEmployee keyed by eID, and submit
 * opens AddUpdateEmployee.
 */
using EMS.Presentation.Forms;
using System;
using System.Windows.Forms;

namespace EMS
{
    public partial class Employee : GridViewForm
    {
        public Employee()
        {
            // Must run first: it adds the grid columns and hooks Employee_Load.
            InitializeComponent();
            lblHeader.Text = "Employee";
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            CommonHelper.OpenForm(this, new AddUpdateEmployee("Add", "-1"));
        }

        private void Employee_Load(object sender, EventArgs e)
        {
            try
            {
                // Six null arguments for the Get request, kept in shared settings.
                EMSBL.RequestSettings.request = new object[] {null,null,null,
                   null,null,null};

                EMSBL.Binder.BindGrid("tblEmployee", EMSBL.ActionType.Get, EMSBL.RequestSettings.request,
                    ref dgvBase, "eID", false, false);
                dgvBase.Visible = true;
            }
            catch (Exception ex)
            {
                // Any exception from binding opens an ErrorPage, and the grid is not made visible.
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }
        }
    }
}
