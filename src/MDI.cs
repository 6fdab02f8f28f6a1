/*
 * The main window hosts every other screen as a child inside itself. The constructor binds the
 * lawn picker to ApplicationSettings.dtLawnAccess, and Load then applies role-based menu hiding
 * and opens Home. Each menu click goes through OpenForm, which disposes the current children
 * before showing the new form. Picking a different lawn copies its id, portions and alias into
 * ApplicationSettings, then recreates the open child so the new instance is built after those
 * values change. Closing this window exits the application.
 */
using EMSBL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;


namespace EMS
{
    public class MDI : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem homeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem accountToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem employeeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lawnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseOrderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem valueAddredServiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem workStationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bookingFormToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calenderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dailyExpensesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem accountManagementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem collectionRegisterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem balanceSheetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem premiumRegisterToolStripMenuItem;
        /// <summary>
        /// Drop-down list of lawns; its selection is the source of ApplicationSettings.lawnId,
        /// Portions and LawnAlias.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbLawn;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem permissionSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem correctOrderNumberToolStripMenuItem;

        public MDI()
        {
            InitializeComponent();
            // InitializeComponent already subscribed the handler, and setting DataSource selects
            // the first row before ValueMember is set. Without this detach, the handler could run
            // while SelectedValue is still the whole DataRowView, and Convert.ToInt32 would fail.
            cmbLawn.SelectedIndexChanged -= cmbLawn_SelectedIndexChanged;
            cmbLawn.DataSource = ApplicationSettings.dtLawnAccess;
            cmbLawn.DisplayMember = "name";
            cmbLawn.ValueMember = "lawnID";
            // Because the handler is off while binding, the initial row does not update
            // ApplicationSettings. lawnId, Portions and LawnAlias keep their prior values until
            // the user changes the selection.
            cmbLawn.SelectedIndexChanged += cmbLawn_SelectedIndexChanged;
        }
        /// <summary>
        /// Role ids 2 and 3 both lock the lawn picker; any other role id leaves every item visible.
        /// Role 2 hides eight items. Role 3 hides those plus six more, leaving only Home, Booking
        /// form, Calendar, Daily expenses and Search. Hiding helpToolStripMenuItem, captioned
        /// "Settings", also hides Configuration and Permission settings beneath it.
        /// </summary>
        void SetPermissions()
        {

            if(ApplicationSettings.UserRoleID == 2 || ApplicationSettings.UserRoleID == 3)
            {
                // The combo stays visible, showing the bound lawn, but it can't be changed; only
                // its caption label is hidden.
                cmbLawn.Enabled = false;
                label14.Visible = false;
            }
            if(ApplicationSettings.UserRoleID == 2)
            {
                employeeToolStripMenuItem.Visible = false;
                lawnToolStripMenuItem.Visible = false;
                purchaseOrderToolStripMenuItem.Visible = false;
                configurationToolStripMenuItem.Visible = false;
                permissionSettingsToolStripMenuItem.Visible = false;
                helpToolStripMenuItem.Visible = false;
                workStationToolStripMenuItem.Visible = false;
                correctOrderNumberToolStripMenuItem.Visible = false;
            }
            else if (ApplicationSettings.UserRoleID == 3)
            {
                employeeToolStripMenuItem.Visible = false;
                lawnToolStripMenuItem.Visible = false;
                purchaseOrderToolStripMenuItem.Visible = false;
                premiumRegisterToolStripMenuItem.Visible = false;
                configurationToolStripMenuItem.Visible = false;
                permissionSettingsToolStripMenuItem.Visible = false;
                helpToolStripMenuItem.Visible = false;
                workStationToolStripMenuItem.Visible = false;
                accountToolStripMenuItem.Visible = false;
                valueAddredServiceToolStripMenuItem.Visible = false;
                collectionRegisterToolStripMenuItem.Visible = false;
                balanceSheetToolStripMenuItem.Visible = false;
                accountManagementToolStripMenuItem.Visible = false;
                valueAddredServiceToolStripMenuItem.Visible = false;
                correctOrderNumberToolStripMenuItem.Visible = false;
            }
        }
        /// <summary>
        /// Each menu handler and the lawn change route through here. The menu therefore always
        /// replaces whatever children are open with the single requested form.
        /// </summary>
        void OpenForm(Form oForm)
        {
            //Close opened child forms if any before opening requested form

            foreach (Form f in MdiChildren)
            {
                // MdiChildren returns an array snapshot, so disposing children inside this loop
                // doesn't disturb the enumeration.
                f.Dispose();
                f.Close();
            }

            // The fixed sizes apply when the child is restored from maximized; it first appears
            // maximized.
            oForm.ClientSize = new System.Drawing.Size(1350, 729);
            oForm.Size = new System.Drawing.Size(1366, 768);
            oForm.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            oForm.StartPosition = FormStartPosition.WindowsDefaultLocation;
            oForm.WindowState = FormWindowState.Maximized;
            // MdiParent is set before Show so the form opens inside this container rather than as
            // a separate top-level window.
            oForm.MdiParent = this;
            oForm.Show();
        }

