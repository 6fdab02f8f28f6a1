/*
 * Builds the shared frame of the report screens. The constructor fills the month and year lists
 * and sets every picker to now before wiring any handler, and OnLoad binds the employee list
 * before wiring its handler. This way setting up the filters never fires a handler. Each later
 * filter change lands in an empty virtual method that the subclass overrides to reload dgvBase,
 * rptViewer and lblTotal.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using EMSBL;

namespace EMS
{
    /// <summary>
    /// A report screen: a period filter (month and year, one day, or a range), an employee filter,
    /// the total, and the grid and the report viewer on two tabs. Every filter change calls the
    /// matching virtual handler, which the subclass overrides to reload.
    /// </summary>
    public class GridViewFilter : BaseForm
    {
        private System.ComponentModel.IContainer components = null;
        protected DataGridView dgvBase;
        protected TabControl tbFilter;
        protected TabControl tbViews;
        protected System.Windows.Forms.ComboBox cmbMonth;
        protected System.Windows.Forms.ComboBox cmbYear;
        protected System.Windows.Forms.ComboBox cmbEmployeeList;
        protected DateTimePicker dtSpecific;
        protected DateTimePicker dtFrom;
        protected DateTimePicker dtTo;
        protected System.Windows.Forms.Label lblTotal;
        protected CrystalDecisions.Windows.Forms.CrystalReportViewer rptViewer;
        private TabPage tpMonth, tpDay, tpRange, tpGrid, tpReport;
        private System.Windows.Forms.Label lblEmployee;

        public GridViewFilter()
        {
            InitializeComponent();
            for (int month = 1; month <= 12; month++)
            {
                // Each item shows the month name in en-US, whatever the machine's culture, and
                // carries the month number as text for its value, e.g. "March" with "3".
                cmbMonth.Items.Add(new ListItem(CultureInfo.GetCultureInfo("en-US").DateTimeFormat.GetMonthName(month), month.ToString()));
            }
            // Month numbers run 1 to 12 and indexes run 0 to 11, so March (3) selects index 2.
            cmbMonth.SelectedIndex = DateTime.Now.Month - 1;
            // For a current year Y the list runs from Y-10 to Y+1, twelve entries, so next year
            // can be picked but nothing older than ten years back.
            for (int year = DateTime.Now.Year - 10; year <= DateTime.Now.Year + 1; year++)
            {
                cmbYear.Items.Add(year.ToString());
            }
            // Because the list is a DropDownList, setting Text selects the item with that text,
            // which is always present since the loop above includes the current year.
            cmbYear.Text = DateTime.Now.Year.ToString();
            // All three pickers start on the current date and time, not midnight.
            dtSpecific.Value = dtFrom.Value = dtTo.Value = DateTime.Now;
            // Wired after the lists are filled, so filling them reloads nothing.
            this.cmbMonth.SelectedIndexChanged += new System.EventHandler(this.cmbMonth_SelectedIndexChanged);
            this.cmbYear.SelectedIndexChanged += new System.EventHandler(this.cmbYear_SelectedIndexChanged);
            this.tbFilter.SelectedIndexChanged += new System.EventHandler(this.tbFilter_SelectedIndexChanged);
            this.dtSpecific.CloseUp += new System.EventHandler(this.dtSpecific_CloseUp);
            this.dtSpecific.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtSpecific_KeyUp);
            this.dtFrom.CloseUp += new System.EventHandler(this.dtFrom_CloseUp);
            this.dtFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtFrom_KeyUp);
            this.dtTo.CloseUp += new System.EventHandler(this.dtTo_CloseUp);
            this.dtTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtTo_KeyUp);
            this.dgvBase.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase_CellContentClick);
            this.dgvBase.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvBase_CellFormatting);
        }

        /// <summary>
        /// Lists the venue's employees, with a first row of value 0 for all, before the screen's
        /// own Load runs.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                // RequestSettings.request is a static slot, so it is set right before the call
                // that reads it. Only the second of the six entries comes from this screen: the
                // selected lawn.
                RequestSettings.request = new object[] { null, ApplicationSettings.lawnId, null, null, true, null };
                Binder.BindCombo("tblEmployee", ActionType.Get, RequestSettings.request, ref cmbEmployeeList, "Name", "eID", true);
                // The value "0" selects the all-employees row that BindCombo adds at the top.
                cmbEmployeeList.SelectedValue = "0";
            }
            catch (Exception ex)
            {
                // A failed bind is only logged: the handler is still wired and base.OnLoad still
                // runs, so the screen opens with whatever the list holds.
                CommonHelper.Log("GridViewFilter", ex);
            }
            // Wired after the bind and the "0" selection, so neither of them fires a reload.
            this.cmbEmployeeList.SelectedIndexChanged += new System.EventHandler(this.cmbEmployeeList_SelectedIndexChanged);
            // Called last, so the subclass's Load handlers see a filled employee list with the
            // handler already attached.
            base.OnLoad(e);
        }

        #region Filter events
        /// <summary>
        /// Each handler does nothing here; a subclass that overrides none of them shows the filters
        /// but never reloads.
        /// </summary>
        protected virtual void cmbMonth_SelectedIndexChanged(object sender, EventArgs e) { }
        protected virtual void cmbYear_SelectedIndexChanged(object sender, EventArgs e) { }
        protected virtual void cmbEmployeeList_SelectedIndexChanged(object sender, EventArgs e) { }
        protected virtual void tbFilter_SelectedIndexChanged(object sender, EventArgs e) { }
        protected virtual void dtSpecific_CloseUp(object sender, EventArgs e) { }
        protected virtual void dtSpecific_KeyUp(object sender, KeyEventArgs e) { }
        protected virtual void dtFrom_CloseUp(object sender, EventArgs e) { }
        protected virtual void dtFrom_KeyUp(object sender, EventArgs e) { }
        protected virtual void dtTo_CloseUp(object sender, EventArgs e) { }
        protected virtual void dtTo_KeyUp(object sender, EventArgs e) { }
        protected virtual void dgvBase_CellContentClick(object sender, DataGridViewCellEventArgs e) { }
        protected virtual void dgvBase_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) { }
        #endregion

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
            this.tbFilter = new System.Windows.Forms.TabControl();
            this.tpMonth = new System.Windows.Forms.TabPage();
            this.tpDay = new System.Windows.Forms.TabPage();
            this.tpRange = new System.Windows.Forms.TabPage();
            this.cmbMonth = new System.Windows.Forms.ComboBox();
            this.cmbYear = new System.Windows.Forms.ComboBox();
            this.dtSpecific = new System.Windows.Forms.DateTimePicker();
            this.dtFrom = new System.Windows.Forms.DateTimePicker();
            this.dtTo = new System.Windows.Forms.DateTimePicker();
            this.cmbEmployeeList = new System.Windows.Forms.ComboBox();
            this.lblEmployee = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.tbViews = new System.Windows.Forms.TabControl();
            this.tpGrid = new System.Windows.Forms.TabPage();
            this.tpReport = new System.Windows.Forms.TabPage();
            this.dgvBase = new System.Windows.Forms.DataGridView();
            this.rptViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase)).BeginInit();
            this.SuspendLayout();
            // 
            // tbFilter
            // 
            this.tbFilter.Controls.Add(this.tpMonth);
            this.tbFilter.Controls.Add(this.tpDay);
            this.tbFilter.Controls.Add(this.tpRange);
            this.tbFilter.Location = new System.Drawing.Point(930, 40);
            this.tbFilter.Name = "tbFilter";
            this.tbFilter.Size = new System.Drawing.Size(410, 90);
            this.tbFilter.TabIndex = 1;
            this.tpMonth.Text = "Month";
            this.tpMonth.Controls.Add(this.cmbMonth);
            this.tpMonth.Controls.Add(this.cmbYear);
            this.tpDay.Text = "Day";
            this.tpDay.Controls.Add(this.dtSpecific);
            this.tpRange.Text = "Range";
            this.tpRange.Controls.Add(this.dtFrom);
            this.tpRange.Controls.Add(this.dtTo);
            // 
            // cmbMonth, cmbYear
            // 
            this.cmbMonth.BackColor = System.Drawing.Color.Gainsboro;
            this.cmbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonth.ForeColor = System.Drawing.Color.Maroon;
            this.cmbMonth.Location = new System.Drawing.Point(5, 10);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Size = new System.Drawing.Size(200, 29);
            this.cmbYear.BackColor = System.Drawing.Color.Gainsboro;
            this.cmbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYear.ForeColor = System.Drawing.Color.Maroon;
            this.cmbYear.Location = new System.Drawing.Point(215, 10);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new System.Drawing.Size(100, 29);
            // 
            // dtSpecific, dtFrom, dtTo
            // 
            this.dtSpecific.Location = new System.Drawing.Point(5, 10);
            this.dtSpecific.Name = "dtSpecific";
            this.dtSpecific.Size = new System.Drawing.Size(390, 27);
            this.dtFrom.Location = new System.Drawing.Point(5, 10);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(192, 27);
            this.dtTo.Location = new System.Drawing.Point(203, 10);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(192, 27);
            // 
            // lblEmployee, cmbEmployeeList
            // 
            this.lblEmployee.AutoSize = true;
            this.lblEmployee.ForeColor = System.Drawing.Color.Maroon;
            this.lblEmployee.Location = new System.Drawing.Point(930, 140);
            this.lblEmployee.Text = "Employee:";
            this.cmbEmployeeList.BackColor = System.Drawing.Color.Gainsboro;
            this.cmbEmployeeList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmployeeList.ForeColor = System.Drawing.Color.Maroon;
            this.cmbEmployeeList.Location = new System.Drawing.Point(1025, 136);
            this.cmbEmployeeList.Name = "cmbEmployeeList";
            this.cmbEmployeeList.Size = new System.Drawing.Size(190, 29);
            this.cmbEmployeeList.TabIndex = 2;
            // 
            // lblTotal
            // 
            this.lblTotal.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold);
            this.lblTotal.ForeColor = System.Drawing.Color.Maroon;
            this.lblTotal.Location = new System.Drawing.Point(1220, 136);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(120, 30);
            this.lblTotal.Text = "0";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbViews
            // 
            this.tbViews.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbViews.Controls.Add(this.tpGrid);
            this.tbViews.Controls.Add(this.tpReport);
            this.tbViews.Location = new System.Drawing.Point(40, 172);
            this.tbViews.Name = "tbViews";
            this.tbViews.Size = new System.Drawing.Size(1300, 550);
            this.tbViews.TabIndex = 3;
            this.tpGrid.Text = "Grid";
            this.tpGrid.Controls.Add(this.dgvBase);
            this.tpReport.Text = "Report";
            this.tpReport.Controls.Add(this.rptViewer);
            // 
            // dgvBase
            // 
            this.dgvBase.AllowUserToAddRows = false;
            this.dgvBase.AllowUserToDeleteRows = false;
            this.dgvBase.AutoGenerateColumns = false;
            this.dgvBase.BackgroundColor = System.Drawing.Color.White;
            this.dgvBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBase.Name = "dgvBase";
            this.dgvBase.ReadOnly = true;
            this.dgvBase.RowHeadersVisible = false;
            // 
            // rptViewer
            // 
            this.rptViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptViewer.Name = "rptViewer";
            // 
            // GridViewFilter
            // 
            this.Controls.Add(this.tbViews);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.cmbEmployeeList);
            this.Controls.Add(this.lblEmployee);
            this.Controls.Add(this.tbFilter);
            this.Name = "GridViewFilter";
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
