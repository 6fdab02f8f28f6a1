/*
 * Lists the current lawn's daily expenses in a grid and a report, and lets users add, edit,
 * approve and delete them. On load the account combo is bound, role permissions are applied and
 * LoadGrid runs. Each filter event override calls LoadGrid, which builds a date range from the
 * selected filter tab, binds rows through EMSBL.Binder, rebuilds the report and totals Amount.
 * Adding runs ValidateForm, then AddExpense, then LoadGrid. Clicking a Description link opens the
 * update panel and fills it from a detail request; Update or Delete sends a transaction, then
 * closes the panel and reloads. All requests share the static EMSBL.RequestSettings.request and
 * response slots, so each array is assigned immediately before the call that reads it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace EMS
{
    /// <summary>
    /// dgvBase, lblHeader, tbFilter, the date pickers, cmbMonth, cmbYear, cmbEmployeeList, tbViews,
    /// lblTotal and rptViewer are not declared in this class and come from GridViewFilter, whose
    /// virtual filter handlers are overridden below.
    /// </summary>
    public class DailyExpenses : GridViewFilter
    {
        /// <summary>
        /// The columns are added in this order, and the click handler opens the edit panel when
        /// ColumnIndex is 2. Reordering these adds therefore changes which column opens it.
        /// </summary>
        public DailyExpenses()
        {
            InitializeComponent();
            lblHeader.Text = "Daily expenses";
            dgvBase.Columns.Add(expensesId);
            dgvBase.Columns.Add(Date);
            dgvBase.Columns.Add(Description);
            dgvBase.Columns.Add(Amount);
            dgvBase.Columns.Add(AccountName);
            dgvBase.Columns.Add(EmployeeName);
            dgvBase.Columns.Add(DateAdded);
            // Link colours are set once the column is in the grid: Mono's setters need the grid.
            Description.ActiveLinkColor = Color.Maroon;
            Description.LinkColor = Color.Maroon;
            Description.VisitedLinkColor = Color.Maroon;
        }

        /// <summary>
        /// Holds the form's BackColor while the update panel is open. OpenPopup saves it and
        /// ClosePopup puts it back.
        /// </summary>
        Color m_DefaultColor;
        /// <summary>
        /// The account combo is bound before the grid loads. SetPermission then locks the popup's
        /// employee combo for the restricted role.
        /// </summary>
        private void DailyExpenses_Load(object sender, EventArgs e)
        {
            LoadPreRequisites();
            SetPermission();
            LoadGrid();
            txtItemName.Focus();
        }

        /// <summary>
        /// The combo's DataSource is cleared before BindCombo rebinds it. Selecting "0" afterwards
        /// leaves no real account chosen, and ValidateForm treats "0" as nothing selected.
        /// </summary>
        private void LoadPreRequisites()
        {
            //Account Name combobox loading
            EMSBL.RequestSettings.request = new object[] { null, EMSBL.ApplicationSettings.lawnId, true };
            cmbAccountName.DataSource = null;
            EMSBL.Binder.BindCombo("tblAccount", EMSBL.ActionType.Get, EMSBL.RequestSettings.request, ref cmbAccountName, "name", "accountId", true);
            cmbAccountName.SelectedValue = "0";
        }

        /// <summary>
        /// For this role the update panel's "By Employee" combo is disabled, so an edit keeps the
        /// employee loaded from the detail row. Nothing in this class enables it again.
        /// </summary>
        private void SetPermission()
        {
            if (EMSBL.ApplicationSettings.UserRoleID == (int)EMSBL.Employees.Cashoiercum_Receptionist_Admin)
            {
                pnlComboEmplyeeList.Enabled = false;
            }
        }

        /// <summary>
        /// Any exception while building the range, binding or totalling is caught at the end and
        /// shown on an ErrorPage. The grid and total have already been reset by then.
        /// </summary>
        private void LoadGrid()
        {
            try
            {
                int month, year;
                DateTime fromDate = DateTime.Now;
                DateTime toDate = DateTime.Now;

                // Tab 0 filters by month and year. For month 2 of a leap year, the range runs from
                // day 1 at 00:00:00 to day 29 at 23:59:59 via DaysInMonth. Tab 1 covers one whole
                // day, and tab 2 runs from the start of the From day to the end of the To day. Any
                // other index leaves both bounds at the same current instant.
                if (tbFilter.SelectedIndex == 0)
                {
                    // cmbMonth items must be System.Web.UI.WebControls.ListItem objects, and their
                    // Value holds the month number. Any other item type fails this cast and ends
                    // in the catch.
                    month = Convert.ToInt32(((System.Web.UI.WebControls.ListItem)cmbMonth.SelectedItem).Value);
                    year = Convert.ToInt32(cmbYear.Text);
                    fromDate = new DateTime(year, month, 1, 0, 0, 0);
                    toDate = new DateTime(year, month, DateTime.DaysInMonth(year, month), 23, 59, 59);
                }
                else if (tbFilter.SelectedIndex == 1)
                {
                    dtFrom.Focus();
                    DateTime dt = Convert.ToDateTime(dtSpecific.Text);
                    DateTime dt1 = Convert.ToDateTime(dtSpecific.Text);
                    fromDate = new DateTime(dt.Year, dt.Month, dt.Day, 0, 0, 0);
                    toDate = new DateTime(dt1.Year, dt1.Month, dt1.Day, 23, 59, 59);
                }
                else if (tbFilter.SelectedIndex == 2)
                {
                    dtFrom.Focus();
                    DateTime fDate = Convert.ToDateTime(dtFrom.Text);
                    DateTime tDate = Convert.ToDateTime(dtTo.Text);
                    fromDate = new DateTime(fDate.Year, fDate.Month, fDate.Day, 0, 0, 0);
                    toDate = new DateTime(tDate.Year, tDate.Month, tDate.Day, 23, 59, 59);
                }

                //Request Sattings
                EMSBL.RequestSettings.request = new object[] {
                    EMSBL.ApplicationSettings.lawnId, Convert.ToInt32(cmbEmployeeList.SelectedValue), null, fromDate, toDate, null
                 };
                // Clearing the grid and setting the total to "0" first means a bind that returns
                // nothing leaves an empty grid and a zero total, not the previous figures.
                dgvBase.DataSource = null;
                lblTotal.Text = "0";
                EMSBL.Binder.BindGrid("tblDailyExpenses", EMSBL.ActionType.Get, EMSBL.RequestSettings.request, ref dgvBase, null, false, false);
                // The report being replaced is released, so reloads leave no open report behind.
                (rptViewer.ReportSource as CrystalDecisions.CrystalReports.Engine.ReportDocument)?.Dispose();
                rptViewer.ReportSource = null;
                rptViewer.RefreshReport();

                // Totals and the report are built only when the bind produced a source. The cast
                // below expects BindGrid to have set a DataView.
                if (dgvBase.DataSource != null)
                {

                    DataTable dt = ((DataView)dgvBase.DataSource).ToTable();

                    // Report failures are swallowed, so a broken report never stops the grid total
                    // from being shown.
                    try
                    {
                        rptDailyExpenses rptObj = new rptDailyExpenses();
                        rptObj.SetDataSource(dt.DefaultView);
                        rptViewer.ReportSource = rptObj;
                        rptViewer.RefreshReport();
                    }
                    catch (Exception)
                    {
                    }
                    // Convert.ToInt32 rounds the summed value to the nearest integer, with halves
                    // going to even, so 1500.5 becomes 1500. The "n0" format then adds group
                    // separators, for example 12345 shows as 12,345 under an English culture.
                    Int32 total = Convert.ToInt32(dt.Compute("sum(Amount)", string.Empty));
                    dt.Dispose();
                    dt = null;
                    lblTotal.Text = string.Format("{0:n0}", total); ;
                }
            }
            catch (Exception ex)
            {
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }
        }
        #region "Filter"
        /// <summary>
        /// Every filter control change reloads the whole grid and report. The KeyUp handlers run on
        /// each key release, so typing into a picker sends one query per key.
        /// </summary>
        protected override void dtSpecific_CloseUp(object sender, EventArgs e)
        {
            LoadGrid();
        }

        protected override void dtSpecific_KeyUp(object sender, KeyEventArgs e)
        {
            LoadGrid();
        }

        protected override void tbFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }
        protected override void dtFrom_CloseUp(object sender, EventArgs e)
        {
            LoadGrid();
        }

        protected override void dtFrom_KeyUp(object sender, EventArgs e)
        {
            LoadGrid();
        }

        protected override void dtTo_CloseUp(object sender, EventArgs e)
        {
            LoadGrid();
        }

        protected override void dtTo_KeyUp(object sender, EventArgs e)
        {
            LoadGrid();
        }


        protected override void cmbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        protected override void cmbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }
        /// <summary>
        /// Changing the employee filter reloads the grid and also sets the employee that
        /// AddExpense, btnUpdate_Click and btnDelete_Click send.
        /// </summary>
        protected override void cmbEmployeeList_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        #endregion
        #region "Insert Daily Expenses"

        /// <summary>
        /// After CheckAndSetAmount, the round trip through Convert.ToInt32 removes leading zeros,
        /// so "007" is rewritten as "7". The text must therefore be an integer at this point.
        /// MaxLength 6 keeps it well inside Int32.
        /// </summary>
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            EMSBL.Helper.CheckAndSetAmount(ref txtAmount);
            txtAmount.Text = Convert.ToInt32(txtAmount.Text).ToString();
        }

        /// <summary>
        /// The booking id gets the same integer normalisation as the amount.
        /// </summary>
        private void txtBookingId_TextChanged(object sender, EventArgs e)
        {
            EMSBL.Helper.CheckAndSetAmount(ref txtBookingId);
            txtBookingId.Text = Convert.ToInt32(txtBookingId.Text).ToString();
        }

        /// <summary>
        /// btnAddExpense is the form's AcceptButton, so Enter also lands here. LoadGrid runs after
        /// AddExpense whether or not the add succeeded.
        /// </summary>
        private void btnAddExpense_Click(object sender, EventArgs e)
        {
            if (ValidateForm())
            {
                AddExpense();
                LoadGrid();
                txtItemName.Focus();
            }
        }

        /// <summary>
        /// The request is positional, so the order of values must match what the tblDailyExpenses
        /// Add action expects. A blank or "0" booking id is sent as null. An unbound nested
        /// employee combo gives 0, because Convert.ToInt32 of null is 0. The date goes through
        /// Convert.ToDateTime and back to a string in the current culture.
        /// </summary>
        private void AddExpense()
        {
            try
            {
                EMSBL.RequestSettings.request = new object[]
                {
                    EMSBL.ApplicationSettings.lawnId, Convert.ToInt32(cmbEmployeeList.SelectedValue),
                    Convert.ToInt32(cmbAccountName.SelectedValue),
                        (string.IsNullOrEmpty(txtBookingId.Text.Trim()) || txtBookingId.Text=="0")?null:txtBookingId.Text,
                        Convert.ToInt32(cmbNestedEmployee.SelectedValue), Convert.ToDateTime(DtDate.Text).ToString(),
                        txtItemName.Text,txtAmount.Text, false, null, EMSBL.Helper.GetDateTime(), null
                };
                EMSBL.RequestSettings.response = EMSBL.Helper.Manager("tblDailyExpenses", EMSBL.ActionType.Add, EMSBL.RequestSettings.request, EMSBL.RequestType.Transaction);

                // A response[0] of "1" means success, and response[1] carries the message in both
                // cases. The form is reset only on success, so rejected input stays in place for
                // correction.
                if (EMSBL.RequestSettings.response[0].ToString() == "1")
                {
                    MessageBox.Show(EMSBL.RequestSettings.response[1].ToString(),
                                    "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    resetFrom();
                }
                else
                {
                    MessageBox.Show(EMSBL.RequestSettings.response[1].ToString(),
                           "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }
        }

        /// <summary>
        /// Only the description, amount and booking id are cleared, so the date, account and
        /// employee carry over to the next entry. An amount of "0" fails ValidateForm until a new
        /// amount is typed.
        /// </summary>
        private void resetFrom()
        {
            txtItemName.Text = string.Empty;
            txtAmount.Text = "0";
            txtBookingId.Text = string.Empty;
            txtItemName.Focus();
        }

        /// <summary>
        /// The checks run in a fixed order, and the first failure shows a message, focuses its
        /// control and returns false. The account rules match on the lower-cased account name. A
        /// name containing "staff" requires a nested employee and wins over "refund", which
        /// requires a non-zero booking id.
        /// </summary>
        private bool ValidateForm()
        {
            if (string.IsNullOrEmpty(txtItemName.Text))
            {
                MessageBox.Show("Kindly enter expense Description", "Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtItemName.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(txtAmount.Text) || txtAmount.Text == "0")
            {
                MessageBox.Show("Kindly enter expense Amount", "Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtAmount.Focus();
                return false;
            }
            else if (cmbAccountName.SelectedValue == null || cmbAccountName.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Kindly select Account", "Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbAccountName.Focus();
                return false;
            }
            else if (cmbEmployeeList.SelectedValue == null || cmbEmployeeList.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Kindly select Employee name from the list", "Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbEmployeeList.Focus();
                return false;
            }
            else
            {
                if (cmbAccountName.Text.ToLower().Contains("staff"))
                {
                    if (cmbNestedEmployee.SelectedValue == null || cmbNestedEmployee.SelectedValue.ToString() == "0")
                    {
                        MessageBox.Show("Kindly select Employee name from the list", "Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        cmbNestedEmployee.Focus();
                        return false;
                    }
                }
                else if (cmbAccountName.Text.ToLower().Contains("refund"))
                {
                    if (string.IsNullOrEmpty(txtBookingId.Text) || txtBookingId.Text == "0")
                    {
                        MessageBox.Show("Kindly enter Booking ID", "Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        txtBookingId.Focus();
                        return false;
                    }
                }
                return true;
            }
        }



        #endregion

        #region "Update/Delete Daily Expenses"

        /// <summary>
        /// Only content clicks in column 2 (Description) on data rows open the panel; RowIndex -1
        /// is the header. The staff and refund controls are hidden and reset before OpenPopup
        /// rebinds the combos.
        /// </summary>
        protected override void dgvBase_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                try
                {
                    //Hide Panels
                    PnlcmbToEmployee.Visible = false;
                    pnllblEmployeeName.Visible = false;
                    PnlcmbToEmployee.DataSource = null;
                    PnltxtBookingId.Visible = false;
                    // Cleared, so an earlier refund's booking id is not saved onto this expense.
                    PnltxtBookingId.Text = string.Empty;

                    OpenPopup();
                    int rowindex = e.RowIndex;
                    // The expense id comes from the hidden expensesId column. It is parked in
                    // lblExpenseID, which btnUpdate_Click and btnDelete_Click parse back.
                    int expenseId = Convert.ToInt32(dgvBase.Rows[rowindex].Cells["expensesId"].Value);
                    lblExpenseID.Text = expenseId.ToString();
                    EMSBL.RequestSettings.request = new object[] { expenseId, EMSBL.ApplicationSettings.lawnId };
                    EMSBL.RequestSettings.response = EMSBL.Helper.Manager("tblDailyExpenseDetail", EMSBL.ActionType.Get, EMSBL.RequestSettings.request, EMSBL.RequestType.Transaction);
                    if (EMSBL.RequestSettings.response[0].ToString() == "1")
                    {
                        // Only the first row of the first table in response[2] is read. The
                        // request arrays for this detail lookup and the other calls are
                        // positional.
                        DataSet ds = (DataSet)EMSBL.RequestSettings.response[2];
                        pnlLblLawnName.Text = ds.Tables[0].Rows[0]["lawnName"] == null ? string.Empty : ds.Tables[0].Rows[0]["lawnName"].ToString();
                        PnlDtExpense.Text = ds.Tables[0].Rows[0]["Date"] == null ? string.Empty : ds.Tables[0].Rows[0]["Date"].ToString();
                        pnlTxtItem.Text = ds.Tables[0].Rows[0]["Description"] == null ? string.Empty : ds.Tables[0].Rows[0]["Description"].ToString();
                        pnlTxtAmount.Text = ds.Tables[0].Rows[0]["Amount"] == null ? string.Empty :
                            Convert.ToInt32(ds.Tables[0].Rows[0]["Amount"]).ToString();
                        // Setting the account raises pnlCmbAccountList_SelectedIndexChanged, which
                        // sets up the staff or refund controls. That is why this happens before
                        // the Text tests below read the loaded account's name.
                        pnlCmbAccountList.SelectedValue = ds.Tables[0].Rows[0]["AccountID"] == null ? string.Empty :
                            Convert.ToInt32(ds.Tables[0].Rows[0]["AccountID"]).ToString();
                        pnlComboEmplyeeList.SelectedValue = ds.Tables[0].Rows[0]["eID"] == null ? string.Empty :
                            Convert.ToInt32(ds.Tables[0].Rows[0]["eID"]).ToString();
                        lblEntryDateTime.Text = ds.Tables[0].Rows[0]["DateAdded"] == null ? string.Empty : ds.Tables[0].Rows[0]["DateAdded"].ToString();
                        lblLastUpdated.Text = ds.Tables[0].Rows[0]["DateUpdated"] == null ? string.Empty : ds.Tables[0].Rows[0]["DateUpdated"].ToString();

                        chkpnlApproved.Checked = ds.Tables[0].Rows[0]["Approved"] != null && Convert.ToBoolean(ds.Tables[0].Rows[0]["Approved"]) == true;

                        if (pnlCmbAccountList.Text.ToLower().Contains("staff"))
                        {
                            PnlcmbToEmployee.Visible = true;
                            pnllblEmployeeName.Visible = true;
                            pnllblEmployeeName.Text = "Select employee";
                            // The employee combo is rebound here with this request and a false
                            // last flag, replacing the binding made by the account change handler.
                            // The stored ToEid can then be selected in it.
                            EMSBL.RequestSettings.request = new object[] { null, EMSBL.ApplicationSettings.lawnId, null, null, null, null };
                            PnlcmbToEmployee.DataSource = null;
                            EMSBL.Binder.BindCombo("tblEmployee", EMSBL.ActionType.Get, EMSBL.RequestSettings.request, ref PnlcmbToEmployee, "Name", "eID", false);
                            PnlcmbToEmployee.SelectedValue = ds.Tables[0].Rows[0]["ToEid"] == null ? "0"
                                : Convert.ToInt32(ds.Tables[0].Rows[0]["ToEid"]).ToString();
                        }
                        else if (pnlCmbAccountList.Text.ToLower().Contains("refund"))
                        {
                            // For refund accounts the stored booking id is shown in the panel's
                            // textbox. btnUpdate_Click later sends it back.
                            pnllblEmployeeName.Text = "Booking ID:";
                            PnltxtBookingId.Text = ds.Tables[0].Rows[0]["BookingID"] == null ? string.Empty : ds.Tables[0].Rows[0]["BookingID"].ToString();
                            PnltxtBookingId.Visible = true;
                        }
                    }
                    else
                    {
                        // When the detail lookup fails, the message is shown and the Account form
                        // is opened through CommonHelper.
                        MessageBox.Show(EMSBL.RequestSettings.response[1].ToString(),
                         "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        CommonHelper.OpenForm(this, new Account());
                        return;
                    }
                }
                catch (Exception ex)
                {
                    CommonHelper.OpenForm(this, new ErrorPage(ex));
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ClosePopup();
        }

        /// <summary>
        /// Undoes OpenPopup. It re-enables the insert panel and tabs, hides the update panel and
        /// restores the saved colour.
        /// </summary>
        private void ClosePopup()
        {
            pnlInsertExpense.Enabled = true;
            tbFilter.Enabled = true;
            tbViews.Enabled = true;
            pnlUpdateExpense.Visible = false;
            this.BackColor = m_DefaultColor;
        }
        /// <summary>
        /// The current BackColor is saved before it is replaced, so ClosePopup can restore it.
        /// Disabling the insert panel and tabs stops add and filter actions, and the grid reloads
        /// they trigger, while an expense is being edited. The panel is always placed at (200,150),
        /// which overrides its designer location.
        /// </summary>
        private void OpenPopup()
        {
            m_DefaultColor = this.BackColor;
            this.BackColor = Color.WhiteSmoke;
            pnlUpdateExpense.Location = new Point(200, 150);
            pnlUpdateExpense.Visible = true;
            PnltxtBookingId.Visible = false;
            pnlInsertExpense.Enabled = false;
            tbFilter.Enabled = false;
            tbViews.Enabled = false;

            PnlcmbToEmployee.Visible = false;
            pnllblEmployeeName.Visible = false;

            //Account Name combobox loading
            EMSBL.RequestSettings.request = new object[] { null, EMSBL.ApplicationSettings.lawnId, true };
            pnlCmbAccountList.DataSource = null;
            EMSBL.Binder.BindCombo("tblAccount", EMSBL.ActionType.Get, EMSBL.RequestSettings.request, ref pnlCmbAccountList, "name", "accountId", true);

            //Employee name combobox loading
            EMSBL.RequestSettings.request = new object[] {
                      null, EMSBL.ApplicationSettings.UserRoleID == (int)EMSBL.Employees.Admin ? null : (int?)EMSBL.ApplicationSettings.lawnId
                     , null, null, true, true };
            pnlComboEmplyeeList.DataSource = null;
            EMSBL.Binder.BindCombo("tblEmployee", EMSBL.ActionType.Get, EMSBL.RequestSettings.request, ref pnlComboEmplyeeList, "Name", "eID", false);

            // Reapplied after the employee combo is rebound, so the restricted role still cannot
            // change it.
            SetPermission();

        }

        /// <summary>
        /// Same integer normalisation as txtAmount, applied to the panel's amount.
        /// </summary>
        private void pnlTxtAmount_TextChanged(object sender, EventArgs e)
        {
            EMSBL.Helper.CheckAndSetAmount(ref pnlTxtAmount);
            pnlTxtAmount.Text = Convert.ToInt32(pnlTxtAmount.Text).ToString();
        }
        /// <summary>
        /// The checks run in order and stop at the first failure: the main form's employee filter,
        /// then the panel's employee, then the account, then the staff or refund extra. Once they
        /// pass, the update is sent, and the panel closes and the grid reloads whatever the
        /// response.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (cmbEmployeeList.SelectedValue == null || cmbEmployeeList.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Kindly select Employee name from the list", "Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbEmployeeList.Focus();
            }
            else if (pnlComboEmplyeeList.SelectedValue == null || pnlComboEmplyeeList.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Kindly select Employee name from the list", "Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                pnlComboEmplyeeList.Focus();
                return;
            }
            else if (pnlCmbAccountList.SelectedValue == null || pnlCmbAccountList.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Kindly select Account name from the list", "Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                pnlCmbAccountList.Focus();
                return;
            }
            else
            {
                if (pnlCmbAccountList.Text.ToLower().Contains("staff"))
                {
                    if (PnlcmbToEmployee.SelectedValue == null || PnlcmbToEmployee.SelectedValue.ToString() == "0")
                    {
                        MessageBox.Show("Kindly select Employee name from the list", "Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        PnlcmbToEmployee.Focus();
                        return;
                    }
                }
                else if (pnlCmbAccountList.Text.ToLower().Contains("refund"))
                {
                    if (string.IsNullOrEmpty(PnltxtBookingId.Text) || PnltxtBookingId.Text == "0")
                    {
                        MessageBox.Show("Kindly enter Booking ID", "Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        PnltxtBookingId.Focus();
                        return;
                    }
                }

                // Positional update request. It contains the id from lblExpenseID, the approved
                // flag, and a ToEid of 0 when the staff combo is unbound (Convert.ToInt32 of
                // null). A blank booking id is sent as null.
                EMSBL.RequestSettings.request = new object[]
                {
                    Convert.ToInt32(lblExpenseID.Text), EMSBL.ApplicationSettings.lawnId, Convert.ToInt32(pnlComboEmplyeeList.SelectedValue),
                    Convert.ToInt32(pnlCmbAccountList.SelectedValue),
                    Convert.ToDateTime(PnlDtExpense.Text).ToString(),
                    pnlTxtItem.Text,pnlTxtAmount.Text, chkpnlApproved.Checked,
                    EMSBL.Helper.GetDateTime(),Convert.ToInt32(PnlcmbToEmployee.SelectedValue),
                    PnltxtBookingId.Text.Trim().Length == 0 ? null : PnltxtBookingId.Text
                };
                EMSBL.RequestSettings.response = EMSBL.Helper.Manager("tblDailyExpenses", EMSBL.ActionType.Update, EMSBL.RequestSettings.request, EMSBL.RequestType.Transaction);
                if (EMSBL.RequestSettings.response[0].ToString() == "1")
                {
                    MessageBox.Show(EMSBL.RequestSettings.response[1].ToString(),
                                    "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(EMSBL.RequestSettings.response[1].ToString(),
                           "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                ClosePopup();
                LoadGrid();
            }
        }

        /// <summary>
        /// Deletion needs an employee chosen in the main filter, because that id and the current
        /// time are sent with the request. Answering No leaves the panel open and sends nothing.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {

            if (cmbEmployeeList.SelectedValue == null || cmbEmployeeList.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Kindly select Employee name from the list", "Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbEmployeeList.Focus();
                return;
            }

            DialogResult dialogResult = MessageBox.Show("Are you sure, You would like to Delete this expense?", "Confirm Delete", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                EMSBL.RequestSettings.request = new object[]
                {
                    Convert.ToInt32(lblExpenseID.Text), EMSBL.ApplicationSettings.lawnId, Convert.ToInt32(cmbEmployeeList.SelectedValue),
                    EMSBL.Helper.GetDateTime()
                 };
                EMSBL.RequestSettings.response = EMSBL.Helper.Manager("tblDailyExpenses", EMSBL.ActionType.Delete, EMSBL.RequestSettings.request, EMSBL.RequestType.Transaction);
                if (EMSBL.RequestSettings.response[0].ToString() == "1")
                {
                    MessageBox.Show(EMSBL.RequestSettings.response[1].ToString(),
                                    "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(EMSBL.RequestSettings.response[1].ToString(),
                           "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                ClosePopup();
                LoadGrid();
            }
        }
        #endregion

        /// <summary>
        /// Hiding and clearing both extra inputs first means switching accounts never carries a
        /// booking id or nested employee over. The booking textbox and the employee combo sit at
        /// almost the same spot, and only one is shown at a time. Staff accounts bind the nested
        /// employee combo; refund accounts show the booking textbox.
        /// </summary>
        private void cmbAccountName_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtBookingId.Visible = false;
            lblNestedText.Visible = false;
            cmbNestedEmployee.Visible = false;
            cmbNestedEmployee.DataSource = null;
            txtBookingId.Text = string.Empty;

            if (cmbAccountName.Text.ToLower().Contains("staff"))
            {
                lblNestedText.Visible = true;
                cmbNestedEmployee.Visible = true;
                lblNestedText.Text = "Select employee";
                EMSBL.RequestSettings.request = new object[] { null, EMSBL.ApplicationSettings.lawnId, null, null, true, null };
                cmbNestedEmployee.DataSource = null;
                EMSBL.Binder.BindCombo("tblEmployee", EMSBL.ActionType.Get, EMSBL.RequestSettings.request, ref cmbNestedEmployee, "Name", "eID", true);
            }
            else if (cmbAccountName.Text.ToLower().Contains("refund"))
            {
                lblNestedText.Visible = true;
                txtBookingId.Visible = true;
                lblNestedText.Text = "Enter Booking ID";
            }
        }

        /// <summary>
        /// Same integer normalisation for the panel's booking id.
        /// </summary>
        private void PnltxtBookingId_TextChanged(object sender, EventArgs e)
        {
            EMSBL.Helper.CheckAndSetAmount(ref PnltxtBookingId);
            PnltxtBookingId.Text = Convert.ToInt32(PnltxtBookingId.Text).ToString();
        }

        /// <summary>
        /// Mirrors cmbAccountName_SelectedIndexChanged for the update panel, but it does not clear
        /// the booking id text. dgvBase_CellContentClick clears that before opening.
        /// </summary>
        private void pnlCmbAccountList_SelectedIndexChanged(object sender, EventArgs e)
        {
            PnltxtBookingId.Visible = false;
            pnllblEmployeeName.Visible = false;
            PnlcmbToEmployee.Visible = false;

            if (pnlCmbAccountList.Text.ToLower().Contains("staff"))
            {
                pnllblEmployeeName.Visible = true;
                PnlcmbToEmployee.Visible = true;
                pnllblEmployeeName.Text = "Select employee";

                EMSBL.RequestSettings.request = new object[] { null, EMSBL.ApplicationSettings.lawnId, null, null, true, null };
                PnlcmbToEmployee.DataSource = null;
                EMSBL.Binder.BindCombo("tblEmployee", EMSBL.ActionType.Get, EMSBL.RequestSettings.request, ref PnlcmbToEmployee, "Name", "eID", true);
            }
            else if (pnlCmbAccountList.Text.ToLower().Contains("refund"))
            {
                pnllblEmployeeName.Visible = true;
                PnltxtBookingId.Visible = true;
                pnllblEmployeeName.Text = "Enter Booking ID";
            }
        }
        #region "Designer"        
        /// <summary>
        /// Dispose only disposes this container when it is not null.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Hidden column that carries each row's id for the click handler.
        /// </summary>
        private DataGridViewTextBoxColumn expensesId;
        private DataGridViewTextBoxColumn Date;
        /// <summary>
        /// The only link column. Its cells are what dgvBase_CellContentClick responds to.
        /// </summary>
        private DataGridViewLinkColumn Description;
        private DataGridViewTextBoxColumn Amount;
        private DataGridViewTextBoxColumn AccountName;
        private DataGridViewTextBoxColumn EmployeeName;
        private DataGridViewTextBoxColumn DateAdded;
        private GroupBox pnlInsertExpense;
        private Label lblNestedText;
        private TextBox txtBookingId;
        private ComboBox cmbNestedEmployee;
        private ComboBox cmbAccountName;
        private Button btnAddExpense;
        private DateTimePicker DtDate;
        private TextBox txtAmount;
        private Label label33;
        private Label label22;
        private Label label111;
        private TextBox txtItemName;
        private Label lblLawnName;
        private GroupBox pnlUpdateExpense;
        private Button btnDelete;
        private Button btnCancel;
        private Button btnUpdate;
        private Label label10;
        private CheckBox chkpnlApproved;
        private ComboBox PnlcmbToEmployee;
        private Label pnllblEmployeeName;
        private TextBox PnltxtBookingId;
        private Label pnlLblLawnName;
        private Label label11;
        private ComboBox pnlComboEmplyeeList;
        private ComboBox pnlCmbAccountList;
        private DateTimePicker PnlDtExpense;
        private Label label12;
        private Label label13;
        private Label label14;
        private TextBox pnlTxtAmount;
        private Label label15;
        private Label label16;
        private TextBox pnlTxtItem;
        /// <summary>
        /// Holds the id of the expense being edited. Update and Delete parse it back with
        /// Convert.ToInt32.
        /// </summary>
        private Label lblExpenseID;
        private Label label44;
        private Label lblLastUpdated;
        private Label lblEntryDateTime;
        private Label label9;
        private Label label8;

        /// <summary>
        /// The components container, when present, is disposed before the base class disposes
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both group boxes and the grid columns and wires every event handler used above,
        /// including the form's Load handler. The two SetChildIndex calls end with pnlInsertExpense
        /// frontmost and pnlUpdateExpense next. The update panel starts hidden.
        /// </summary>
        public void InitializeComponent()
        {
            expensesId = new DataGridViewTextBoxColumn();
            Date = new DataGridViewTextBoxColumn();
            Description = new DataGridViewLinkColumn();
            Amount = new DataGridViewTextBoxColumn();
            AccountName = new DataGridViewTextBoxColumn();
            EmployeeName = new DataGridViewTextBoxColumn();
            DateAdded = new DataGridViewTextBoxColumn();
            pnlInsertExpense = new GroupBox();
            lblNestedText = new Label();
            txtBookingId = new TextBox();
            cmbNestedEmployee = new ComboBox();
            cmbAccountName = new ComboBox();
            btnAddExpense = new Button();
            DtDate = new DateTimePicker();
            txtAmount = new TextBox();
            label33 = new Label();
            label22 = new Label();
            label111 = new Label();
            txtItemName = new TextBox();
            lblLawnName = new Label();
            pnlUpdateExpense = new GroupBox();
            lblLastUpdated = new Label();
            lblEntryDateTime = new Label();
            label9 = new Label();
            label8 = new Label();
            lblExpenseID = new Label();
            label44 = new Label();
            btnDelete = new Button();
            btnCancel = new Button();
            btnUpdate = new Button();
            label10 = new Label();
            chkpnlApproved = new CheckBox();
            PnlcmbToEmployee = new ComboBox();
            pnllblEmployeeName = new Label();
            PnltxtBookingId = new TextBox();
            pnlLblLawnName = new Label();
            label11 = new Label();
            pnlComboEmplyeeList = new ComboBox();
            pnlCmbAccountList = new ComboBox();
            PnlDtExpense = new DateTimePicker();
            label12 = new Label();
            label13 = new Label();
            label14 = new Label();
            pnlTxtAmount = new TextBox();
            label15 = new Label();
            label16 = new Label();
            pnlTxtItem = new TextBox();
            pnlInsertExpense.SuspendLayout();
            pnlUpdateExpense.SuspendLayout();
            SuspendLayout();
            // expensesId
            expensesId.DataPropertyName = "expensesId";
            expensesId.HeaderText = "expensesId";
            expensesId.Name = "expensesId";
            expensesId.Visible = false;
            expensesId.Width = 5;
            // Date
            Date.DataPropertyName = "Date";
            Date.HeaderText = "Date";
            Date.Name = "Date";
            Date.ReadOnly = true;
            Date.Width = 150;
            Date.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Description
            Description.DataPropertyName = "Description";
            Description.HeaderText = "Description";
            Description.Name = "Description";
            Description.ReadOnly = true;
            Description.Width = 500;
            // Amount
            Amount.DataPropertyName = "Amount";
            Amount.HeaderText = "Amount";
            Amount.Name = "Amount";
            Amount.ReadOnly = true;
            Amount.Width = 100;
            Amount.CellTemplate.Style.Format = "N0";
            Amount.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // AccountName
            AccountName.DataPropertyName = "AccountName";
            AccountName.HeaderText = "Account name";
            AccountName.Name = "AccountName";
            AccountName.ReadOnly = true;
            AccountName.Width = 160;
            // EmployeeName
            EmployeeName.DataPropertyName = "EmployeeName";
            EmployeeName.HeaderText = "Added by";
            EmployeeName.Name = "EmployeeName";
            EmployeeName.ReadOnly = true;
            EmployeeName.Width = 160;
            // DateAdded
            DateAdded.DataPropertyName = "DateAdded";
            DateAdded.HeaderText = "Entry date & time";
            DateAdded.Name = "DateAdded";
            DateAdded.ReadOnly = true;
            DateAdded.Width = 200;
            DateAdded.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // pnlInsertExpense
            pnlInsertExpense.Controls.Add(lblNestedText);
            pnlInsertExpense.Controls.Add(txtBookingId);
            pnlInsertExpense.Controls.Add(cmbNestedEmployee);
            pnlInsertExpense.Controls.Add(cmbAccountName);
            pnlInsertExpense.Controls.Add(btnAddExpense);
            pnlInsertExpense.Controls.Add(DtDate);
            pnlInsertExpense.Controls.Add(txtAmount);
            pnlInsertExpense.Controls.Add(label33);
            pnlInsertExpense.Controls.Add(label22);
            pnlInsertExpense.Controls.Add(label111);
            pnlInsertExpense.Controls.Add(txtItemName);
            pnlInsertExpense.Controls.Add(lblLawnName);
            pnlInsertExpense.ForeColor = Color.Maroon;
            pnlInsertExpense.Location = new Point(10, 51);
            pnlInsertExpense.Name = "pnlInsertExpense";
            pnlInsertExpense.Size = new Size(900, 102);
            pnlInsertExpense.TabIndex = 212;
            pnlInsertExpense.TabStop = false;
            pnlInsertExpense.Text = "Insert Expense";
            // lblNestedText
            lblNestedText.ForeColor = Color.DimGray;
            lblNestedText.Location = new Point(451, 75);
            lblNestedText.Margin = new Padding(4, 0, 4, 0);
            lblNestedText.Name = "lblNestedText";
            lblNestedText.RightToLeft = RightToLeft.Yes;
            lblNestedText.Size = new Size(200, 22);
            lblNestedText.TabIndex = 128;
            lblNestedText.Text = "0";
            lblNestedText.Visible = false;
            // txtBookingId
            txtBookingId.ForeColor = Color.Maroon;
            txtBookingId.Location = new Point(660, 72);
            txtBookingId.Margin = new Padding(4, 3, 4, 3);
            txtBookingId.Name = "txtBookingId";
            txtBookingId.Size = new Size(151, 27);
            txtBookingId.TabIndex = 127;
            txtBookingId.Visible = false;
            txtBookingId.TextChanged += txtBookingId_TextChanged;
            // cmbNestedEmployee
            cmbNestedEmployee.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbNestedEmployee.ForeColor = Color.DimGray;
            cmbNestedEmployee.FormattingEnabled = true;
            cmbNestedEmployee.Location = new Point(659, 72);
            cmbNestedEmployee.Margin = new Padding(4, 3, 4, 3);
            cmbNestedEmployee.Name = "cmbNestedEmployee";
            cmbNestedEmployee.Size = new Size(160, 29);
            cmbNestedEmployee.TabIndex = 126;
            cmbNestedEmployee.Visible = false;
            // cmbAccountName
            cmbAccountName.BackColor = Color.Gainsboro;
            cmbAccountName.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbAccountName.ForeColor = Color.DimGray;
            cmbAccountName.FormattingEnabled = true;
            cmbAccountName.Location = new Point(659, 41);
            cmbAccountName.Margin = new Padding(4, 3, 4, 3);
            cmbAccountName.Name = "cmbAccountName";
            cmbAccountName.Size = new Size(160, 29);
            cmbAccountName.TabIndex = 119;
            cmbAccountName.SelectedIndexChanged += cmbAccountName_SelectedIndexChanged;
            // btnAddExpense
            btnAddExpense.BackColor = Color.Maroon;
            btnAddExpense.ForeColor = Color.White;
            btnAddExpense.Location = new Point(823, 40);
            btnAddExpense.Margin = new Padding(4, 3, 4, 3);
            btnAddExpense.Name = "btnAddExpense";
            btnAddExpense.Size = new Size(70, 32);
            btnAddExpense.TabIndex = 120;
            btnAddExpense.Text = "Add";
            btnAddExpense.UseVisualStyleBackColor = false;
            btnAddExpense.Click += btnAddExpense_Click;
            // DtDate
            DtDate.Location = new Point(7, 41);
            DtDate.Margin = new Padding(4, 3, 4, 3);
            DtDate.Name = "DtDate";
            DtDate.Size = new Size(290, 27);
            DtDate.TabIndex = 121;
            // txtAmount
            txtAmount.ForeColor = Color.Maroon;
            txtAmount.Location = new Point(594, 41);
            txtAmount.Margin = new Padding(4, 3, 4, 3);
            txtAmount.MaxLength = 6;
            txtAmount.Name = "txtAmount";
            txtAmount.RightToLeft = RightToLeft.Yes;
            txtAmount.Size = new Size(60, 27);
            txtAmount.TabIndex = 118;
            txtAmount.Text = "0";
            txtAmount.TextChanged += txtAmount_TextChanged;
            // label33
            label33.AutoSize = true;
            label33.ForeColor = Color.DimGray;
            label33.Location = new Point(661, 17);
            label33.Margin = new Padding(4, 0, 4, 0);
            label33.Name = "label3";
            label33.Size = new Size(80, 21);
            label33.TabIndex = 125;
            label33.Text = "Account";
            // label22
            label22.AutoSize = true;
            label22.ForeColor = Color.DimGray;
            label22.Location = new Point(589, 17);
            label22.Margin = new Padding(4, 0, 4, 0);
            label22.Name = "label2";
            label22.Size = new Size(75, 21);
            label22.TabIndex = 124;
            label22.Text = "Amount";
            // label111
            label111.AutoSize = true;
            label111.ForeColor = Color.DimGray;
            label111.Location = new Point(297, 17);
            label111.Margin = new Padding(4, 0, 4, 0);
            label111.Name = "label1";
            label111.Size = new Size(97, 21);
            label111.TabIndex = 123;
            label111.Text = "Description";
            // txtItemName
            txtItemName.ForeColor = Color.Maroon;
            txtItemName.Location = new Point(301, 41);
            txtItemName.Margin = new Padding(4, 3, 4, 3);
            txtItemName.Name = "txtItemName";
            txtItemName.Size = new Size(288, 20);
            txtItemName.TabIndex = 117;
            // lblLawnName
            lblLawnName.AutoSize = true;
            lblLawnName.ForeColor = Color.DimGray;
            lblLawnName.Location = new Point(7, 17);
            lblLawnName.Margin = new Padding(4, 0, 4, 0);
            lblLawnName.Name = "lblLawnName";
            lblLawnName.Size = new Size(50, 21);
            lblLawnName.TabIndex = 122;
            lblLawnName.Text = "Date";
            // pnlUpdateExpense
            pnlUpdateExpense.BackColor = Color.Gainsboro;
            pnlUpdateExpense.BackgroundImageLayout = ImageLayout.None;
            pnlUpdateExpense.Controls.Add(lblLastUpdated);
            pnlUpdateExpense.Controls.Add(lblEntryDateTime);
            pnlUpdateExpense.Controls.Add(label9);
            pnlUpdateExpense.Controls.Add(label8);
            pnlUpdateExpense.Controls.Add(lblExpenseID);
            pnlUpdateExpense.Controls.Add(label44);
            pnlUpdateExpense.Controls.Add(btnDelete);
            pnlUpdateExpense.Controls.Add(btnCancel);
            pnlUpdateExpense.Controls.Add(btnUpdate);
            pnlUpdateExpense.Controls.Add(label10);
            pnlUpdateExpense.Controls.Add(chkpnlApproved);
            pnlUpdateExpense.Controls.Add(PnlcmbToEmployee);
            pnlUpdateExpense.Controls.Add(pnllblEmployeeName);
            pnlUpdateExpense.Controls.Add(PnltxtBookingId);
            pnlUpdateExpense.Controls.Add(pnlLblLawnName);
            pnlUpdateExpense.Controls.Add(label11);
            pnlUpdateExpense.Controls.Add(pnlComboEmplyeeList);
            pnlUpdateExpense.Controls.Add(pnlCmbAccountList);
            pnlUpdateExpense.Controls.Add(PnlDtExpense);
            pnlUpdateExpense.Controls.Add(label12);
            pnlUpdateExpense.Controls.Add(label13);
            pnlUpdateExpense.Controls.Add(label14);
            pnlUpdateExpense.Controls.Add(pnlTxtAmount);
            pnlUpdateExpense.Controls.Add(label15);
            pnlUpdateExpense.Controls.Add(label16);
            pnlUpdateExpense.Controls.Add(pnlTxtItem);
            pnlUpdateExpense.Font = new Font("Century Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            pnlUpdateExpense.ForeColor = Color.DimGray;
            pnlUpdateExpense.Location = new Point(0, 125);
            pnlUpdateExpense.Name = "pnlUpdateExpense";
            pnlUpdateExpense.Size = new Size(679, 375);
            pnlUpdateExpense.TabIndex = 501;
            pnlUpdateExpense.TabStop = false;
            pnlUpdateExpense.Visible = false;
            // lblLastUpdated
            lblLastUpdated.AutoSize = true;
            lblLastUpdated.ForeColor = Color.Maroon;
            lblLastUpdated.Location = new Point(171, 300);
            lblLastUpdated.Name = "lblLastUpdated";
            lblLastUpdated.Size = new Size(130, 21);
            lblLastUpdated.TabIndex = 219;
            lblLastUpdated.Text = "lblLastUpdated";
            // lblEntryDateTime
            lblEntryDateTime.AutoSize = true;
            lblEntryDateTime.ForeColor = Color.Maroon;
            lblEntryDateTime.Location = new Point(171, 274);
            lblEntryDateTime.Name = "lblEntryDateTime";
            lblEntryDateTime.Size = new Size(142, 21);
            lblEntryDateTime.TabIndex = 218;
            lblEntryDateTime.Text = "lblEntryDateTime";
            // label9
            label9.AutoSize = true;
            label9.ForeColor = Color.DimGray;
            label9.Location = new Point(45, 300);
            label9.Name = "label9";
            label9.Size = new Size(120, 21);
            label9.TabIndex = 217;
            label9.Text = "Last updated:";
            // label8
            label8.AutoSize = true;
            label8.ForeColor = Color.DimGray;
            label8.Location = new Point(27, 274);
            label8.Name = "label8";
            label8.Size = new Size(138, 21);
            label8.TabIndex = 216;
            label8.Text = "Entry date/time:";
            // lblExpenseID
            lblExpenseID.AutoSize = true;
            lblExpenseID.ForeColor = Color.Maroon;
            lblExpenseID.Location = new Point(171, 58);
            lblExpenseID.Name = "lblExpenseID";
            lblExpenseID.Size = new Size(108, 21);
            lblExpenseID.TabIndex = 215;
            lblExpenseID.Text = "lblExpenseID";
            // label44
            label44.AutoSize = true;
            label44.ForeColor = Color.DimGray;
            label44.Location = new Point(66, 58);
            label44.Name = "label4";
            label44.Size = new Size(99, 21);
            label44.TabIndex = 214;
            label44.Text = "Expense ID:";
            // btnDelete
            btnDelete.BackColor = Color.Maroon;
            btnDelete.ForeColor = SystemColors.Info;
            btnDelete.Location = new Point(526, 14);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(115, 35);
            btnDelete.TabIndex = 103;
            btnDelete.Text = "Delete";
            btnDelete.UseVisualStyleBackColor = false;
            btnDelete.Click += btnDelete_Click;
            // btnCancel
            btnCancel.BackColor = Color.Maroon;
            btnCancel.ForeColor = SystemColors.Info;
            btnCancel.Location = new Point(644, 14);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(28, 35);
            btnCancel.TabIndex = 102;
            btnCancel.Text = "X";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += btnCancel_Click;
            // btnUpdate
            btnUpdate.BackColor = Color.Maroon;
            btnUpdate.ForeColor = SystemColors.Info;
            btnUpdate.Location = new Point(405, 14);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.Size = new Size(115, 35);
            btnUpdate.TabIndex = 101;
            btnUpdate.Text = "Update";
            btnUpdate.UseVisualStyleBackColor = false;
            btnUpdate.Click += btnUpdate_Click;
            // label10
            label10.AutoSize = true;
            label10.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label10.ForeColor = Color.Maroon;
            label10.Location = new Point(42, 18);
            label10.Margin = new Padding(4, 0, 4, 0);
            label10.Name = "label10";
            label10.Size = new Size(208, 18);
            label10.TabIndex = 213;
            label10.Tag = "";
            label10.Text = "Update Daily Expenses";
            // chkpnlApproved
            chkpnlApproved.AutoSize = true;
            chkpnlApproved.ForeColor = Color.Maroon;
            chkpnlApproved.Location = new Point(171, 331);
            chkpnlApproved.Name = "chkpnlApproved";
            chkpnlApproved.Size = new Size(110, 25);
            chkpnlApproved.TabIndex = 212;
            chkpnlApproved.Text = "Approved";
            chkpnlApproved.UseVisualStyleBackColor = true;
            // PnlcmbToEmployee
            PnlcmbToEmployee.BackColor = Color.Gainsboro;
            PnlcmbToEmployee.DropDownStyle = ComboBoxStyle.DropDownList;
            PnlcmbToEmployee.ForeColor = Color.Maroon;
            PnlcmbToEmployee.FormattingEnabled = true;
            PnlcmbToEmployee.Location = new Point(405, 200);
            PnlcmbToEmployee.Name = "PnlcmbToEmployee";
            PnlcmbToEmployee.Size = new Size(195, 29);
            PnlcmbToEmployee.TabIndex = 106;
            PnlcmbToEmployee.Visible = false;
            // pnllblEmployeeName
            pnllblEmployeeName.AutoSize = true;
            pnllblEmployeeName.ForeColor = Color.DimGray;
            pnllblEmployeeName.Location = new Point(403, 176);
            pnllblEmployeeName.Name = "pnllblEmployeeName";
            pnllblEmployeeName.Size = new Size(140, 21);
            pnllblEmployeeName.TabIndex = 105;
            pnllblEmployeeName.Text = "Employee name:";
            pnllblEmployeeName.Visible = false;
            // PnltxtBookingId
            PnltxtBookingId.ForeColor = Color.Maroon;
            PnltxtBookingId.Location = new Point(407, 200);
            PnltxtBookingId.Name = "PnltxtBookingId";
            PnltxtBookingId.Size = new Size(100, 27);
            PnltxtBookingId.TabIndex = 103;
            PnltxtBookingId.TextChanged += PnltxtBookingId_TextChanged;
            // pnlLblLawnName
            pnlLblLawnName.AutoSize = true;
            pnlLblLawnName.ForeColor = Color.Maroon;
            pnlLblLawnName.Location = new Point(171, 84);
            pnlLblLawnName.Name = "pnlLblLawnName";
            pnlLblLawnName.Size = new Size(113, 21);
            pnlLblLawnName.TabIndex = 100;
            pnlLblLawnName.Text = "lbllawnName";
            // label11
            label11.AutoSize = true;
            label11.ForeColor = Color.DimGray;
            label11.Location = new Point(59, 84);
            label11.Name = "label11";
            label11.Size = new Size(106, 21);
            label11.TabIndex = 99;
            label11.Text = "Lawn name:";
            // pnlComboEmplyeeList
            pnlComboEmplyeeList.BackColor = Color.Gainsboro;
            pnlComboEmplyeeList.DropDownStyle = ComboBoxStyle.DropDownList;
            pnlComboEmplyeeList.ForeColor = Color.Maroon;
            pnlComboEmplyeeList.FormattingEnabled = true;
            pnlComboEmplyeeList.Location = new Point(171, 240);
            pnlComboEmplyeeList.Name = "pnlComboEmplyeeList";
            pnlComboEmplyeeList.Size = new Size(195, 29);
            pnlComboEmplyeeList.TabIndex = 98;
            // pnlCmbAccountList
            pnlCmbAccountList.BackColor = Color.Gainsboro;
            pnlCmbAccountList.DropDownStyle = ComboBoxStyle.DropDownList;
            pnlCmbAccountList.ForeColor = Color.Maroon;
            pnlCmbAccountList.FormattingEnabled = true;
            pnlCmbAccountList.Location = new Point(171, 206);
            pnlCmbAccountList.Name = "pnlCmbAccountList";
            pnlCmbAccountList.Size = new Size(195, 29);
            pnlCmbAccountList.TabIndex = 97;
            pnlCmbAccountList.SelectedIndexChanged += pnlCmbAccountList_SelectedIndexChanged;
            // PnlDtExpense
            PnlDtExpense.Location = new Point(171, 110);
            PnlDtExpense.Name = "PnlDtExpense";
            PnlDtExpense.Size = new Size(300, 27);
            PnlDtExpense.TabIndex = 96;
            // label12
            label12.AutoSize = true;
            label12.ForeColor = Color.DimGray;
            label12.Location = new Point(54, 243);
            label12.Name = "label12";
            label12.Size = new Size(111, 21);
            label12.TabIndex = 95;
            label12.Text = "By Employee:";
            // label13
            label13.AutoSize = true;
            label13.ForeColor = Color.DimGray;
            label13.Location = new Point(81, 209);
            label13.Name = "label13";
            label13.Size = new Size(84, 21);
            label13.TabIndex = 94;
            label13.Text = "Account:";
            // label14
            label14.AutoSize = true;
            label14.ForeColor = Color.DimGray;
            label14.Location = new Point(86, 177);
            label14.Name = "label14";
            label14.Size = new Size(79, 21);
            label14.TabIndex = 93;
            label14.Text = "Amount:";
            // pnlTxtAmount
            pnlTxtAmount.ForeColor = Color.Maroon;
            pnlTxtAmount.Location = new Point(171, 174);
            pnlTxtAmount.MaxLength = 6;
            pnlTxtAmount.Name = "pnlTxtAmount";
            pnlTxtAmount.Size = new Size(100, 27);
            pnlTxtAmount.TabIndex = 92;
            pnlTxtAmount.TextChanged += pnlTxtAmount_TextChanged;
            // label15
            label15.AutoSize = true;
            label15.ForeColor = Color.DimGray;
            label15.Location = new Point(114, 145);
            label15.Name = "label15";
            label15.Size = new Size(51, 21);
            label15.TabIndex = 91;
            label15.Text = "Item:";
            // label16
            label16.AutoSize = true;
            label16.ForeColor = Color.DimGray;
            label16.Location = new Point(111, 115);
            label16.Name = "label16";
            label16.Size = new Size(54, 21);
            label16.TabIndex = 90;
            label16.Text = "Date:";
            // pnlTxtItem
            pnlTxtItem.ForeColor = Color.Maroon;
            pnlTxtItem.Location = new Point(171, 142);
            pnlTxtItem.MaxLength = 400;
            pnlTxtItem.Name = "pnlTxtItem";
            pnlTxtItem.Size = new Size(431, 27);
            pnlTxtItem.TabIndex = 89;
            // DailyExpenses
            AcceptButton = btnAddExpense;
            Controls.Add(pnlInsertExpense);
            Controls.Add(pnlUpdateExpense);
            Name = "DailyExpenses";
            Text = "Daily Expenses";
            Load += DailyExpenses_Load;
            Controls.SetChildIndex(pnlUpdateExpense, 0);
            Controls.SetChildIndex(pnlInsertExpense, 0);
            pnlInsertExpense.ResumeLayout(false);
            pnlInsertExpense.PerformLayout();
            pnlUpdateExpense.ResumeLayout(false);
            pnlUpdateExpense.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}