        private void MDI_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the main window ends the whole application, including any other open
            // top-level forms. Mono's Application.Exit raises FormClosing again on every open form,
            // this one included, so the handler detaches first.
            FormClosing -= MDI_FormClosing;
            Application.Exit();
        }

        private void MDI_Load(object sender, EventArgs e)
        {
            // Permissions are applied before the first child opens, so the hidden items are
            // already gone when Home appears.
            SetPermissions();
            OpenForm(new Home());
        }

        private void homeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenForm(new Home());
        }

        private void accountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenForm(new Account());
        }

        private void employeeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenForm(new Employee());
        }

        private void lawnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenForm(new Lawn());
        }

        private void purchaseOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenForm(new PurchaseOrder());
        }

        private void valueAddredServiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenForm(new ValueAddedService());
        }

        private void workStationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenForm(new WorkStation());
        }

        private void bookingFormToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenForm(new BookingForm());
        }

        private void calenderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenForm(new Calendar());
        }

        private void dailyExpensesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenForm(new DailyExpenses());
        }

        private void searchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenForm(new Search());
        }

        private void accountManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenForm(new AccountManagement());
        }

        private void balanceSheetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenForm(new BalanceSheet());
        }

        private void collectionRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenForm(new CollectionRegister());
        }

        private void premiumRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenForm(new PremiumRegister());
        }

        private void configurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenForm(new Configure());
        }

        private void permissionSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The bound table must supply lawnID, name, portions and alias columns, since each is read
        /// by name here. A DBNull in lawnID or portions makes Convert.ToInt32 throw. For example,
        /// if Calendar is open and the user picks another lawn, the settings are updated first,
        /// then the loop finds Calendar, and OpenForm disposes it and shows a new Calendar. Types
        /// not listed here, such as Configure, are left open and are not recreated.
        /// </summary>
        private void cmbLawn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ApplicationSettings.lawnId = Convert.ToInt32(cmbLawn.SelectedValue);
            DataRowView lawn = (DataRowView)cmbLawn.SelectedItem;
            ApplicationSettings.Portions = Convert.ToInt32(lawn["portions"]);
            ApplicationSettings.LawnAlias = lawn["alias"].ToString();
            // The loop runs over a snapshot taken before OpenForm disposes the children. With the
            // single child OpenForm leaves, it reopens exactly one form.
            foreach (Form f in MdiChildren)
            {
                if (f is EMS.Home) { OpenForm(new Home()); }
                else if (f is EMS.Account) { OpenForm(new Account()); }
                else if (f is EMS.Employee) { OpenForm(new Employee()); }
                else if (f is EMS.Lawn) { OpenForm(new Lawn()); }
                else if (f is EMS.PurchaseOrder) { OpenForm(new PurchaseOrder()); }
                else if (f is EMS.ValueAddedService) { OpenForm(new ValueAddedService()); }
                else if (f is EMS.WorkStation) { OpenForm(new WorkStation()); }
                else if (f is EMS.BookingForm) { OpenForm(new BookingForm()); }
                else if (f is EMS.Calendar) { OpenForm(new Calendar()); }
                else if (f is EMS.DailyExpenses) { OpenForm(new DailyExpenses()); }
                else if (f is EMS.Search) { OpenForm(new Search()); }
                else if (f is EMS.AccountManagement) { OpenForm(new AccountManagement()); }
                else if (f is EMS.BalanceSheet) { OpenForm(new BalanceSheet()); }
                else if (f is EMS.CollectionRegister) { OpenForm(new CollectionRegister()); }
                else if (f is EMS.PremiumRegister) { OpenForm(new PremiumRegister()); }
                else if (f is EMS.UpdateBookingNumber) { OpenForm(new UpdateBookingNumber()); }
            }
        }

        private void correctOrderNumberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenForm(new UpdateBookingNumber());
        }

        /// <summary>
        /// Releases the designer component container when disposing explicitly, then lets Form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds four top-level menus: File, Open, Reports, and Settings (the
        /// helpToolStripMenuItem field). It also creates cmbLawn, so the constructor's binding must
        /// come after this call. It wires the Load and FormClosing handlers and the combo's
        /// SelectedIndexChanged handler that the constructor temporarily removes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDI));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.homeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.employeeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lawnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.valueAddredServiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.workStationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bookingFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calenderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dailyExpensesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.balanceSheetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.collectionRegisterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.premiumRegisterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.permissionSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmbLawn = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.correctOrderNumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Century Gothic", 12F);
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.openToolStripMenuItem,
            this.reportsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1350, 31);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.homeToolStripMenuItem,
            this.accountToolStripMenuItem,
            this.employeeToolStripMenuItem,
            this.lawnToolStripMenuItem,
            this.purchaseOrderToolStripMenuItem,
            this.valueAddredServiceToolStripMenuItem,
            this.workStationToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(55, 27);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // homeToolStripMenuItem
            // 
            this.homeToolStripMenuItem.Name = "homeToolStripMenuItem";
            this.homeToolStripMenuItem.Size = new System.Drawing.Size(303, 28);
            this.homeToolStripMenuItem.Text = "Home";
            this.homeToolStripMenuItem.Click += new System.EventHandler(this.homeToolStripMenuItem_Click);
            // 
            // accountToolStripMenuItem
            // 
            this.accountToolStripMenuItem.Name = "accountToolStripMenuItem";
            this.accountToolStripMenuItem.Size = new System.Drawing.Size(303, 28);
            this.accountToolStripMenuItem.Text = "Account";
            this.accountToolStripMenuItem.Click += new System.EventHandler(this.accountToolStripMenuItem_Click);
            // 
            // employeeToolStripMenuItem
            // 
            this.employeeToolStripMenuItem.Name = "employeeToolStripMenuItem";
            this.employeeToolStripMenuItem.Size = new System.Drawing.Size(303, 28);
            this.employeeToolStripMenuItem.Text = "Employee";
            this.employeeToolStripMenuItem.Click += new System.EventHandler(this.employeeToolStripMenuItem_Click);
            // 
            // lawnToolStripMenuItem
            // 
            this.lawnToolStripMenuItem.Name = "lawnToolStripMenuItem";
            this.lawnToolStripMenuItem.Size = new System.Drawing.Size(303, 28);
            this.lawnToolStripMenuItem.Text = "Lawn";
            this.lawnToolStripMenuItem.Click += new System.EventHandler(this.lawnToolStripMenuItem_Click);
            // 
            // purchaseOrderToolStripMenuItem
            // 
            this.purchaseOrderToolStripMenuItem.Name = "purchaseOrderToolStripMenuItem";
            this.purchaseOrderToolStripMenuItem.Size = new System.Drawing.Size(303, 28);
            this.purchaseOrderToolStripMenuItem.Text = "Purchase order";
            this.purchaseOrderToolStripMenuItem.Click += new System.EventHandler(this.purchaseOrderToolStripMenuItem_Click);
            // 
            // valueAddredServiceToolStripMenuItem
            // 
            this.valueAddredServiceToolStripMenuItem.Name = "valueAddredServiceToolStripMenuItem";
            this.valueAddredServiceToolStripMenuItem.Size = new System.Drawing.Size(303, 28);
            this.valueAddredServiceToolStripMenuItem.Text = "Value added service";
            this.valueAddredServiceToolStripMenuItem.Click += new System.EventHandler(this.valueAddredServiceToolStripMenuItem_Click);
            // 
            // workStationToolStripMenuItem
            // 
            this.workStationToolStripMenuItem.Name = "workStationToolStripMenuItem";
            this.workStationToolStripMenuItem.Size = new System.Drawing.Size(303, 28);
            this.workStationToolStripMenuItem.Text = "Work station";
            this.workStationToolStripMenuItem.Click += new System.EventHandler(this.workStationToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bookingFormToolStripMenuItem,
            this.calenderToolStripMenuItem,
            this.dailyExpensesToolStripMenuItem,
            this.searchToolStripMenuItem,
            this.correctOrderNumberToolStripMenuItem});
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(80, 27);
            this.openToolStripMenuItem.Text = "Open";
            // 
            // bookingFormToolStripMenuItem
            // 
            this.bookingFormToolStripMenuItem.Name = "bookingFormToolStripMenuItem";
            this.bookingFormToolStripMenuItem.Size = new System.Drawing.Size(308, 28);
            this.bookingFormToolStripMenuItem.Text = "Booking form";
            this.bookingFormToolStripMenuItem.Click += new System.EventHandler(this.bookingFormToolStripMenuItem_Click);
            // 
            // calenderToolStripMenuItem
            // 
            this.calenderToolStripMenuItem.Name = "calenderToolStripMenuItem";
            this.calenderToolStripMenuItem.Size = new System.Drawing.Size(308, 28);
            this.calenderToolStripMenuItem.Text = "Calendar";
            this.calenderToolStripMenuItem.Click += new System.EventHandler(this.calenderToolStripMenuItem_Click);
            // 
            // dailyExpensesToolStripMenuItem
            // 
            this.dailyExpensesToolStripMenuItem.Name = "dailyExpensesToolStripMenuItem";
            this.dailyExpensesToolStripMenuItem.Size = new System.Drawing.Size(308, 28);
            this.dailyExpensesToolStripMenuItem.Text = "Daily expenses";
            this.dailyExpensesToolStripMenuItem.Click += new System.EventHandler(this.dailyExpensesToolStripMenuItem_Click);
            // 
            // searchToolStripMenuItem
            // 
            this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            this.searchToolStripMenuItem.Size = new System.Drawing.Size(308, 28);
            this.searchToolStripMenuItem.Text = "Search";
            this.searchToolStripMenuItem.Click += new System.EventHandler(this.searchToolStripMenuItem_Click);
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accountManagementToolStripMenuItem,
            this.balanceSheetToolStripMenuItem,
            this.collectionRegisterToolStripMenuItem,
            this.premiumRegisterToolStripMenuItem});
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Size = new System.Drawing.Size(97, 27);
            this.reportsToolStripMenuItem.Text = "Reports";
            // 
            // accountManagementToolStripMenuItem
            // 
            this.accountManagementToolStripMenuItem.Name = "accountManagementToolStripMenuItem";
            this.accountManagementToolStripMenuItem.Size = new System.Drawing.Size(321, 28);
            this.accountManagementToolStripMenuItem.Text = "Account management";
            this.accountManagementToolStripMenuItem.Click += new System.EventHandler(this.accountManagementToolStripMenuItem_Click);
            // 
            // balanceSheetToolStripMenuItem
            // 
            this.balanceSheetToolStripMenuItem.Name = "balanceSheetToolStripMenuItem";
            this.balanceSheetToolStripMenuItem.Size = new System.Drawing.Size(321, 28);
            this.balanceSheetToolStripMenuItem.Text = "Balance sheet";
            this.balanceSheetToolStripMenuItem.Click += new System.EventHandler(this.balanceSheetToolStripMenuItem_Click);
            // 
            // collectionRegisterToolStripMenuItem
            // 
            this.collectionRegisterToolStripMenuItem.Name = "collectionRegisterToolStripMenuItem";
            this.collectionRegisterToolStripMenuItem.Size = new System.Drawing.Size(321, 28);
            this.collectionRegisterToolStripMenuItem.Text = "Collection register";
            this.collectionRegisterToolStripMenuItem.Click += new System.EventHandler(this.collectionRegisterToolStripMenuItem_Click);
            // 
            // premiumRegisterToolStripMenuItem
            // 
            this.premiumRegisterToolStripMenuItem.Name = "premiumRegisterToolStripMenuItem";
            this.premiumRegisterToolStripMenuItem.Size = new System.Drawing.Size(321, 28);
            this.premiumRegisterToolStripMenuItem.Text = "Premium register";
            this.premiumRegisterToolStripMenuItem.Click += new System.EventHandler(this.premiumRegisterToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configurationToolStripMenuItem,
            this.permissionSettingsToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(97, 27);
            this.helpToolStripMenuItem.Text = "Settings";
            // 
            // configurationToolStripMenuItem
            // 
            this.configurationToolStripMenuItem.Name = "configurationToolStripMenuItem";
            this.configurationToolStripMenuItem.Size = new System.Drawing.Size(268, 28);
            this.configurationToolStripMenuItem.Text = "Configuration";
            this.configurationToolStripMenuItem.Click += new System.EventHandler(this.configurationToolStripMenuItem_Click);
            // 
            // permissionSettingsToolStripMenuItem
            // 
            this.permissionSettingsToolStripMenuItem.Name = "permissionSettingsToolStripMenuItem";
            this.permissionSettingsToolStripMenuItem.Size = new System.Drawing.Size(268, 28);
            this.permissionSettingsToolStripMenuItem.Text = "Permission settings";
            this.permissionSettingsToolStripMenuItem.Click += new System.EventHandler(this.permissionSettingsToolStripMenuItem_Click);
            // 
            // cmbLawn
            // 
            this.cmbLawn.BackColor = System.Drawing.Color.Gainsboro;
            this.cmbLawn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLawn.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLawn.ForeColor = System.Drawing.Color.Maroon;
            this.cmbLawn.FormattingEnabled = true;
            this.cmbLawn.Location = new System.Drawing.Point(1139, 1);
            this.cmbLawn.Name = "cmbLawn";
            this.cmbLawn.Size = new System.Drawing.Size(208, 31);
            this.cmbLawn.TabIndex = 82;
            this.cmbLawn.SelectedIndexChanged += new System.EventHandler(this.cmbLawn_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label14.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Maroon;
            this.label14.Location = new System.Drawing.Point(1036, 5);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(129, 23);
            this.label14.TabIndex = 83;
            this.label14.Text = "Select lawn:";
            // 
            // correctOrderNumberToolStripMenuItem
            // 
            this.correctOrderNumberToolStripMenuItem.Name = "correctOrderNumberToolStripMenuItem";
            this.correctOrderNumberToolStripMenuItem.Size = new System.Drawing.Size(308, 28);
            this.correctOrderNumberToolStripMenuItem.Text = "Correct order number";
            this.correctOrderNumberToolStripMenuItem.Click += new System.EventHandler(this.correctOrderNumberToolStripMenuItem_Click);
            // 
            // MDI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1350, 729);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cmbLawn);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Century Gothic", 12F);
            this.ForeColor = System.Drawing.Color.DimGray;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "MDI";
            this.Text = "EMS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MDI_FormClosing);
            this.Load += new System.EventHandler(this.MDI_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
