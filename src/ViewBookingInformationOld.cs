/*
 * Shows one booking held in the DataSet passed to the constructor and lets staff edit it,
 * recalculate its invoice, edit single payments, and transfer or cancel it. The constructor binds
 * the combo boxes through Binder and fills every control from the first row of table 0, and from
 * table 1 when that table holds payment rows. Key-up handlers call InvoiceCaluculator, which
 * rebuilds every total label from the input boxes and the payment grid. SubmitBooking then reads
 * those labels back, sends them through Helper.Manager and reopens the booking. Every server call
 * reuses the static RequestSettings.request and RequestSettings.response slots, and the three
 * popups share m_DefaultColor to save and restore the form's background.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EMSBL;
using Pabo.Calendar;

namespace EMS
{
    /// <summary>
    /// Has no lblHeader field of its own, so the lblHeader the constructor writes comes from
    /// BaseForm.
    /// </summary>
    public class ViewBookingInformationOld : BaseForm
    {
        /// <summary>
        /// Each popup-opening method stores the form's BackColor here before tinting the form
        /// WhiteSmoke, and each closing method restores it. It therefore holds the color from
        /// before the most recently opened popup.
        /// </summary>
        Color m_DefaultColor;
        /// <summary>
        /// The booking DataSet handed in by the caller. Table 0 must have at least one row, because
        /// every field is read from Rows[0]. Table 1 is used as the payment list only when it
        /// exists and has an invoiceDetailId column.
        /// </summary>
        DataSet m_DsViewBookingInfo;
        #region Initialize Matcomponent
        private GroupBox pnlInvoiceInformation;
        private ComboBox cmbReceivedEmployeeList;
        private DateTimePicker dtReceiving;
        private ComboBox cmbBookingStatus;
        private Label label27;
        private Label lblTotalReceived;
        private Label label26;
        private Label label20;
        private Label lblPaymentStatus;
        private TextBox txtDiscountPersonName;
        private Label label19;
        private TextBox txtAdvance;
        private Label label23;
        private TextBox txtDiscount;
        private Label label22;
        private Label lblTotalAmount;
        private Label label21;
        private TextBox txtOtherCharges;
        private Label label14;
        private TextBox txtDecChar;
        private Label label12;
        private TextBox txtRent;
        private Label label11;
        private GroupBox pnlBookingInformation;
        private Label lblPortion;
        private TextBox txtInstructions;
        private TextBox txtCeremony;
        private TextBox txtNoOfguest;
        private Label lblFunctionDay;
        private GroupBox pnlCustomerInformation;
        private TextBox txtAddress;
        private MaskedTextBox txtCell;
        private Label label9;
        private MaskedTextBox txtphone;
        private TextBox txtCustomerName;
        private DataGridView dgvInvoiceDetail;
        private Label lbl;
        private Label label1;
        private Label label2;
        private Label label4;
        private Label label6;
        private Label lblLawnName;
        private Label label28;
        private Label label24;
        private Label label29;
        private Label label10;
        private Label label8;
        private Label label7;
        private GroupBox pnlEditPayments;
        private Label label30;
        /// <summary>
        /// Holds the id of the payment row being edited in the payment popup. It is sent back as
        /// the key when that payment is updated.
        /// </summary>
        private Label PnlInvoiceDetailSno;
        private TextBox PnlInvoiceDetailtxtAmount;
        private DateTimePicker PnlInvoiceDetailReceivedDateTime;
        private ComboBox PnlInvoiceDetailcmbEmployeeList;
        private Label PnlInvoiceDetailFunctionDate;
        private Label PnlInvoiceDetaillawn;
        private Label label49;
        private Label label47;
        private Label label46;
        private Label label48;
        private Label label45;
        private Label PnlInvoiceDetaillblBookingId;
        private Label label44;
        private TextBox txtColdDrinkRate;
        private GroupBox pnlTransfer;
        private DateTimePicker pnlTransferDateTime;
        private Label label51;
        private Label pnlTransferlblLawn;
        private Label label40;
        private Label label31;
        private ComboBox pnlTransfercmbLawn;
        private Label label50;
        private TextBox pnlTransfertxtReason;
        private Label pnlTransferlblTransferingTo;
        private Label label56;
        private Label label54;
        private Label pnlTransferlblTransferFrom;
        private TextBox pnlCanceltxtReason;
        private Label label62;
        private Label label61;
        private Label pnlCancellblBookingId;
        private Label label60;
        private Label label59;
        private Label pnlCancellblLawn;
        private Label pnlCancellblFunctionDate;
        private DateTimePicker dtpnlCancel;
        private Label label58;
        private GroupBox pnlCancel;
        private Label pnlTransferCancel;
        private Label pnlEditPaymentslblClose;
        private Label pnlCancellblCancel;
        private Pabo.Calendar.MonthCalendar ClnA;
        private Label pnlTransferlblToDay;
        private Label label63;
        private Label label64;
        private Label label65;
        private Label label66;
        private GroupBox pnlValueAddedServices;
        private GroupBox pnlInvoiceDetails;
        private Button btnCancel;
        private Button btnTransferBooking;
        private Button btnInvoiceDetail;
        private Label lblBookingId;
        private Label lblFunctionDate;
        private Button btnUpdateBooking;
        private CheckBox chkIsFreezed;
        private DateTimePicker dtBookingDate;
        private ComboBox cmbEmployeeList;
        private TextBox txtMineralWaterNumber;
        private Label label70;
        private Label label67;
        private Label lblExtraCharges;
        private Label label37;
        private Label lblCdAmount;
        private TextBox txtNoOfCreate;
        private Label label38;
        private Label label39;
        private Label label3;
        private TextBox txtSound;
        private Label label68;
        private Label lblMineralWaterAmount;
        private TextBox txtMineralWaterRate;
        private Label label69;
        private ComboBox cmbMineralWater;
        private Label label71;
        private ComboBox cmbColdDrinks;
        private Label label17;
        private Label label13;
        private Label label5;
        private ComboBox cmbPaymentMode;
        private MaskedTextBox txtNTN;
        private Label label15;
        private MaskedTextBox txtCnic;
        private Label label16;
        private TextBox txtSalesTaxAmount;
        private Label label18;
        private TextBox txtSalesTaxRate;
        private Label label32;
        private DataGridViewTextBoxColumn InvoiceDetailID;
        private DataGridViewTextBoxColumn receivedDate;
        /// <summary>
        /// A link column at index 2 of the grid. Clicking its cell opens the payment popup, and
        /// CellFormatting adds thousands separators to its values.
        /// </summary>
        private DataGridViewLinkColumn receivedAmount;
        private DataGridViewTextBoxColumn receivedBy;
        private DataGridViewTextBoxColumn Paymentmode;
        /// <summary>
        /// Filled from the fetched payment record and sent back unchanged with the payment update.
        /// </summary>
        private Label lblInvoiceNumber;
        private Label label33;
        /// <summary>
        /// A hidden label that carries the customer id from the loaded row into the update request.
        /// </summary>
        private Label lblCID;
        /// <summary>
        /// A hidden label with the system booking id. Transfer, cancel, update and the reload after
        /// an update all send it, converted to int where the request needs a number.
        /// </summary>
        private Label lblSysBookingID;
        private Label label34;
        private Label lblNetAmount;
        private Label lblCheque;
        private TextBox txtNotes;
        private Label lblIsNewForm;
        private Label label41;
        private TextBox txtExtraStage;
        private Label lblNetPayable;
        private Label label35;
        private Label lblBalance;
        private Label label25;
        #endregion

        /// <summary>
        /// Set to null in the constructor before the controls are built.
        /// </summary>
        private System.ComponentModel.IContainer components;

        // Set User permissions
        private void SetPermission()
        {
            // The booking date is locked for everyone first, then unlocked only for the employee
            // whose id is 37.
            dtBookingDate.Enabled = false;

            if (ApplicationSettings.EmployeeId == 37)
            {
                dtBookingDate.Enabled = true;
            }

            // With a single portion configured, the lawn chooser in the transfer popup and its
            // caption are hidden. The calendar then stays on the lawn chosen when the popup
            // opened.
            if (ApplicationSettings.Portions == 1)
            {
                pnlTransfercmbLawn.Visible = false;
                label31.Visible = false;
            }

            // Role 3 loses the manager combos, the discount, the freeze checkbox and the status
            // combo. Role 2 loses only the three employee combos. Any other role keeps every
            // control that no other code has disabled.
            if (ApplicationSettings.UserRoleID == 3)
            {
                cmbEmployeeList.Enabled = false;
                txtDiscount.Enabled = false;
                cmbReceivedEmployeeList.Enabled = false;
                chkIsFreezed.Visible = false;
                PnlInvoiceDetailcmbEmployeeList.Enabled = false;
                cmbBookingStatus.Enabled = false;
            }
            else if (ApplicationSettings.UserRoleID == 2)
            {
                cmbEmployeeList.Enabled = false;
                cmbReceivedEmployeeList.Enabled = false;
                PnlInvoiceDetailcmbEmployeeList.Enabled = false;
            }
        }

        /// <summary>
        /// Order matters. Controls are built first, then the combos are bound, then values are
        /// copied from the row so that SelectedValue has items to match. The freeze and status lock
        /// come next, and permissions are applied last so that they override any earlier enabling.
        /// </summary>
        public ViewBookingInformationOld(DataSet p_BookingForm)
        {
            components = null;
            InitializeComponent();

            m_DsViewBookingInfo = p_BookingForm;

            #region Bind employee List Combo

            // A six-slot positional request, with the lawn id in slot two. The received-by list
            // below differs only by true in slot five and by the extra true argument to BindCombo.
            RequestSettings.request = new object[6] { null, ApplicationSettings.lawnId, null, null, null, true };
            cmbEmployeeList.DataSource = null;
            Binder.BindCombo("tblEmployee", ActionType.Get, RequestSettings.request, ref cmbEmployeeList, "Name", "eID");
            #endregion Bind employee List Combo
            #region Bind received employeeList combo

            RequestSettings.request = new object[6] { null, ApplicationSettings.lawnId, null, null, true, true };
            cmbReceivedEmployeeList.DataSource = null;
            Binder.BindCombo("tblEmployee", ActionType.Get, RequestSettings.request, ref cmbReceivedEmployeeList, "Name", "eID", true);
            // Selects the first entry whose text begins with the logged-in employee's name. When
            // none matches, FindString gives -1, nothing is selected, and ValidateForm later
            // refuses the update.
            cmbReceivedEmployeeList.SelectedIndex = cmbReceivedEmployeeList.FindString(ApplicationSettings.EmployeeName);
            #endregion Bind received employeeList combo
            #region Bind ColdDrinks Combo

            RequestSettings.request = new object[2] { null, true };
            // The handler is detached while the list is bound, so binding cannot fire it and reset
            // the cold drink rate box. It is attached again right after.
            cmbColdDrinks.SelectedIndexChanged -= cmbColdDrinks_SelectedIndexChanged;
            Binder.BindCombo("tblColdDrinks", ActionType.Get, RequestSettings.request, ref cmbColdDrinks, "Name", "ID", true);
            cmbColdDrinks.SelectedIndexChanged += cmbColdDrinks_SelectedIndexChanged;
            #endregion Bind ColdDrinks Combo
            #region Bind Mineral Water Combo

            RequestSettings.request = new object[2] { null, true };
            cmbMineralWater.SelectedIndexChanged -= cmbMineralWater_SelectedIndexChanged;
            Binder.BindCombo("tblMineralWater", ActionType.Get, RequestSettings.request, ref cmbMineralWater, "Name", "ID", true);
            cmbMineralWater.SelectedIndexChanged += cmbMineralWater_SelectedIndexChanged;
            #endregion Bind Mineral Water Combo

            #region Bind BookingStatus Combo

            // The status list is requested with an empty argument array.
            RequestSettings.request = new object[] { };
            Binder.BindCombo("tblBookingStatus", ActionType.Get, RequestSettings.request, ref cmbBookingStatus, "Name", "bookingStatusID");
            #endregion Bind BookingStatus
            var billTable = m_DsViewBookingInfo.Tables[0];
            DataTable invoiceDetailTable = null;
            // Without a second table that has an invoiceDetailId column, the grid gets a null
            // source. InvoiceCaluculator then takes the total received from lblTotalReceived
            // instead of the grid.
            if (m_DsViewBookingInfo.Tables.Count > 1 && m_DsViewBookingInfo.Tables[1].Columns.Contains("invoiceDetailId"))
                invoiceDetailTable = m_DsViewBookingInfo.Tables[1];
            dgvInvoiceDetail.AutoGenerateColumns = false;
            dgvInvoiceDetail.DataSource = invoiceDetailTable?.DefaultView;
           
            #region Populate Booking Information
            lblSysBookingID.Text = billTable.Rows[0]["bookingID"].ToString();
            lblBookingId.Text = billTable.Rows[0]["bookingNumber"].ToString();
            dtBookingDate.Text = billTable.Rows[0]["bookingDate"].ToString();
            lblFunctionDate.Text = billTable.Rows[0]["functionDate"].ToString();
            // The weekday is derived from the stored function date, so the stored value must be
            // convertible by Convert.ToDateTime.
            lblFunctionDay.Text = Convert.ToDateTime(billTable.Rows[0]["functionDate"]).DayOfWeek.ToString();
            lblPortion.Text = billTable.Rows[0]["portion"].ToString();
            txtNoOfguest.Text = billTable.Rows[0]["noOfGuest"].ToString();
            txtCeremony.Text = billTable.Rows[0]["ceremony"].ToString();
            txtInstructions.Text = billTable.Rows[0]["instructions"].ToString();
            // Selection is by value. If no item has this id, nothing is selected and validation
            // stops the update.
            cmbEmployeeList.SelectedValue = billTable.Rows[0]["eID"].ToString();
            lblHeader.Text = billTable.Rows[0]["CustomerName"] + " - " + billTable.Rows[0]["bookingRef"];
            cmbBookingStatus.SelectedValue = billTable.Rows[0]["bookingStatusID"].ToString();
            // Setting Checked to true raises CheckedChanged, which runs DisableForm straight away.
            chkIsFreezed.Checked = Convert.ToBoolean(billTable.Rows[0]["isFreezed"]);
            #endregion Populate Booking Information

            #region Populate CustomerInformation
            lblCID.Text = billTable.Rows[0]["cID"].ToString();
            txtCustomerName.Text = billTable.Rows[0]["CustomerName"].ToString();
            txtAddress.Text = billTable.Rows[0]["address"].ToString();
            txtphone.Text = billTable.Rows[0]["phone"].ToString();
            txtCell.Text = billTable.Rows[0]["cell"].ToString();
            txtCnic.Text = billTable.Rows[0]["cnic"].ToString();
            txtNTN.Text = billTable.Rows[0]["ntn"].ToString();
            #endregion Populate CustomerInformation

            #region Populate Invoice Detail
            txtRent.Text = billTable.Rows[0]["rent"].ToString();
            txtDecChar.Text = billTable.Rows[0]["decorationCharges"].ToString();
            // The n0 format adds group separators, so 150000 shows as "150,000" with commas under
            // an en-style culture. Every later reader of these labels strips commas before
            // converting.
            lblTotalAmount.Text = string.Format("{0:n0}", Convert.ToInt32(billTable.Rows[0]["totalAmount"]));
            lblNetAmount.Text = string.Format("{0:n0}", Convert.ToInt32(billTable.Rows[0]["netAmount"]));
            // Stored money values arrive as text such as "5000.00". Removing ".00" leaves "5000"
            // for Convert.ToInt32. A value with any other fraction still contains a point and will
            // not convert.
            txtOtherCharges.Text = Convert.ToInt32(billTable.Rows[0]["otherCharges"].ToString().Replace(".00", string.Empty)).ToString();
            txtExtraStage.Text = Convert.ToInt32(billTable.Rows[0]["extraCharges"].ToString().Replace(".00", string.Empty)).ToString();
            txtDiscount.Text = Convert.ToInt32(billTable.Rows[0]["discount"].ToString().Replace(".00", string.Empty)).ToString();
            lblBalance.Text = string.Format("{0:n0}", Convert.ToInt32(billTable.Rows[0]["invoiceBalance"].ToString().Replace(".00", string.Empty)));
            lblNetPayable.Text = string.Format("{0:n0}", Convert.ToInt32(billTable.Rows[0]["totalPayable"].ToString().Replace(".00", string.Empty)));
            txtSound.Text = Convert.ToInt32(billTable.Rows[0]["sound"].ToString().Replace(".00", string.Empty)).ToString();
            txtMineralWaterNumber.Text = Convert.ToInt32(billTable.Rows[0]["mWaterQuantity"].ToString().Replace(".00", string.Empty)).ToString();
            txtMineralWaterRate.Text = Convert.ToInt32(billTable.Rows[0]["mWaterRate"].ToString().Replace(".00", string.Empty)).ToString();
            lblMineralWaterAmount.Text = Convert.ToInt32(billTable.Rows[0]["mWaterAmount"].ToString().Replace(".00", string.Empty)).ToString();
            txtNoOfCreate.Text = Convert.ToInt32(billTable.Rows[0]["cdQuantity"].ToString().Replace(".00", string.Empty)).ToString();
            txtColdDrinkRate.Text = Convert.ToInt32(billTable.Rows[0]["cdRate"].ToString().Replace(".00", string.Empty)).ToString();
            lblCdAmount.Text = Convert.ToInt32(billTable.Rows[0]["cdAmount"].ToString().Replace(".00", string.Empty)).ToString();
            // Sums receivedAmount over every payment row. With no payment table it stays 0, and
            // that 0 is what lblTotalReceived starts with.
            int totalReceived = 0;
            if (invoiceDetailTable != null)
            {
                foreach (DataRow dr in invoiceDetailTable.Rows)
                {
                    totalReceived = totalReceived + Convert.ToInt32(dr["receivedAmount"].ToString());
                }
            }

            // Extra charges are rebuilt from the stored cold drink amount, mineral water amount
            // and sound charge, not read from the extraCharges column. For example, 2000 + 1500 +
            // 3000 gives "6,500".
            lblExtraCharges.Text = string.Format("{0:n0}", Convert.ToInt32(lblCdAmount.Text) + Convert.ToInt32(lblMineralWaterAmount.Text) + Convert.ToInt32(txtSound.Text));

            lblPaymentStatus.Text = billTable.Rows[0]["invoiceStatus"].ToString();
            txtDiscountPersonName.Text = billTable.Rows[0]["discountPersonName"].ToString();
            txtSalesTaxRate.Text = billTable.Rows[0]["salesTaxPercent"].ToString();
            txtSalesTaxAmount.Text = string.Format("{0:n0}", Convert.ToInt32(billTable.Rows[0]["salesTaxAmount"]));
            lblTotalReceived.Text = string.Format("{0:n0}", totalReceived);
            #endregion Populate Invoice Detail

            cmbMineralWater.SelectedIndexChanged -= cmbMineralWater_SelectedIndexChanged;
            // The stored mineral water id is turned into an int and back into a string so it
            // matches the combo's value member. The handler is detached so that this selection
            // does not reset the rate box just loaded.
            cmbMineralWater.SelectedValue = Convert.ToInt32(billTable.Rows[0]["mWaterName"]).ToString();
            cmbMineralWater.SelectedIndexChanged += cmbMineralWater_SelectedIndexChanged;

            cmbColdDrinks.SelectedIndexChanged -= cmbColdDrinks_SelectedIndexChanged;
            // An empty or non-numeric cdName is ignored, and the combo keeps whatever binding
            // selected.
            try
            {
                cmbColdDrinks.SelectedValue = Convert.ToInt32(billTable.Rows[0]["cdName"]).ToString();
            }
            catch { }
            cmbColdDrinks.SelectedIndexChanged += cmbColdDrinks_SelectedIndexChanged;

            txtAdvance.Focus();
            // Index 0 is "Cash". It raises cmbPaymentMode_SelectedIndexChanged, which hides the
            // cheque number controls.
            cmbPaymentMode.SelectedIndex = 0;

            if (chkIsFreezed.Checked)
            {
                DisableForm();
            }

            // For status id 3, the first status row is removed and the list is rebound. Setting
            // SelectedValue raises cmbBookingStatus_SelectedIndexChanged, which opens the cancel
            // or transfer popup when the text matches. The cancel popup is then closed, and every
            // panel and the freeze box are disabled.
            if (billTable.Rows[0]["bookingStatusID"].ToString() == "3")
            {
                var bookingStatusTable = ((DataView)cmbBookingStatus.DataSource).ToTable();
                cmbBookingStatus.DataSource = null;
                bookingStatusTable.Rows.RemoveAt (0);
                cmbBookingStatus.DataSource = bookingStatusTable.DefaultView;
                cmbBookingStatus.DisplayMember = "Name";
                cmbBookingStatus.ValueMember = "bookingStatusID";
                cmbBookingStatus.SelectedValue = billTable.Rows[0]["bookingStatusID"].ToString();
                CloseCancelBookingPopup();
                pnlBookingInformation.Enabled = false;
                pnlCustomerInformation.Enabled = false;
                pnlInvoiceInformation.Enabled = false;
                pnlInvoiceDetails.Enabled = false;
                pnlValueAddedServices.Enabled = false;
                chkIsFreezed.Enabled = false;
            }
            // Runs after the freeze and status handling, so role restrictions apply on top of
            // them.
            SetPermission();
            txtAdvance.Focus();
        }
        #region Update Invoice Detail Controls
        /// <summary>
        /// The guest count is the only box wired to TextChanged. It only normalises the text and
        /// does not recalculate the invoice.
        /// </summary>
        private void txtNoOfguest_TextChanged(object sender, EventArgs e)
        {
            Helper.CheckAndSetAmount(ref txtNoOfguest);
        }
        /// <summary>
        /// This and the other *_TextChanged handlers below (except the guest count one) are wired
        /// to KeyUp in InitializeComponent. They run when a key is released, not when code changes
        /// the text.
        /// </summary>
        private void txtRent_TextChanged(object sender, EventArgs e)
        {
            Helper.CheckAndSetAmount(ref txtRent);
            InvoiceCaluculator();
        }
        private void txtDecChar_TextChanged(object sender, EventArgs e)
        {
            Helper.CheckAndSetAmount(ref txtDecChar);
            InvoiceCaluculator();
        }
        private void txtOtherCharges_TextChanged(object sender, EventArgs e)
        {
            Helper.CheckAndSetAmount(ref txtOtherCharges);
            InvoiceCaluculator();
        }
        private void txtSalesTaxRate_TextChanged(object sender, EventArgs e)
        {
            Helper.CheckAndSetFloatAmount(ref txtSalesTaxRate);
            InvoiceCaluculator();
        }
        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {
            Helper.CheckAndSetAmount(ref txtDiscount);
            InvoiceCaluculator();
        }
        private void txtAdvance_TextChanged(object sender, EventArgs e)
        {
            Helper.CheckAndSetAmount(ref txtAdvance);
            InvoiceCaluculator();
        }
        /// <summary>
        /// Recalculates every invoice figure from the input boxes and the payment list, then writes
        /// them to the labels that SubmitBooking and ValidateForm read. It keeps no state of its
        /// own. Each call starts from zero and overwrites every output label.
        /// </summary>
        private void InvoiceCaluculator()
        {
            int extraCharges = 0;
            int totalAmount = 0;
            int totalReceived = 0;
            // Quantities and rates go through Convert.ToInt32, so an empty or non-numeric box
            // throws here. The fields below use TryParse and count unparsable text as 0.
            int mWaterNumber = Convert.ToInt32(txtMineralWaterNumber.Text);
            int mWaterRate = Convert.ToInt32(txtMineralWaterRate.Text);
            int totalMWaterAmount = mWaterNumber * mWaterRate;
            int noOfCreate = Convert.ToInt32(txtNoOfCreate.Text);
            int cdRate = Convert.ToInt32(txtColdDrinkRate.Text);
            int totalCdAmount = noOfCreate * cdRate;
            int sound;
            // Sound and extra stage have commas stripped first. Rent, decoration, advance,
            // discount and other charges do not, so a value containing a comma parses as 0.
            Int32.TryParse(txtSound.Text.Replace(",", string.Empty), out sound);

            extraCharges = totalMWaterAmount + totalCdAmount + sound;

            int rent;
            Int32.TryParse(txtRent.Text, out rent);
            int decoration;
            Int32.TryParse(txtDecChar.Text, out decoration);
            decimal salesTaxRate;
            decimal.TryParse(txtSalesTaxRate.Text, out salesTaxRate);
            int advance;
            Int32.TryParse(txtAdvance.Text, out advance);
            int discount;
            Int32.TryParse(txtDiscount.Text, out discount);
            int otherCharges;
            Int32.TryParse(txtOtherCharges.Text, out otherCharges);
            int stage;
            Int32.TryParse(txtExtraStage.Text.Replace(",", string.Empty), out stage);

            // With no grid source, the label's last total is reused. Otherwise the payments are
            // summed again from the bound view, so edits made through the payment popup are
            // counted.
            if (dgvInvoiceDetail.DataSource == null)
            {
                Int32.TryParse(lblTotalReceived.Text.Replace(",", string.Empty), out totalReceived);
            }
            else
            {
                // ToTable copies the view's rows, and receivedAmount is summed over every row in
                // that copy.
                foreach (DataRow dr in ((DataView)dgvInvoiceDetail.DataSource).ToTable().Rows)
                {
                    totalReceived = totalReceived + Convert.ToInt32(dr["receivedAmount"].ToString());
                }
            }
           // Rent and Decorations calculation
            totalAmount = rent + decoration;
            // Tax applies only to rent plus decoration. With rent 100000 and decoration 20001 at
            // 16.5%, 120001 × 0.165 = 19800.165, which the int cast truncates to 19800.
            decimal salesTaxAmount = totalAmount * (salesTaxRate / 100);
            // Example: 120000 + 19800 tax + 5000 other + 6500 extras + 0 stage gives a net amount
            // of 151300.
            int netAmount = totalAmount + (int)salesTaxAmount + otherCharges + extraCharges + stage;

            // Net payable only takes off the discount: 151300 − 1300 = 150000.
            int netPayable = netAmount - discount;
            // The balance takes off the new receipt, the discount and earlier receipts: 151300 −
            // (10000 + 1300 + 50000) = 90000. That shows PENDING, and ValidateForm refuses to save
            // a negative balance.
            int balance = netAmount - (advance + discount + totalReceived);

            // The sign of the balance alone picks the status text and color. Exactly zero is paid,
            // positive is pending and negative is the third state.
            if (balance == 0)
            {
                lblPaymentStatus.ForeColor = Color.Green;
                lblPaymentStatus.Text = "PAID";
            }
            else if (balance > 0)
            {
                lblPaymentStatus.ForeColor = Color.Red;
                lblPaymentStatus.Text = "PENDING";
            }
            else if (balance < 0)
            {
                lblPaymentStatus.ForeColor = Color.Purple;
                lblPaymentStatus.Text = "ACCESS PAID";
            }

            // Every output is written with n0 grouping, so readers of these labels must remove
            // commas before converting.
            lblTotalReceived.Text = string.Format("{0:n0}", totalReceived);
            lblTotalAmount.Text = string.Format("{0:n0}", totalAmount);
            lblNetAmount.Text = string.Format("{0:n0}", netAmount);
            // The tax is shown and saved truncated, as it went into the net amount.
            txtSalesTaxAmount.Text = string.Format("{0:n0}", (int)salesTaxAmount);
            lblBalance.Text = string.Format("{0:n0}", balance);
            lblNetPayable.Text = string.Format("{0:n0}", netPayable);
            lblMineralWaterAmount.Text = string.Format("{0:n0}", totalMWaterAmount);
            lblCdAmount.Text = string.Format("{0:n0}", totalCdAmount);
            lblExtraCharges.Text = string.Format("{0:n0}", extraCharges);
        }
        /// <summary>
        /// Formats only column index 2, the amount column, adding group separators to each value.
        /// The cell value must be integer text, or int.Parse throws.
        /// </summary>
        private void dgvInvoiceDetail_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                if (e.RowIndex == dgvInvoiceDetail.NewRowIndex)
                {
                    return;
                }
                else
                {
                    int editableInt = int.Parse(e.Value.ToString());
                    e.Value = string.Format("{0:n0}", editableInt);
                }
            }
        }
        /// <summary>
        /// Clicking an amount link opens the payment popup and fills it from the server record for
        /// that payment row.
        /// </summary>
        private void dgvInvoiceDetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 2)
                {
                    // A click on the header row gives row index −1 and is ignored.
                    if (e.RowIndex < 0)
                        return;

                    // The popup must be opened before the id is written, because
                    // OpenInvoiceDetailPopup clears PnlInvoiceDetailSno and the other popup
                    // fields.
                    DisableForm();
                    OpenInvoiceDetailPopup();

                    var sno = Convert.ToInt32(dgvInvoiceDetail.Rows[e.RowIndex].Cells["invoiceDetailId"].Value);
                    PnlInvoiceDetailSno.Text = sno.ToString();

                    // A single-value request keyed by the payment id. In these responses, slot 0
                    // holds the status, slot 1 the message and slot 2 the DataSet.
                    RequestSettings.request = new object[1] { sno };
                    RequestSettings.response = Helper.Manager("tblInvoiceDetail", ActionType.Get, RequestSettings.request, RequestType.Transaction);
                    var response = (DataSet)RequestSettings.response[2];
                    if (response != null)
                    {
                        PnlInvoiceDetaillblBookingId.Text = response.Tables[0].Rows[0]["bookingID"].ToString();
                        PnlInvoiceDetaillawn.Text = response.Tables[0].Rows[0]["portion"].ToString();
                        PnlInvoiceDetailFunctionDate.Text = response.Tables[0].Rows[0]["functionDate"].ToString();
                        PnlInvoiceDetailtxtAmount.Text = response.Tables[0].Rows[0]["receivedAmount"].ToString();
                        // Selected by the employee id stored on the payment. The combo has just
                        // been rebound by OpenInvoiceDetailPopup.
                        PnlInvoiceDetailcmbEmployeeList.SelectedValue = response.Tables[0].Rows[0]["eID"].ToString();
                        PnlInvoiceDetailReceivedDateTime.Text = response.Tables[0].Rows[0]["receivedDate"].ToString();
                        lblInvoiceNumber.Text = response.Tables[0].Rows[0]["invoiceID"].ToString();
                        response.Dispose();
                        response = null;
                    }

                }
            }
            catch (Exception ex)
            {
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }
        }
        /// <summary>
        /// Disables the data panels and the status combo. The freeze checkbox, the Update button
        /// and the three popups sit directly on the form, so they stay usable.
        /// </summary>
        private void DisableForm()
        {
            pnlBookingInformation.Enabled = false;
            pnlCustomerInformation.Enabled = false;
            pnlInvoiceInformation.Enabled = false;
            pnlInvoiceDetails.Enabled = false;
            pnlValueAddedServices.Enabled = false;
            cmbBookingStatus.Enabled = false;
        }
        /// <summary>
        /// The status combo is re-enabled too; SetPermission then locks it again for role 3.
        /// </summary>
        private void EnableForm()
        {
            pnlBookingInformation.Enabled = true;
            pnlCustomerInformation.Enabled = true;
            pnlInvoiceInformation.Enabled = true;
            pnlInvoiceDetails.Enabled = true;
            pnlValueAddedServices.Enabled = true;
            cmbBookingStatus.Enabled = true;
            SetPermission();
        }
        /// <summary>
        /// Hides the payment popup and restores the background saved by the last popup that opened.
        /// </summary>
        private void CloseInvoiceDetailPopup()
        {
            pnlEditPayments.Visible = false;
            BackColor = m_DefaultColor;
        }
        /// <summary>
        /// Brings the payment popup into view and resets its fields. The designer places the popup
        /// far to the right and hidden, so the Location call is what makes it visible.
        /// </summary>
        private void OpenInvoiceDetailPopup()
        {
            try
            {
                m_DefaultColor = BackColor;
                BackColor = Color.WhiteSmoke;
                pnlEditPayments.Location = new Point(200, 150);
                pnlEditPayments.Visible = true;

                // Uses the same request as the received-by list, so the popup offers the same
                // employees.
                RequestSettings.request = new object[6] { null, ApplicationSettings.lawnId, null, null, true, true };
                PnlInvoiceDetailcmbEmployeeList.DataSource = null;
                Binder.BindCombo("tblEmployee", ActionType.Get, RequestSettings.request, ref PnlInvoiceDetailcmbEmployeeList, "Name", "eID");
                PnlInvoiceDetailSno.Text = string.Empty;
                PnlInvoiceDetaillblBookingId.Text = string.Empty;
                PnlInvoiceDetaillawn.Text = string.Empty;
                PnlInvoiceDetailFunctionDate.Text = string.Empty;
                PnlInvoiceDetailtxtAmount.Text = "0";
                // The received date defaults to today. CellContentClick overwrites it with the
                // stored date when the record loads.
                PnlInvoiceDetailReceivedDateTime.Text = DateTime.Now.ToLongDateString();
            }
            catch (Exception ex)
            {
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }
        }
        /// <summary>
        /// Closes the payment popup and re-enables the panels through EnableForm. This happens
        /// whatever the freeze checkbox holds.
        /// </summary>
        private void pnlEditPaymentslblClose_Click(object sender, EventArgs e)
        {
            CloseInvoiceDetailPopup();
            EnableForm();
        }
        /// <summary>
        /// Wired to KeyUp. It only normalises the amount text.
        /// </summary>
        private void PnlInvoiceDetailtxtAmount_TextChanged(object sender, EventArgs e)
        {
            Helper.CheckAndSetAmount(ref PnlInvoiceDetailtxtAmount);
        }
        /// <summary>
        /// Sends the edited payment. On success it zeroes the new receipt and saves the whole
        /// booking, so the changed payment feeds into the saved totals.
        /// </summary>
        private void btnInvoiceDetail_Click(object sender, EventArgs e)
        {
            try
            {
                // A null selection or the value "0" counts as no manager chosen.
                if (PnlInvoiceDetailcmbEmployeeList.SelectedValue == null || PnlInvoiceDetailcmbEmployeeList.SelectedValue.ToString() == "0")
                {
                    MessageBox.Show("Kindly select Manager from the list", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    PnlInvoiceDetailcmbEmployeeList.Focus();
                }
                else
                {
                    // Positional request: payment id, invoice number, employee id, received date
                    // text, amount text and the current timestamp from Helper.GetDateTime.
                    RequestSettings.request = new object[] { PnlInvoiceDetailSno.Text, lblInvoiceNumber.Text, PnlInvoiceDetailcmbEmployeeList.SelectedValue, PnlInvoiceDetailReceivedDateTime.Text, PnlInvoiceDetailtxtAmount.Text, Helper.GetDateTime() };
                    RequestSettings.response = Helper.Manager("tblInvoiceDetail", ActionType.Update, RequestSettings.request, RequestType.Transaction);
                    // The grid is rebound to the returned payment table before the status is
                    // checked. InvoiceCaluculator sums this new list.
                    dgvInvoiceDetail.DataSource = ((DataSet)RequestSettings.response[2]).Tables[0].DefaultView;
                    if (RequestSettings.response[0].ToString() == "1")
                    {
                        MessageBox.Show(RequestSettings.response[1].ToString(), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The advance is set to 0 before SubmitBooking recalculates. Only the
                        // updated payment list then counts toward the total received.
                        txtAdvance.Text = "0";
                        SubmitBooking();
                    }
                    else
                    {
                        MessageBox.Show(RequestSettings.response[1].ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }

        }
        #endregion Update Invoice Detail Controls
        #region Transfer Booking COntrols
        /// <summary>
        /// Dispatches on the lower-cased display text, so only items shown as "transfer" or
        /// "cancel" open a popup. Any other status does nothing until Update is pressed.
        /// </summary>
        private void cmbBookingStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbBookingStatus.Text.ToLower() == "transfer")
            {
                OpenTransferBookingPopup();
            }
            else if (cmbBookingStatus.Text.ToLower() == "cancel")
            {
                OpenCancelBookingPopup();
            }
        }
        /// <summary>
        /// Shows the transfer popup with blank result labels and today's transfer date, then loads
        /// booked dates for the booking's lawn.
        /// </summary>
        private void OpenTransferBookingPopup()
        {
            try
            {
                m_DefaultColor = BackColor;
                BackColor = Color.WhiteSmoke;

                pnlTransfer.Location = new Point(200, 50);
                pnlTransfer.Visible = true;

                pnlTransferlblTransferFrom.Text = string.Empty;
                pnlTransferlblTransferingTo.Text = string.Empty;
                pnlTransferlblToDay.Text = string.Empty;
                pnlTransferlblLawn.Text = string.Empty;
                pnlTransfertxtReason.Text = string.Empty;
                pnlTransferDateTime.Text = DateTime.Now.ToLongDateString();

                // Index 0 is set first, and then the entry whose text starts with the current
                // portion is chosen. Each change raises the lawn handler, which reloads the
                // calendar. The explicit load below covers the case where the second step does not
                // change the index.
                pnlTransfercmbLawn.SelectedIndex = 0;
                pnlTransfercmbLawn.SelectedIndex = pnlTransfercmbLawn.FindString(lblPortion.Text);
                LoadTransferBookingCalender(pnlTransfercmbLawn.Text);
            }
            catch (Exception ex)
            {
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }
        }
        /// <summary>
        /// Marks the booked days for the given portion in orange on the calendar. Selection and any
        /// earlier markings are cleared first, so switching lawns does not leave stale dates.
        /// </summary>
        private void LoadTransferBookingCalender(string Portion)
        {
            ClnA.SelectedDates.Clear();
            ClnA.ClearSelection();
            ClnA.Dates.Clear();

            // The view is reset to the current month on each load, whatever month was shown
            // before, and reaches as far ahead as bookings may be made.
            ClnA.ActiveMonth.Month = DateTime.Now.Month;
            ClnA.ActiveMonth.Year = DateTime.Now.Year;
            // The view is reset to the current month, and the last selectable day lies
            // ApplicationSettings.NumberOfYears years ahead.
            ClnA.MaxDate = DateTime.Now.AddYears(ApplicationSettings.NumberOfYears);

            // Asks for dates with Booked status for this portion and lawn.
            RequestSettings.request = new object[] { Portion, ApplicationSettings.lawnId, BookingStatus.Booked };
            RequestSettings.response = Helper.Manager("tblBookingDates", ActionType.Get, RequestSettings.request, RequestType.Transaction);

            if (RequestSettings.response[0].ToString() == "1")
            {
                if (((DataSet)RequestSettings.response[2]).Tables.Count > 0)
                {
                    DataTable tempDataTable = ((DataSet)RequestSettings.response[2]).Tables[0];

                    // One DateItem per booked row, filled in the loop below.
                    DateItem[] myDateItems = new DateItem[tempDataTable.Rows.Count];
                    myDateItems.Initialize();

                    for (int i = 0; i < tempDataTable.Rows.Count; i++)
                    {
                        myDateItems[i] = new DateItem();
                        // The first column is split on '/' and read as month, day and year, in
                        // that order, to build the date.
                        string[] strSplitDate = tempDataTable.Rows[i][0].ToString().Split(new[] { '/' });
                        myDateItems[i].Date = new System.DateTime(Convert.ToInt32(strSplitDate[2]), Convert.ToInt32(strSplitDate[0]), Convert.ToInt32(strSplitDate[1]));
                        myDateItems[i].BackColor1 = Color.Orange;
                        myDateItems[i].BackColor2 = Color.Orange;
                    }
                    // AddDateInfo applies all the markings in one call after the array is
                    // complete.
                    ClnA.AddDateInfo(myDateItems);
                    tempDataTable.Dispose();
                    tempDataTable = null;
                }
            }
            else
            {
                // A non-success status shows the server message, and the calendar is left without
                // markings.
                MessageBox.Show(RequestSettings.response[1].ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Hides the transfer popup, restores the background, and moves the status combo back to
        /// its first item.
        /// </summary>
        private void CloseTransferBookingPopup()
        {
            pnlTransfer.Visible = false;
            BackColor = m_DefaultColor;
            // Resetting the status raises cmbBookingStatus_SelectedIndexChanged again. It opens
            // nothing unless the first item's text is "transfer" or "cancel".
            cmbBookingStatus.SelectedIndex = 0;
        }
        /// <summary>
        /// Shows the cancel popup, pre-filled with the booking number, portion and function date.
        /// The cancellation date defaults to today.
        /// </summary>
        private void OpenCancelBookingPopup()
        {
            try
            {
                m_DefaultColor = BackColor;
                BackColor = Color.WhiteSmoke;

                pnlCancel.Location = new Point(200, 50);
                pnlCancel.Visible = true;
                pnlCancellblBookingId.Text = string.Empty;
                pnlCancellblLawn.Text = string.Empty;
                pnlCancellblFunctionDate.Text = string.Empty;
                pnlCanceltxtReason.Text = string.Empty;
                dtpnlCancel.Text = DateTime.Now.ToLongDateString();

                pnlCancellblBookingId.Text = lblBookingId.Text;
                pnlCancellblLawn.Text = lblPortion.Text;
                pnlCancellblFunctionDate.Text = lblFunctionDate.Text;
            }
            catch (Exception ex)
            {
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }
        }
        /// <summary>
        /// Hides the cancel popup and restores the saved background, leaving the status combo as it
        /// is.
        /// </summary>
        private void CloseCancelBookingPopup()
        {
            pnlCancel.Visible = false;
            BackColor = m_DefaultColor;
        }
        /// <summary>
        /// The X label closes the popup and also moves the status combo back to its first item.
        /// </summary>
        private void pnlCancellblCancel_Click(object sender, EventArgs e)
        {
            CloseCancelBookingPopup();
            cmbBookingStatus.SelectedIndex = 0;
        }
        private void pnlTransferCancel_Click_1(object sender, EventArgs e)
        {
            CloseTransferBookingPopup();
        }
        /// <summary>
        /// Switching the target lawn reloads the booked dates for that lawn.
        /// </summary>
        private void pnlTransfercmbLawn_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadTransferBookingCalender(pnlTransfercmbLawn.Text);
        }
        /// <summary>
        /// Fetches the booked dates again and checks the clicked day against them. A booked day
        /// clears the from, to, day and lawn labels. A free day fills them in.
        /// ValidateTransferBookingInputs needs those labels, so a transfer is possible only after a
        /// free day has been clicked.
        /// </summary>
        private void ClnA_DayClick(object sender, DayClickEventArgs e)
        {
            try
            {
                DateTime selectedDate = Convert.ToDateTime(e.Date);
                string selectedDateShort = selectedDate.ToShortDateString();
                bool transferSuccess = true;

                RequestSettings.request = new object[] { pnlTransfercmbLawn.Text, ApplicationSettings.lawnId, BookingStatus.Booked };
                RequestSettings.response = Helper.Manager("tblBookingDates", ActionType.Get, RequestSettings.request, RequestType.Transaction);

                if (RequestSettings.response[0].ToString() == "1")
                {
                    if (((DataSet)RequestSettings.response[2]).Tables.Count > 0)
                    {
                        DataTable tempDataTable = ((DataSet)RequestSettings.response[2]).Tables[0];

                        for (int i = 0; i < tempDataTable.Rows.Count; i++)
                        {
                            // Both sides are compared as short date strings, so the time of day
                            // plays no part in the match.
                            string bookingDate = Convert.ToDateTime(tempDataTable.Rows[i][0].ToString()).ToShortDateString();

                            if (selectedDateShort == bookingDate)
                            {
                                transferSuccess = false;
                                pnlTransferlblTransferFrom.Text = string.Empty;
                                pnlTransferlblTransferingTo.Text = string.Empty;
                                pnlTransferlblToDay.Text = string.Empty;
                                pnlTransferlblLawn.Text = string.Empty;
                                pnlTransferDateTime.Text = DateTime.Now.ToLongDateString();
                                break;
                            }
                        }
                        tempDataTable.Dispose();
                        tempDataTable = null;
                    }
                }

                if (transferSuccess)
                {
                    string transferDay = Convert.ToDateTime(selectedDateShort).DayOfWeek.ToString();
                    // The from and to dates are shown as day, full month name and year.
                    // TransferBooking parses them back with Convert.ToDateTime.
                    pnlTransferlblTransferFrom.Text = Convert.ToDateTime(lblFunctionDate.Text).ToString("dd-MMMM-yyyy");
                    pnlTransferlblTransferingTo.Text = Convert.ToDateTime(selectedDateShort).ToString("dd-MMMM-yyyy");
                    pnlTransferlblToDay.Text = Convert.ToDateTime(selectedDateShort).DayOfWeek.ToString();
                    pnlTransferlblLawn.Text = pnlTransfercmbLawn.Text;
                    pnlTransferDateTime.Text = DateTime.Now.ToLongDateString();
                }
            }
            catch
            {
                // Any exception while reading the clicked day or the fetched dates ends in this
                // fixed message, and the labels are left as they were.
                MessageBox.Show("Please Click showly");
            }

        }
        /// <summary>
        /// Runs the transfer only after the reason, a chosen free day and a received-by employee
        /// are all present.
        /// </summary>
        private void btnTransferBooking_Click(object sender, EventArgs e)
        {
            if (ValidateTransferBookingInputs())
            {
                TransferBooking();
            }
        }
        /// <summary>
        /// Sends the transfer with lawn id, booking id, acting employee, target portion, from and
        /// to dates, reason and timestamp. On success it goes to the Home form. On failure it shows
        /// the server message and keeps the popup open.
        /// </summary>
        private void TransferBooking()
        {
            try
            {
                // The acting employee comes from the received-by combo on the invoice panel, not
                // from the popup.
                RequestSettings.request = new object[] { ApplicationSettings.lawnId, Convert.ToInt32(lblSysBookingID.Text), cmbReceivedEmployeeList.SelectedValue.ToString(), pnlTransfercmbLawn.Text, Convert.ToDateTime(pnlTransferlblTransferFrom.Text).ToString(), Convert.ToDateTime(pnlTransferlblTransferingTo.Text).ToString(), pnlTransfertxtReason.Text, Helper.GetDateTime() };
                RequestSettings.response = Helper.Manager("tblTransfer", ActionType.Add, RequestSettings.request, RequestType.Transaction);

                if (RequestSettings.response[0].ToString() == "1")
                {
                    MessageBox.Show(RequestSettings.response[1].ToString(), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CommonHelper.OpenForm(this, new Home());
                }
                else
                {
                    MessageBox.Show(RequestSettings.response[1].ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }
        }
        #endregion Transfer Booking Controls
        #region Cancel booking controls
        /// <summary>
        /// Cancels only after ValidateCancelBooking accepts the reason and the received-by
        /// employee.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (ValidateCancelBooking())
            {
                CancelBooking();
            }
        }
        /// <summary>
        /// Sends the cancellation with the same layout as a transfer. The booking's own portion and
        /// function date take the target slots, and the cancellation date takes the second date
        /// slot.
        /// </summary>
        private void CancelBooking()
        {
            try
            {
                RequestSettings.request = new object[] { ApplicationSettings.lawnId, Convert.ToInt32(lblSysBookingID.Text), cmbReceivedEmployeeList.SelectedValue.ToString(), pnlCancellblLawn.Text, Convert.ToDateTime(pnlCancellblFunctionDate.Text).ToString(), Convert.ToDateTime(dtpnlCancel.Text).ToString(), pnlCanceltxtReason.Text, Helper.GetDateTime() };
                RequestSettings.response = Helper.Manager("tblCancel", ActionType.Add, RequestSettings.request, RequestType.Transaction);
                if (RequestSettings.response[0].ToString() == "1")
                {
                    MessageBox.Show(RequestSettings.response[1].ToString(), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CommonHelper.OpenForm(this, new Home());
                }
                else
                {
                    MessageBox.Show(RequestSettings.response[1].ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }
        }
        #endregion Cancel booking controls

        private void ViewBookingInformation_Load(object sender, EventArgs e)
        {
        }
        #region Update Booking Form Submit controls
        /// <summary>
        /// Checks the form first. A zero receipt asks for confirmation, and answering No sends
        /// nothing.
        /// </summary>
        private void btnUpdateBooking_Click(object sender, EventArgs e)
        {
            if (ValidateForm())
            {
                try
                {
                    // The receipt text must be a plain integer here, because Convert.ToInt32 is
                    // applied without stripping commas.
                    var paymentCellValue = Convert.ToInt32(txtAdvance.Text);
                    if (paymentCellValue == 0)
                    {
                        DialogResult dialogResult = MessageBox.Show("Are you sure you have not received any payment?", "Confirm Payment!", MessageBoxButtons.YesNo);
                        if (dialogResult == DialogResult.Yes)
                        {
                            SubmitBooking();
                        }
                        else if (dialogResult == DialogResult.No)
                        {
                            return;
                        }
                    }
                    else
                    {
                        SubmitBooking();
                    }
                }
                catch (Exception ex)
                {
                    CommonHelper.OpenForm(this, new ErrorPage(ex));
                }
            }
        }

        /// <summary>
        /// Recalculates first so every label matches the inputs, then sends the whole booking,
        /// customer and invoice state in one positional request. On success it reloads the booking
        /// and opens it in the form its isNewForm flag selects.
        /// </summary>
        private void SubmitBooking()
        {
            InvoiceCaluculator();
            // The array is positional, so each value is known by its index alone. Formatted labels
            // have commas removed before conversion, the tax rate goes as a double, and an empty
            // instructions box is sent as null.
            RequestSettings.request = new object[] { ApplicationSettings.lawnId, lblSysBookingID.Text,
                cmbReceivedEmployeeList.SelectedValue == null ? null : cmbReceivedEmployeeList.SelectedValue.ToString(), lblCID.Text, lblBookingId.Text, lblBookingId.Text, Convert.ToInt32(txtNoOfguest.Text.Replace(",", string.Empty)),
                lblPortion.Text, Convert.ToDateTime(dtBookingDate.Text).ToString(), Convert.ToDateTime(lblFunctionDate.Text).ToString(), txtCeremony.Text, 
                txtInstructions.Text.Length > 0 ? txtInstructions.Text : null, cmbBookingStatus.SelectedValue.ToString(), Helper.GetDateTime(),

                txtCustomerName.Text, txtAddress.Text, txtphone.Text, txtCell.Text, txtCnic.Text, txtNTN.Text,

                Convert.ToInt32(txtRent.Text.Replace(",", string.Empty)), Convert.ToInt32(txtDecChar.Text.Replace(",", string.Empty)), Convert.ToInt32(lblTotalAmount.Text.Replace(",", string.Empty)),
                Convert.ToDouble(txtSalesTaxRate.Text.Replace(",", string.Empty)),Convert.ToInt32(txtSalesTaxAmount.Text.Replace(",", string.Empty)), 
                Convert.ToInt32(lblNetAmount.Text.Replace(",", string.Empty)), Convert.ToInt32(txtDiscount.Text.Replace(",", string.Empty)), Convert.ToInt32(txtOtherCharges.Text.Replace(",", string.Empty)),
                Convert.ToInt32(txtExtraStage.Text.Replace(",", string.Empty)), Convert.ToInt32(lblNetPayable.Text.Replace(",", string.Empty)), Convert.ToInt32(lblBalance.Text.Replace(",", string.Empty)), lblPaymentStatus.Text,
                txtDiscountPersonName.Text, Convert.ToInt32(txtAdvance.Text.Replace(",", string.Empty)), Convert.ToDateTime(dtReceiving.Text).ToString(), "Part payment",
                cmbPaymentMode.Text, txtNotes.Text, chkIsFreezed.Checked, false, Convert.ToInt32(lblTotalReceived.Text.Replace(",", string.Empty)), Convert.ToInt32(txtSound.Text.Replace(",", string.Empty)),
                Convert.ToInt32(cmbMineralWater.SelectedValue), Convert.ToInt32(txtMineralWaterNumber.Text), Convert.ToInt32(txtMineralWaterRate.Text), Convert.ToInt32(lblMineralWaterAmount.Text.Replace(",", string.Empty)), 
                false, Convert.ToInt32(cmbColdDrinks.SelectedValue), Convert.ToInt32(txtNoOfCreate.Text), Convert.ToInt32(txtColdDrinkRate.Text), Convert.ToInt32(lblCdAmount.Text.Replace(",", string.Empty))
            };
            // Updates through "tblBookingOld". The reload below goes through "tblBooking".
            RequestSettings.response = Helper.Manager("tblBookingOld", ActionType.Update, RequestSettings.request, RequestType.Transaction);
            if (RequestSettings.response[0].ToString() == "1")
            {
                MessageBox.Show(RequestSettings.response[1].ToString(), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                try
                {
                    // Reloads by lawn id, booking id, function date and portion, with null in the
                    // last slot, so the reopened form shows the saved values.
                    RequestSettings.request = new object[] { ApplicationSettings.lawnId, Convert.ToInt32(lblSysBookingID.Text), Convert.ToDateTime(lblFunctionDate.Text), lblPortion.Text, null };
                    RequestSettings.response = Helper.Manager("tblBooking", ActionType.Get, RequestSettings.request, RequestType.Transaction);
                    var response = (DataSet)RequestSettings.response[2];
                    // The first row's isNewForm flag decides which booking screen replaces this
                    // one.
                    if (Convert.ToBoolean(response.Tables[0].Rows[0]["isNewForm"]))
                    {
                        CommonHelper.OpenForm(this, new ViewBookingInformation(response));
                    }
                    else
                    {
                        CommonHelper.OpenForm(this, new ViewBookingInformationOld(response));
                    }
                    response.Dispose();
                    response = null;
                }
                catch (Exception ex)
                {
                    CommonHelper.OpenForm(this, new ErrorPage(ex));
                }
            }
            else
            {
                MessageBox.Show(RequestSettings.response[1].ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Runs the checks in a fixed order, and the first failure shows its message, focuses its
        /// control and returns false. The last check reads the balance label as last calculated and
        /// refuses a negative balance.
        /// </summary>
        private bool ValidateForm()
        {
            // The booking number must be numeric text, because Convert.ToInt32 runs on it once it
            // is known to be non-empty.
            if (string.IsNullOrEmpty(lblBookingId.Text) || Convert.ToInt32(lblBookingId.Text) == 0)
            {
                MessageBox.Show("Kindly enter Booking ID", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lblBookingId.Focus();
                return false;
            }
            if (cmbEmployeeList.SelectedValue == null || cmbEmployeeList.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Kindly select Manager from the list", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbEmployeeList.Focus();
                return false;
            }
            if (cmbReceivedEmployeeList.SelectedValue == null || cmbReceivedEmployeeList.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Kindly select Manager from the list", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbReceivedEmployeeList.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(lblPortion.Text))
            {
                MessageBox.Show("Kindly select Function portion", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lblPortion.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(lblFunctionDate.Text))
            {
                MessageBox.Show("Kindly select Function date", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lblFunctionDate.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(lblFunctionDay.Text))
            {
                MessageBox.Show("Kindly select Function day", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lblFunctionDay.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txtNoOfguest.Text) || Convert.ToInt32(txtNoOfguest.Text) == 0)
            {
                MessageBox.Show("Kindly enter No. of guests", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtNoOfguest.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txtCeremony.Text))
            {
                MessageBox.Show("Kindly enter Ceremony", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCeremony.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txtCustomerName.Text))
            {
                MessageBox.Show("Kindly enter Customer name", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCustomerName.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txtCell.Text))
            {
                MessageBox.Show("Kindly enter Cell number", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCell.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txtAddress.Text))
            {
                MessageBox.Show("Kindly enter Address", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtAddress.Focus();
                return false;
            }
            // Uses the balance from the most recent InvoiceCaluculator run, with commas stripped.
            if (Convert.ToInt32(lblBalance.Text.Replace(",", string.Empty)) < 0)
            {
                MessageBox.Show("You have received access payment, kindly specify amount", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        /// <summary>
        /// The reason is checked first, with whitespace trimmed, and then a received-by employee is
        /// required.
        /// </summary>
        private bool ValidateCancelBooking()
        {
            if (string.IsNullOrEmpty(pnlCanceltxtReason.Text.Trim()))
            {
                MessageBox.Show("Kindly state reason, Why would you like to Cancel this booking?", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                pnlCanceltxtReason.Focus();
                return false;
            }
            else if (cmbReceivedEmployeeList.SelectedValue == null || cmbReceivedEmployeeList.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Kindly select Manager from the list", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbReceivedEmployeeList.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// All three result labels must be non-empty. Only ClnA_DayClick fills them, and it does so
        /// only for a day that is not booked.
        /// </summary>
        private bool ValidateTransferBookingInputs()
        {
            if (string.IsNullOrEmpty(pnlTransfertxtReason.Text.Trim()))
            {
                MessageBox.Show("Kindly state reason, Why would you like to transfer this booking?", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                pnlTransfertxtReason.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(pnlTransferlblTransferFrom.Text.Trim()))
            {
                MessageBox.Show("Kindly select free slots from calender to transfer booking", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else if (string.IsNullOrEmpty(pnlTransferlblTransferingTo.Text.Trim()))
            {
                MessageBox.Show("Kindly select free slots from calender to transfer booking", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else if (string.IsNullOrEmpty(pnlTransferlblToDay.Text.Trim()))
            {
                MessageBox.Show("Kindly select free slots from calender to transfer booking", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else if (cmbReceivedEmployeeList.SelectedValue == null || cmbReceivedEmployeeList.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Kindly select Manager from the list", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbReceivedEmployeeList.Focus();
                return false;
            }
            return true;
        }
        #endregion Update Booking Form Submit controls

        /// <summary>
        /// Shows the cheque number box only when "Cheque" is chosen. SubmitBooking sends txtNotes
        /// in either case.
        /// </summary>
        private void cmbPaymentMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbPaymentMode.Text.ToLower() == "cheque")
            {
                lblCheque.Visible = true;
                txtNotes.Visible = true;
            }
            else
            {
                lblCheque.Visible = false;
                txtNotes.Visible = false;
            }
        }

        /// <summary>
        /// Whichever item is picked, the rate box is set to "0". Totals are not recalculated here,
        /// so the amount labels change on the next calculation.
        /// </summary>
        private void cmbMineralWater_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbMineralWater.SelectedValue.ToString() != "0")
            {
                txtMineralWaterRate.Text = 0.ToString();
            }
            else
            {
                txtMineralWaterRate.Text = 0.ToString();
            }
        }

        /// <summary>
        /// Same behavior for cold drinks: any selection sets the rate box to "0" without
        /// recalculating.
        /// </summary>
        private void cmbColdDrinks_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbColdDrinks.SelectedValue.ToString() != "0")
            {
                txtColdDrinkRate.Text = 0.ToString();
            }
            else
            {
                txtColdDrinkRate.Text = 0.ToString();
            }
        }

        /// <summary>
        /// Each value-added-service box normalises its own text and then recalculates the whole
        /// invoice when a key is released.
        /// </summary>
        private void txtMineralWaterNumber_KeyUp(object sender, KeyEventArgs e)
        {
            Helper.CheckAndSetAmount(ref txtMineralWaterNumber);
            InvoiceCaluculator();
        }

        private void txtMineralWaterRate_KeyUp(object sender, KeyEventArgs e)
        {
            Helper.CheckAndSetAmount(ref txtMineralWaterRate);
            InvoiceCaluculator();
        }

        private void txtNoOfCreate_KeyUp(object sender, KeyEventArgs e)
        {
            Helper.CheckAndSetAmount(ref txtNoOfCreate);
            InvoiceCaluculator();
        }

        private void txtColdDrinkRate_KeyUp(object sender, KeyEventArgs e)
        {
            Helper.CheckAndSetAmount(ref txtColdDrinkRate);
            InvoiceCaluculator();
        }
        private void txtSound_KeyUp(object sender, KeyEventArgs e)
        {
            Helper.CheckAndSetAmount(ref txtSound);
            InvoiceCaluculator();
        }
        private void txtExtraStage_KeyUp(object sender, KeyEventArgs e)
        {
            Helper.CheckAndSetAmount(ref txtExtraStage);
            InvoiceCaluculator();
        }

        /// <summary>
        /// Freezing disables every panel and the status combo. Unfreezing re-enables them.
        /// </summary>
        private void chkIsFreezed_CheckedChanged(object sender, EventArgs e)
        {
            // This also fires when the constructor copies the stored freeze flag into the
            // checkbox.
            if (chkIsFreezed.Checked)
            {
                DisableForm();
            }
            else
            {
                EnableForm();
            }
        }

        /// <summary>
        /// Builds and lays out every control and wires all event handlers. The payment, transfer
        /// and cancel popups are placed far outside the visible area and hidden, and their Open
        /// methods move them into view. Most money boxes are hooked to KeyUp rather than
        /// TextChanged.
        /// </summary>
        public void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            pnlInvoiceInformation = new GroupBox();
            txtExtraStage = new TextBox();
            lblNetPayable = new Label();
            label35 = new Label();
            lblCheque = new Label();
            txtNotes = new TextBox();
            lblNetAmount = new Label();
            label34 = new Label();
            txtSalesTaxAmount = new TextBox();
            label18 = new Label();
            txtSalesTaxRate = new TextBox();
            label32 = new Label();
            cmbPaymentMode = new ComboBox();
            label13 = new Label();
            label5 = new Label();
            label3 = new Label();
            cmbReceivedEmployeeList = new ComboBox();
            dtReceiving = new DateTimePicker();
            lblTotalReceived = new Label();
            label26 = new Label();
            label20 = new Label();
            lblPaymentStatus = new Label();
            txtDiscountPersonName = new TextBox();
            label19 = new Label();
            lblBalance = new Label();
            label25 = new Label();
            txtAdvance = new TextBox();
            label23 = new Label();
            txtDiscount = new TextBox();
            label22 = new Label();
            lblTotalAmount = new Label();
            label21 = new Label();
            txtOtherCharges = new TextBox();
            label14 = new Label();
            txtDecChar = new TextBox();
            label12 = new Label();
            txtRent = new TextBox();
            label11 = new Label();
            cmbBookingStatus = new ComboBox();
            label27 = new Label();
            dgvInvoiceDetail = new DataGridView();
            InvoiceDetailID = new DataGridViewTextBoxColumn();
            receivedDate = new DataGridViewTextBoxColumn();
            receivedAmount = new DataGridViewLinkColumn();
            receivedBy = new DataGridViewTextBoxColumn();
            Paymentmode = new DataGridViewTextBoxColumn();
            pnlBookingInformation = new GroupBox();
            lblIsNewForm = new Label();
            lblSysBookingID = new Label();
            cmbEmployeeList = new ComboBox();
            dtBookingDate = new DateTimePicker();
            lblBookingId = new Label();
            lblFunctionDate = new Label();
            lblLawnName = new Label();
            label28 = new Label();
            label24 = new Label();
            label29 = new Label();
            lbl = new Label();
            label1 = new Label();
            label2 = new Label();
            label4 = new Label();
            label6 = new Label();
            lblPortion = new Label();
            txtInstructions = new TextBox();
            txtCeremony = new TextBox();
            txtNoOfguest = new TextBox();
            lblFunctionDay = new Label();
            pnlCustomerInformation = new GroupBox();
            lblCID = new Label();
            txtNTN = new MaskedTextBox();
            label10 = new Label();
            label15 = new Label();
            label8 = new Label();
            txtCnic = new MaskedTextBox();
            label7 = new Label();
            label16 = new Label();
            txtAddress = new TextBox();
            txtCell = new MaskedTextBox();
            label9 = new Label();
            txtphone = new MaskedTextBox();
            txtCustomerName = new TextBox();
            pnlEditPayments = new GroupBox();
            lblInvoiceNumber = new Label();
            label33 = new Label();
            btnInvoiceDetail = new Button();
            label64 = new Label();
            pnlEditPaymentslblClose = new Label();
            label30 = new Label();
            PnlInvoiceDetailSno = new Label();
            PnlInvoiceDetailtxtAmount = new TextBox();
            PnlInvoiceDetailReceivedDateTime = new DateTimePicker();
            PnlInvoiceDetailcmbEmployeeList = new ComboBox();
            PnlInvoiceDetailFunctionDate = new Label();
            PnlInvoiceDetaillawn = new Label();
            label49 = new Label();
            label47 = new Label();
            label46 = new Label();
            label48 = new Label();
            label45 = new Label();
            PnlInvoiceDetaillblBookingId = new Label();
            label44 = new Label();
            pnlTransfer = new GroupBox();
            ClnA = new Pabo.Calendar.MonthCalendar();
            btnTransferBooking = new Button();
            label65 = new Label();
            pnlTransferlblToDay = new Label();
            label63 = new Label();
            pnlTransferCancel = new Label();
            pnlTransferDateTime = new DateTimePicker();
            label51 = new Label();
            pnlTransferlblLawn = new Label();
            label40 = new Label();
            label31 = new Label();
            pnlTransfercmbLawn = new ComboBox();
            label50 = new Label();
            pnlTransfertxtReason = new TextBox();
            pnlTransferlblTransferingTo = new Label();
            label56 = new Label();
            label54 = new Label();
            pnlTransferlblTransferFrom = new Label();
            pnlCancel = new GroupBox();
            btnCancel = new Button();
            label66 = new Label();
            pnlCancellblCancel = new Label();
            label58 = new Label();
            dtpnlCancel = new DateTimePicker();
            pnlCancellblFunctionDate = new Label();
            pnlCancellblLawn = new Label();
            label59 = new Label();
            label60 = new Label();
            pnlCancellblBookingId = new Label();
            label61 = new Label();
            label62 = new Label();
            pnlCanceltxtReason = new TextBox();
            pnlValueAddedServices = new GroupBox();
            label41 = new Label();
            label71 = new Label();
            cmbMineralWater = new ComboBox();
            cmbColdDrinks = new ComboBox();
            label17 = new Label();
            txtSound = new TextBox();
            label68 = new Label();
            lblMineralWaterAmount = new Label();
            txtMineralWaterRate = new TextBox();
            label69 = new Label();
            txtMineralWaterNumber = new TextBox();
            label70 = new Label();
            label67 = new Label();
            lblExtraCharges = new Label();
            label37 = new Label();
            lblCdAmount = new Label();
            txtColdDrinkRate = new TextBox();
            txtNoOfCreate = new TextBox();
            label38 = new Label();
            label39 = new Label();
            pnlInvoiceDetails = new GroupBox();
            btnUpdateBooking = new Button();
            chkIsFreezed = new CheckBox();
            pnlInvoiceInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvInvoiceDetail).BeginInit();
            pnlBookingInformation.SuspendLayout();
            pnlCustomerInformation.SuspendLayout();
            pnlEditPayments.SuspendLayout();
            pnlTransfer.SuspendLayout();
            pnlCancel.SuspendLayout();
            pnlValueAddedServices.SuspendLayout();
            pnlInvoiceDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlInvoiceInformation
            // 
            pnlInvoiceInformation.Controls.Add(txtExtraStage);
            pnlInvoiceInformation.Controls.Add(lblNetPayable);
            pnlInvoiceInformation.Controls.Add(label35);
            pnlInvoiceInformation.Controls.Add(lblCheque);
            pnlInvoiceInformation.Controls.Add(txtNotes);
            pnlInvoiceInformation.Controls.Add(lblNetAmount);
            pnlInvoiceInformation.Controls.Add(label34);
            pnlInvoiceInformation.Controls.Add(txtSalesTaxAmount);
            pnlInvoiceInformation.Controls.Add(label18);
            pnlInvoiceInformation.Controls.Add(txtSalesTaxRate);
            pnlInvoiceInformation.Controls.Add(label32);
            pnlInvoiceInformation.Controls.Add(cmbPaymentMode);
            pnlInvoiceInformation.Controls.Add(label13);
            pnlInvoiceInformation.Controls.Add(label5);
            pnlInvoiceInformation.Controls.Add(label3);
            pnlInvoiceInformation.Controls.Add(cmbReceivedEmployeeList);
            pnlInvoiceInformation.Controls.Add(dtReceiving);
            pnlInvoiceInformation.Controls.Add(lblTotalReceived);
            pnlInvoiceInformation.Controls.Add(label26);
            pnlInvoiceInformation.Controls.Add(label20);
            pnlInvoiceInformation.Controls.Add(lblPaymentStatus);
            pnlInvoiceInformation.Controls.Add(txtDiscountPersonName);
            pnlInvoiceInformation.Controls.Add(label19);
            pnlInvoiceInformation.Controls.Add(lblBalance);
            pnlInvoiceInformation.Controls.Add(label25);
            pnlInvoiceInformation.Controls.Add(txtAdvance);
            pnlInvoiceInformation.Controls.Add(label23);
            pnlInvoiceInformation.Controls.Add(txtDiscount);
            pnlInvoiceInformation.Controls.Add(label22);
            pnlInvoiceInformation.Controls.Add(lblTotalAmount);
            pnlInvoiceInformation.Controls.Add(label21);
            pnlInvoiceInformation.Controls.Add(txtOtherCharges);
            pnlInvoiceInformation.Controls.Add(label14);
            pnlInvoiceInformation.Controls.Add(txtDecChar);
            pnlInvoiceInformation.Controls.Add(label12);
            pnlInvoiceInformation.Controls.Add(txtRent);
            pnlInvoiceInformation.Controls.Add(label11);
            pnlInvoiceInformation.ForeColor = Color.Maroon;
            pnlInvoiceInformation.Location = new Point(17, 436);
            pnlInvoiceInformation.Name = "pnlInvoiceInformation";
            pnlInvoiceInformation.Size = new Size(861, 265);
            pnlInvoiceInformation.TabIndex = 3;
            pnlInvoiceInformation.TabStop = false;
            pnlInvoiceInformation.Text = "Invoice Information";
            // 
            // txtExtraStage
            // 
            txtExtraStage.ForeColor = Color.DarkGreen;
            txtExtraStage.Location = new Point(146, 169);
            txtExtraStage.MaxLength = 6;
            txtExtraStage.Name = "txtExtraStage";
            txtExtraStage.RightToLeft = RightToLeft.Yes;
            txtExtraStage.Size = new Size(92, 27);
            txtExtraStage.TabIndex = 1031;
            txtExtraStage.Text = "0";
            txtExtraStage.KeyUp += new KeyEventHandler(txtExtraStage_KeyUp);
            // 
            // lblNetPayable
            // 
            lblNetPayable.AutoSize = true;
            lblNetPayable.ForeColor = Color.Green;
            lblNetPayable.Location = new Point(580, 22);
            lblNetPayable.Name = "lblNetPayable";
            lblNetPayable.Size = new Size(19, 21);
            lblNetPayable.TabIndex = 1030;
            lblNetPayable.Text = "0";
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.ForeColor = Color.DimGray;
            label35.Location = new Point(464, 22);
            label35.Name = "label35";
            label35.Size = new Size(110, 21);
            label35.TabIndex = 1029;
            label35.Text = "Net Payable:";
            // 
            // lblCheque
            // 
            lblCheque.AutoSize = true;
            lblCheque.ForeColor = Color.DimGray;
            lblCheque.Location = new Point(588, 232);
            lblCheque.Name = "lblCheque";
            lblCheque.Size = new Size(86, 21);
            lblCheque.TabIndex = 251;
            lblCheque.Text = "Cheque#";
            lblCheque.Visible = false;
            // 
            // txtNotes
            // 
            txtNotes.ForeColor = Color.Maroon;
            txtNotes.Location = new Point(680, 229);
            txtNotes.Name = "txtNotes";
            txtNotes.Size = new Size(175, 27);
            txtNotes.TabIndex = 11;
            txtNotes.Visible = false;
            // 
            // lblNetAmount
            // 
            lblNetAmount.AutoSize = true;
            lblNetAmount.ForeColor = Color.DarkGreen;
            lblNetAmount.Location = new Point(147, 197);
            lblNetAmount.Name = "lblNetAmount";
            lblNetAmount.Size = new Size(19, 21);
            lblNetAmount.TabIndex = 1006;
            lblNetAmount.Text = "0";
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.ForeColor = Color.DimGray;
            label34.Location = new Point(33, 197);
            label34.Name = "label34";
            label34.Size = new Size(110, 21);
            label34.TabIndex = 1005;
            label34.Text = "Net amount:";
            // 
            // txtSalesTaxAmount
            // 
            txtSalesTaxAmount.ForeColor = Color.DarkGreen;
            txtSalesTaxAmount.Location = new Point(147, 111);
            txtSalesTaxAmount.Name = "txtSalesTaxAmount";
            txtSalesTaxAmount.ReadOnly = true;
            txtSalesTaxAmount.RightToLeft = RightToLeft.Yes;
            txtSalesTaxAmount.Size = new Size(92, 27);
            txtSalesTaxAmount.TabIndex = 1007;
            txtSalesTaxAmount.Text = "0";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.ForeColor = Color.DimGray;
            label18.Location = new Point(121, 113);
            label18.Name = "label18";
            label18.Size = new Size(22, 21);
            label18.TabIndex = 1008;
            label18.Text = "%";
            // 
            // txtSalesTaxRate
            // 
            txtSalesTaxRate.ForeColor = Color.DarkGreen;
            txtSalesTaxRate.Location = new Point(87, 111);
            txtSalesTaxRate.MaxLength = 4;
            txtSalesTaxRate.Name = "txtSalesTaxRate";
            txtSalesTaxRate.RightToLeft = RightToLeft.Yes;
            txtSalesTaxRate.Size = new Size(31, 27);
            txtSalesTaxRate.TabIndex = 3;
            txtSalesTaxRate.Text = "0";
            txtSalesTaxRate.KeyUp += new KeyEventHandler(txtSalesTaxRate_TextChanged);
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.ForeColor = Color.DimGray;
            label32.Location = new Point(11, 114);
            label32.Name = "label32";
            label32.Size = new Size(76, 21);
            label32.TabIndex = 1009;
            label32.Text = "sales tax";
            // 
            // cmbPaymentMode
            // 
            cmbPaymentMode.BackColor = Color.Gainsboro;
            cmbPaymentMode.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPaymentMode.ForeColor = Color.DimGray;
            cmbPaymentMode.FormattingEnabled = true;
            cmbPaymentMode.Items.AddRange(new object[] { "Cash", "Cheque" });
            cmbPaymentMode.Location = new Point(678, 192);
            cmbPaymentMode.Name = "cmbPaymentMode";
            cmbPaymentMode.Size = new Size(175, 29);
            cmbPaymentMode.TabIndex = 10;
            cmbPaymentMode.SelectedIndexChanged += new EventHandler(cmbPaymentMode_SelectedIndexChanged);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.ForeColor = Color.DimGray;
            label13.Location = new Point(462, 161);
            label13.Name = "label13";
            label13.Size = new Size(112, 21);
            label13.TabIndex = 1010;
            label13.Text = "Receiving By:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.ForeColor = Color.DimGray;
            label5.Location = new Point(440, 131);
            label5.Name = "label5";
            label5.Size = new Size(134, 21);
            label5.TabIndex = 107;
            label5.Text = "Receiving date:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ForeColor = Color.DimGray;
            label3.Location = new Point(38, 169);
            label3.Name = "label3";
            label3.Size = new Size(105, 21);
            label3.TabIndex = 1012;
            label3.Text = "Extra Stage:";
            // 
            // cmbReceivedEmployeeList
            // 
            cmbReceivedEmployeeList.BackColor = Color.Gainsboro;
            cmbReceivedEmployeeList.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbReceivedEmployeeList.ForeColor = Color.Maroon;
            cmbReceivedEmployeeList.FormattingEnabled = true;
            cmbReceivedEmployeeList.Location = new Point(580, 158);
            cmbReceivedEmployeeList.Name = "cmbReceivedEmployeeList";
            cmbReceivedEmployeeList.Size = new Size(273, 29);
            cmbReceivedEmployeeList.TabIndex = 8;
            // 
            // dtReceiving
            // 
            dtReceiving.Location = new Point(580, 126);
            dtReceiving.Name = "dtReceiving";
            dtReceiving.Size = new Size(273, 27);
            dtReceiving.TabIndex = 7;
            // 
            // lblTotalReceived
            // 
            lblTotalReceived.AutoSize = true;
            lblTotalReceived.ForeColor = Color.DarkBlue;
            lblTotalReceived.Location = new Point(580, 48);
            lblTotalReceived.Name = "lblTotalReceived";
            lblTotalReceived.Size = new Size(19, 21);
            lblTotalReceived.TabIndex = 1015;
            lblTotalReceived.Text = "0";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.ForeColor = Color.DimGray;
            label26.Location = new Point(448, 50);
            label26.Name = "label26";
            label26.Size = new Size(126, 21);
            label26.TabIndex = 1016;
            label26.Text = "Total received:";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.ForeColor = Color.DimGray;
            label20.Location = new Point(439, 100);
            label20.Name = "label20";
            label20.Size = new Size(135, 21);
            label20.TabIndex = 1017;
            label20.Text = "Payment status:";
            // 
            // lblPaymentStatus
            // 
            lblPaymentStatus.AutoSize = true;
            lblPaymentStatus.ForeColor = Color.Red;
            lblPaymentStatus.Location = new Point(580, 100);
            lblPaymentStatus.Name = "lblPaymentStatus";
            lblPaymentStatus.Size = new Size(146, 21);
            lblPaymentStatus.TabIndex = 1018;
            lblPaymentStatus.Text = "lblPaymentStatus";
            // 
            // txtDiscountPersonName
            // 
            txtDiscountPersonName.ForeColor = Color.Maroon;
            txtDiscountPersonName.Location = new Point(274, 222);
            txtDiscountPersonName.MaxLength = 200;
            txtDiscountPersonName.Name = "txtDiscountPersonName";
            txtDiscountPersonName.Size = new Size(171, 27);
            txtDiscountPersonName.TabIndex = 6;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.ForeColor = Color.DimGray;
            label19.Location = new Point(239, 225);
            label19.Name = "label19";
            label19.Size = new Size(37, 21);
            label19.TabIndex = 1019;
            label19.Text = "c/o";
            // 
            // lblBalance
            // 
            lblBalance.AutoSize = true;
            lblBalance.ForeColor = Color.Maroon;
            lblBalance.Location = new Point(580, 74);
            lblBalance.Name = "lblBalance";
            lblBalance.Size = new Size(19, 21);
            lblBalance.TabIndex = 1020;
            lblBalance.Text = "0";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.ForeColor = Color.DimGray;
            label25.Location = new Point(496, 74);
            label25.Name = "label25";
            label25.Size = new Size(78, 21);
            label25.TabIndex = 1021;
            label25.Text = "Balance:";
            // 
            // txtAdvance
            // 
            txtAdvance.ForeColor = Color.DarkGreen;
            txtAdvance.Location = new Point(580, 192);
            txtAdvance.MaxLength = 6;
            txtAdvance.Name = "txtAdvance";
            txtAdvance.RightToLeft = RightToLeft.Yes;
            txtAdvance.Size = new Size(92, 27);
            txtAdvance.TabIndex = 9;
            txtAdvance.Text = "0";
            txtAdvance.KeyUp += new KeyEventHandler(txtAdvance_TextChanged);
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.ForeColor = Color.DimGray;
            label23.Location = new Point(463, 195);
            label23.Name = "label23";
            label23.Size = new Size(111, 21);
            label23.TabIndex = 1022;
            label23.Text = "Receiving Rs:";
            // 
            // txtDiscount
            // 
            txtDiscount.ForeColor = Color.Maroon;
            txtDiscount.Location = new Point(147, 222);
            txtDiscount.MaxLength = 6;
            txtDiscount.Name = "txtDiscount";
            txtDiscount.RightToLeft = RightToLeft.Yes;
            txtDiscount.Size = new Size(92, 27);
            txtDiscount.TabIndex = 5;
            txtDiscount.Text = "0";
            txtDiscount.KeyUp += new KeyEventHandler(txtDiscount_TextChanged);
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.ForeColor = Color.DimGray;
            label22.Location = new Point(4, 225);
            label22.Name = "label22";
            label22.Size = new Size(139, 21);
            label22.TabIndex = 1023;
            label22.Text = "Discount (if any):";
            // 
            // lblTotalAmount
            // 
            lblTotalAmount.AutoSize = true;
            lblTotalAmount.ForeColor = Color.DarkGreen;
            lblTotalAmount.Location = new Point(147, 85);
            lblTotalAmount.Name = "lblTotalAmount";
            lblTotalAmount.Size = new Size(19, 21);
            lblTotalAmount.TabIndex = 1024;
            lblTotalAmount.Text = "0";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.ForeColor = Color.DimGray;
            label21.Location = new Point(21, 85);
            label21.Name = "label21";
            label21.Size = new Size(122, 21);
            label21.TabIndex = 1025;
            label21.Text = "Total Amount:";
            // 
            // txtOtherCharges
            // 
            txtOtherCharges.ForeColor = Color.DarkGreen;
            txtOtherCharges.Location = new Point(147, 139);
            txtOtherCharges.MaxLength = 6;
            txtOtherCharges.Name = "txtOtherCharges";
            txtOtherCharges.RightToLeft = RightToLeft.Yes;
            txtOtherCharges.Size = new Size(92, 27);
            txtOtherCharges.TabIndex = 4;
            txtOtherCharges.Text = "0";
            txtOtherCharges.KeyUp += new KeyEventHandler(txtOtherCharges_TextChanged);
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.ForeColor = Color.DimGray;
            label14.Location = new Point(16, 141);
            label14.Name = "label14";
            label14.Size = new Size(127, 21);
            label14.TabIndex = 1026;
            label14.Text = "Other charges:";
            // 
            // txtDecChar
            // 
            txtDecChar.ForeColor = Color.DarkGreen;
            txtDecChar.Location = new Point(147, 54);
            txtDecChar.MaxLength = 6;
            txtDecChar.Name = "txtDecChar";
            txtDecChar.RightToLeft = RightToLeft.Yes;
            txtDecChar.Size = new Size(92, 27);
            txtDecChar.TabIndex = 2;
            txtDecChar.Text = "0";
            txtDecChar.KeyUp += new KeyEventHandler(txtDecChar_TextChanged);
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.ForeColor = Color.DimGray;
            label12.Location = new Point(30, 57);
            label12.Name = "label12";
            label12.Size = new Size(113, 21);
            label12.TabIndex = 1027;
            label12.Text = "Dec charges:";
            // 
            // txtRent
            // 
            txtRent.ForeColor = Color.DarkGreen;
            txtRent.Location = new Point(147, 26);
            txtRent.MaxLength = 6;
            txtRent.Name = "txtRent";
            txtRent.RightToLeft = RightToLeft.Yes;
            txtRent.Size = new Size(92, 27);
            txtRent.TabIndex = 1;
            txtRent.Text = "0";
            txtRent.KeyUp += new KeyEventHandler(txtRent_TextChanged);
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.ForeColor = Color.DimGray;
            label11.Location = new Point(92, 29);
            label11.Name = "label11";
            label11.Size = new Size(51, 21);
            label11.TabIndex = 1028;
            label11.Text = "Rent:";
            // 
            // cmbBookingStatus
            // 
            cmbBookingStatus.BackColor = Color.Gainsboro;
            cmbBookingStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBookingStatus.ForeColor = Color.Maroon;
            cmbBookingStatus.FormattingEnabled = true;
            cmbBookingStatus.Location = new Point(163, 706);
            cmbBookingStatus.Name = "cmbBookingStatus";
            cmbBookingStatus.Size = new Size(219, 29);
            cmbBookingStatus.TabIndex = 255;
            cmbBookingStatus.SelectedIndexChanged += new EventHandler(cmbBookingStatus_SelectedIndexChanged);
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.ForeColor = Color.DimGray;
            label27.Location = new Point(34, 709);
            label27.Name = "label27";
            label27.Size = new Size(126, 21);
            label27.TabIndex = 256;
            label27.Text = "Booking status:";
            // 
            // dgvInvoiceDetail
            // 
            dgvInvoiceDetail.AllowUserToAddRows = false;
            dgvInvoiceDetail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.White;
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dgvInvoiceDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvInvoiceDetail.BackgroundColor = Color.White;
            dgvInvoiceDetail.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Info;
            dataGridViewCellStyle2.Font = new Font("Century Gothic", 12F);
            dataGridViewCellStyle2.ForeColor = Color.Maroon;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            dgvInvoiceDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgvInvoiceDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvInvoiceDetail.Columns.AddRange(new DataGridViewColumn[] { InvoiceDetailID, receivedDate, receivedAmount, receivedBy, Paymentmode });
            dgvInvoiceDetail.Location = new Point(7, 23);
            dgvInvoiceDetail.MultiSelect = false;
            dgvInvoiceDetail.Name = "dgvInvoiceDetail";
            dgvInvoiceDetail.ReadOnly = true;
            dgvInvoiceDetail.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Info;
            dataGridViewCellStyle3.Font = new Font("Century Gothic", 12F);
            dataGridViewCellStyle3.ForeColor = Color.DimGray;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dgvInvoiceDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgvInvoiceDetail.RowHeadersVisible = false;
            dgvInvoiceDetail.RowHeadersWidth = 30;
            dgvInvoiceDetail.RowTemplate.Resizable = DataGridViewTriState.True;
            dgvInvoiceDetail.Size = new Size(512, 227);
            dgvInvoiceDetail.TabIndex = 0;
            dgvInvoiceDetail.TabStop = false;
            dgvInvoiceDetail.CellContentClick += new DataGridViewCellEventHandler(dgvInvoiceDetail_CellContentClick);
            dgvInvoiceDetail.CellFormatting += new DataGridViewCellFormattingEventHandler(dgvInvoiceDetail_CellFormatting);
            // 
            // InvoiceDetailID
            // 
            InvoiceDetailID.DataPropertyName = "invoiceDetailId";
            InvoiceDetailID.HeaderText = "InvoiceDetailID";
            InvoiceDetailID.Name = "InvoiceDetailID";
            InvoiceDetailID.ReadOnly = true;
            InvoiceDetailID.Visible = false;
            // 
            // receivedDate
            // 
            receivedDate.DataPropertyName = "receivedDate";
            receivedDate.HeaderText = "Date";
            receivedDate.Name = "receivedDate";
            receivedDate.ReadOnly = true;
            receivedDate.Resizable = DataGridViewTriState.False;
            receivedDate.SortMode = DataGridViewColumnSortMode.NotSortable;
            receivedDate.Width = 120;
            // 
            // receivedAmount
            // 
            receivedAmount.DataPropertyName = "receivedAmount";
            receivedAmount.HeaderText = "Amount";
            receivedAmount.Name = "receivedAmount";
            receivedAmount.ReadOnly = true;
            receivedAmount.Resizable = DataGridViewTriState.False;
            receivedAmount.Width = 80;
            // 
            // receivedBy
            // 
            receivedBy.DataPropertyName = "receivedBy";
            receivedBy.HeaderText = "Received By";
            receivedBy.Name = "receivedBy";
            receivedBy.ReadOnly = true;
            receivedBy.Resizable = DataGridViewTriState.False;
            receivedBy.SortMode = DataGridViewColumnSortMode.NotSortable;
            receivedBy.Width = 180;
            // 
            // Paymentmode
            // 
            Paymentmode.DataPropertyName = "Paymentmode";
            Paymentmode.HeaderText = "Mode";
            Paymentmode.Name = "Paymentmode";
            Paymentmode.ReadOnly = true;
            Paymentmode.Resizable = DataGridViewTriState.False;
            Paymentmode.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlBookingInformation
            // 
            pnlBookingInformation.Controls.Add(lblIsNewForm);
            pnlBookingInformation.Controls.Add(lblSysBookingID);
            pnlBookingInformation.Controls.Add(cmbEmployeeList);
            pnlBookingInformation.Controls.Add(dtBookingDate);
            pnlBookingInformation.Controls.Add(lblBookingId);
            pnlBookingInformation.Controls.Add(lblFunctionDate);
            pnlBookingInformation.Controls.Add(lblLawnName);
            pnlBookingInformation.Controls.Add(label28);
            pnlBookingInformation.Controls.Add(label24);
            pnlBookingInformation.Controls.Add(label29);
            pnlBookingInformation.Controls.Add(lbl);
            pnlBookingInformation.Controls.Add(label1);
            pnlBookingInformation.Controls.Add(label2);
            pnlBookingInformation.Controls.Add(label4);
            pnlBookingInformation.Controls.Add(label6);
            pnlBookingInformation.Controls.Add(lblPortion);
            pnlBookingInformation.Controls.Add(txtInstructions);
            pnlBookingInformation.Controls.Add(txtCeremony);
            pnlBookingInformation.Controls.Add(txtNoOfguest);
            pnlBookingInformation.Controls.Add(lblFunctionDay);
            pnlBookingInformation.ForeColor = Color.Maroon;
            pnlBookingInformation.Location = new Point(18, 55);
            pnlBookingInformation.Name = "pnlBookingInformation";
            pnlBookingInformation.Size = new Size(860, 208);
            pnlBookingInformation.TabIndex = 1;
            pnlBookingInformation.TabStop = false;
            pnlBookingInformation.Text = "Booking Information";
            // 
            // lblIsNewForm
            // 
            lblIsNewForm.AutoSize = true;
            lblIsNewForm.ForeColor = Color.DimGray;
            lblIsNewForm.Location = new Point(306, 0);
            lblIsNewForm.Name = "lblIsNewForm";
            lblIsNewForm.Size = new Size(105, 21);
            lblIsNewForm.TabIndex = 0;
            lblIsNewForm.Text = "lblBookingID";
            lblIsNewForm.Visible = false;
            // 
            // lblSysBookingID
            // 
            lblSysBookingID.AutoSize = true;
            lblSysBookingID.ForeColor = Color.DimGray;
            lblSysBookingID.Location = new Point(171, 0);
            lblSysBookingID.Name = "lblSysBookingID";
            lblSysBookingID.Size = new Size(127, 21);
            lblSysBookingID.TabIndex = 1;
            lblSysBookingID.Text = "lblSysBookingID";
            lblSysBookingID.Visible = false;
            // 
            // cmbEmployeeList
            // 
            cmbEmployeeList.BackColor = Color.Gainsboro;
            cmbEmployeeList.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbEmployeeList.ForeColor = Color.DimGray;
            cmbEmployeeList.FormattingEnabled = true;
            cmbEmployeeList.Location = new Point(633, 26);
            cmbEmployeeList.Name = "cmbEmployeeList";
            cmbEmployeeList.Size = new Size(214, 29);
            cmbEmployeeList.TabIndex = 2;
            cmbEmployeeList.TabStop = false;
            // 
            // dtBookingDate
            // 
            dtBookingDate.Location = new Point(146, 58);
            dtBookingDate.Name = "dtBookingDate";
            dtBookingDate.Size = new Size(299, 27);
            dtBookingDate.TabIndex = 3;
            dtBookingDate.TabStop = false;
            // 
            // lblBookingId
            // 
            lblBookingId.AutoSize = true;
            lblBookingId.ForeColor = Color.Maroon;
            lblBookingId.Location = new Point(146, 30);
            lblBookingId.Name = "lblBookingId";
            lblBookingId.Size = new Size(104, 21);
            lblBookingId.TabIndex = 4;
            lblBookingId.Text = "lblBookingId";
            // 
            // lblFunctionDate
            // 
            lblFunctionDate.AutoSize = true;
            lblFunctionDate.ForeColor = Color.Maroon;
            lblFunctionDate.Location = new Point(633, 59);
            lblFunctionDate.Name = "lblFunctionDate";
            lblFunctionDate.Size = new Size(135, 21);
            lblFunctionDate.TabIndex = 5;
            lblFunctionDate.Text = "lblFunctionDate";
            // 
            // lblLawnName
            // 
            lblLawnName.AutoSize = true;
            lblLawnName.ForeColor = Color.DimGray;
            lblLawnName.Location = new Point(532, 29);
            lblLawnName.Name = "lblLawnName";
            lblLawnName.Size = new Size(95, 21);
            lblLawnName.TabIndex = 6;
            lblLawnName.Text = "Booked by:";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.ForeColor = Color.DimGray;
            label28.Location = new Point(87, 89);
            label28.Name = "label28";
            label28.Size = new Size(56, 21);
            label28.TabIndex = 7;
            label28.Text = "Lawn:";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.ForeColor = Color.DimGray;
            label24.Location = new Point(511, 91);
            label24.Name = "label24";
            label24.Size = new Size(116, 21);
            label24.TabIndex = 8;
            label24.Text = "Function day:";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.ForeColor = Color.DimGray;
            label29.Location = new Point(532, 118);
            label29.Name = "label29";
            label29.Size = new Size(95, 21);
            label29.TabIndex = 9;
            label29.Text = "Ceremony:";
            // 
            // lbl
            // 
            lbl.AutoSize = true;
            lbl.ForeColor = Color.DimGray;
            lbl.Location = new Point(47, 29);
            lbl.Name = "lbl";
            lbl.Size = new Size(96, 21);
            lbl.TabIndex = 10;
            lbl.Text = "Booking ID:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = Color.DimGray;
            label1.Location = new Point(25, 59);
            label1.Name = "label1";
            label1.Size = new Size(118, 21);
            label1.TabIndex = 11;
            label1.Text = "Booking date:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = Color.DimGray;
            label2.Location = new Point(502, 59);
            label2.Name = "label2";
            label2.Size = new Size(125, 21);
            label2.TabIndex = 12;
            label2.Text = "Function date:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ForeColor = Color.DimGray;
            label4.Location = new Point(30, 119);
            label4.Name = "label4";
            label4.Size = new Size(113, 21);
            label4.TabIndex = 13;
            label4.Text = "No. of guests:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.ForeColor = Color.DimGray;
            label6.Location = new Point(40, 149);
            label6.Name = "label6";
            label6.Size = new Size(103, 21);
            label6.TabIndex = 14;
            label6.Text = "Instructions:";
            // 
            // lblPortion
            // 
            lblPortion.AutoSize = true;
            lblPortion.ForeColor = Color.Maroon;
            lblPortion.Location = new Point(146, 91);
            lblPortion.Name = "lblPortion";
            lblPortion.Size = new Size(81, 21);
            lblPortion.TabIndex = 15;
            lblPortion.Text = "lblPortion";
            // 
            // txtInstructions
            // 
            txtInstructions.ForeColor = Color.Maroon;
            txtInstructions.Location = new Point(146, 151);
            txtInstructions.Multiline = true;
            txtInstructions.Name = "txtInstructions";
            txtInstructions.Size = new Size(704, 49);
            txtInstructions.TabIndex = 3;
            // 
            // txtCeremony
            // 
            txtCeremony.ForeColor = Color.Maroon;
            txtCeremony.Location = new Point(633, 116);
            txtCeremony.Name = "txtCeremony";
            txtCeremony.Size = new Size(216, 27);
            txtCeremony.TabIndex = 2;
            // 
            // txtNoOfguest
            // 
            txtNoOfguest.ForeColor = Color.Maroon;
            txtNoOfguest.Location = new Point(146, 118);
            txtNoOfguest.Name = "txtNoOfguest";
            txtNoOfguest.Size = new Size(137, 27);
            txtNoOfguest.TabIndex = 1;
            txtNoOfguest.TextChanged += new EventHandler(txtNoOfguest_TextChanged);
            // 
            // lblFunctionDay
            // 
            lblFunctionDay.AutoSize = true;
            lblFunctionDay.ForeColor = Color.Maroon;
            lblFunctionDay.Location = new Point(633, 91);
            lblFunctionDay.Name = "lblFunctionDay";
            lblFunctionDay.Size = new Size(126, 21);
            lblFunctionDay.TabIndex = 16;
            lblFunctionDay.Text = "lblFunctionDay";
            // 
            // pnlCustomerInformation
            // 
            pnlCustomerInformation.Controls.Add(lblCID);
            pnlCustomerInformation.Controls.Add(txtNTN);
            pnlCustomerInformation.Controls.Add(label10);
            pnlCustomerInformation.Controls.Add(label15);
            pnlCustomerInformation.Controls.Add(label8);
            pnlCustomerInformation.Controls.Add(txtCnic);
            pnlCustomerInformation.Controls.Add(label7);
            pnlCustomerInformation.Controls.Add(label16);
            pnlCustomerInformation.Controls.Add(txtAddress);
            pnlCustomerInformation.Controls.Add(txtCell);
            pnlCustomerInformation.Controls.Add(label9);
            pnlCustomerInformation.Controls.Add(txtphone);
            pnlCustomerInformation.Controls.Add(txtCustomerName);
            pnlCustomerInformation.ForeColor = Color.Maroon;
            pnlCustomerInformation.Location = new Point(17, 268);
            pnlCustomerInformation.Name = "pnlCustomerInformation";
            pnlCustomerInformation.Size = new Size(860, 168);
            pnlCustomerInformation.TabIndex = 2;
            pnlCustomerInformation.TabStop = false;
            pnlCustomerInformation.Text = "Customer Information";
            // 
            // lblCID
            // 
            lblCID.AutoSize = true;
            lblCID.ForeColor = Color.DimGray;
            lblCID.Location = new Point(185, 0);
            lblCID.Name = "lblCID";
            lblCID.Size = new Size(57, 21);
            lblCID.TabIndex = 0;
            lblCID.Text = "lblCID";
            lblCID.Visible = false;
            // 
            // txtNTN
            // 
            txtNTN.ForeColor = Color.Maroon;
            txtNTN.Location = new Point(634, 94);
            txtNTN.Mask = "0000000-0";
            txtNTN.Name = "txtNTN";
            txtNTN.Size = new Size(215, 27);
            txtNTN.TabIndex = 5;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.ForeColor = Color.DimGray;
            label10.Location = new Point(67, 130);
            label10.Name = "label10";
            label10.Size = new Size(76, 21);
            label10.TabIndex = 10;
            label10.Text = "Address:";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.ForeColor = Color.DimGray;
            label15.Location = new Point(574, 99);
            label15.Name = "label15";
            label15.Size = new Size(54, 21);
            label15.TabIndex = 11;
            label15.Text = "NTN#";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.ForeColor = Color.DimGray;
            label8.Location = new Point(68, 66);
            label8.Name = "label8";
            label8.Size = new Size(75, 21);
            label8.TabIndex = 12;
            label8.Text = "Phone #";
            // 
            // txtCnic
            // 
            txtCnic.ForeColor = Color.Maroon;
            txtCnic.Location = new Point(146, 96);
            txtCnic.Mask = "00000-0000000-0";
            txtCnic.Name = "txtCnic";
            txtCnic.Size = new Size(216, 27);
            txtCnic.TabIndex = 4;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.ForeColor = Color.DimGray;
            label7.Location = new Point(3, 30);
            label7.Name = "label7";
            label7.Size = new Size(140, 21);
            label7.TabIndex = 13;
            label7.Text = "Customer name:";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.ForeColor = Color.DimGray;
            label16.Location = new Point(78, 97);
            label16.Name = "label16";
            label16.Size = new Size(65, 21);
            label16.TabIndex = 14;
            label16.Text = "CNIC#";
            // 
            // txtAddress
            // 
            txtAddress.ForeColor = Color.Maroon;
            txtAddress.Location = new Point(146, 127);
            txtAddress.Name = "txtAddress";
            txtAddress.Size = new Size(704, 27);
            txtAddress.TabIndex = 6;
            // 
            // txtCell
            // 
            txtCell.ForeColor = Color.Maroon;
            txtCell.Location = new Point(634, 62);
            txtCell.Mask = "0000-0000000";
            txtCell.Name = "txtCell";
            txtCell.Size = new Size(216, 27);
            txtCell.TabIndex = 3;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.ForeColor = Color.DimGray;
            label9.Location = new Point(572, 63);
            label9.Name = "label9";
            label9.Size = new Size(55, 21);
            label9.TabIndex = 15;
            label9.Text = "Cell #";
            // 
            // txtphone
            // 
            txtphone.ForeColor = Color.Maroon;
            txtphone.Location = new Point(146, 63);
            txtphone.Mask = "0000-0000000";
            txtphone.Name = "txtphone";
            txtphone.Size = new Size(216, 27);
            txtphone.TabIndex = 2;
            // 
            // txtCustomerName
            // 
            txtCustomerName.ForeColor = Color.Maroon;
            txtCustomerName.Location = new Point(146, 27);
            txtCustomerName.Name = "txtCustomerName";
            txtCustomerName.Size = new Size(704, 27);
            txtCustomerName.TabIndex = 1;
            // 
            // pnlEditPayments
            // 
            pnlEditPayments.BackColor = Color.White;
            pnlEditPayments.Controls.Add(lblInvoiceNumber);
            pnlEditPayments.Controls.Add(label33);
            pnlEditPayments.Controls.Add(btnInvoiceDetail);
            pnlEditPayments.Controls.Add(label64);
            pnlEditPayments.Controls.Add(pnlEditPaymentslblClose);
            pnlEditPayments.Controls.Add(label30);
            pnlEditPayments.Controls.Add(PnlInvoiceDetailSno);
            pnlEditPayments.Controls.Add(PnlInvoiceDetailtxtAmount);
            pnlEditPayments.Controls.Add(PnlInvoiceDetailReceivedDateTime);
            pnlEditPayments.Controls.Add(PnlInvoiceDetailcmbEmployeeList);
            pnlEditPayments.Controls.Add(PnlInvoiceDetailFunctionDate);
            pnlEditPayments.Controls.Add(PnlInvoiceDetaillawn);
            pnlEditPayments.Controls.Add(label49);
            pnlEditPayments.Controls.Add(label47);
            pnlEditPayments.Controls.Add(label46);
            pnlEditPayments.Controls.Add(label48);
            pnlEditPayments.Controls.Add(label45);
            pnlEditPayments.Controls.Add(PnlInvoiceDetaillblBookingId);
            pnlEditPayments.Controls.Add(label44);
            pnlEditPayments.ForeColor = Color.Maroon;
            pnlEditPayments.Location = new Point(1430, 395);
            pnlEditPayments.Name = "pnlEditPayments";
            pnlEditPayments.Size = new Size(611, 339);
            pnlEditPayments.TabIndex = 251;
            pnlEditPayments.TabStop = false;
            pnlEditPayments.Visible = false;
            // 
            // lblInvoiceNumber
            // 
            lblInvoiceNumber.AutoSize = true;
            lblInvoiceNumber.ForeColor = Color.DimGray;
            lblInvoiceNumber.Location = new Point(384, 21);
            lblInvoiceNumber.Name = "lblInvoiceNumber";
            lblInvoiceNumber.Size = new Size(148, 21);
            lblInvoiceNumber.TabIndex = 0;
            lblInvoiceNumber.Text = "lblInvoiceNumber";
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.ForeColor = Color.DimGray;
            label33.Location = new Point(312, 21);
            label33.Name = "label33";
            label33.Size = new Size(80, 21);
            label33.TabIndex = 1;
            label33.Text = "Invoice#";
            // 
            // btnInvoiceDetail
            // 
            btnInvoiceDetail.BackColor = Color.Maroon;
            btnInvoiceDetail.ForeColor = Color.White;
            btnInvoiceDetail.Location = new Point(158, 286);
            btnInvoiceDetail.Name = "btnInvoiceDetail";
            btnInvoiceDetail.Size = new Size(228, 44);
            btnInvoiceDetail.TabIndex = 2;
            btnInvoiceDetail.Text = "Update amount";
            btnInvoiceDetail.UseVisualStyleBackColor = false;
            btnInvoiceDetail.Click += new EventHandler(btnInvoiceDetail_Click);
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.Font = new Font("Century Gothic", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label64.ForeColor = Color.Maroon;
            label64.Location = new Point(7, 13);
            label64.Margin = new Padding(5, 0, 5, 0);
            label64.Name = "label64";
            label64.Size = new Size(305, 33);
            label64.TabIndex = 3;
            label64.Tag = "";
            label64.Text = "Update Invoice Detail";
            // 
            // pnlEditPaymentslblClose
            // 
            pnlEditPaymentslblClose.AutoSize = true;
            pnlEditPaymentslblClose.BorderStyle = BorderStyle.FixedSingle;
            pnlEditPaymentslblClose.ForeColor = Color.Maroon;
            pnlEditPaymentslblClose.Location = new Point(579, 19);
            pnlEditPaymentslblClose.Name = "pnlEditPaymentslblClose";
            pnlEditPaymentslblClose.Size = new Size(21, 23);
            pnlEditPaymentslblClose.TabIndex = 4;
            pnlEditPaymentslblClose.Text = "X";
            pnlEditPaymentslblClose.Click += new EventHandler(pnlEditPaymentslblClose_Click);
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.ForeColor = Color.DimGray;
            label30.Location = new Point(22, 63);
            label30.Name = "label30";
            label30.Size = new Size(129, 21);
            label30.TabIndex = 5;
            label30.Text = "Invoice detail#";
            // 
            // PnlInvoiceDetailSno
            // 
            PnlInvoiceDetailSno.AutoSize = true;
            PnlInvoiceDetailSno.ForeColor = Color.Maroon;
            PnlInvoiceDetailSno.Location = new Point(158, 63);
            PnlInvoiceDetailSno.Name = "PnlInvoiceDetailSno";
            PnlInvoiceDetailSno.Size = new Size(36, 21);
            PnlInvoiceDetailSno.TabIndex = 6;
            PnlInvoiceDetailSno.Text = "sno";
            // 
            // PnlInvoiceDetailtxtAmount
            // 
            PnlInvoiceDetailtxtAmount.ForeColor = Color.Maroon;
            PnlInvoiceDetailtxtAmount.Location = new Point(158, 179);
            PnlInvoiceDetailtxtAmount.Name = "PnlInvoiceDetailtxtAmount";
            PnlInvoiceDetailtxtAmount.RightToLeft = RightToLeft.Yes;
            PnlInvoiceDetailtxtAmount.Size = new Size(69, 27);
            PnlInvoiceDetailtxtAmount.TabIndex = 7;
            PnlInvoiceDetailtxtAmount.Text = "0";
            PnlInvoiceDetailtxtAmount.KeyUp += new KeyEventHandler(PnlInvoiceDetailtxtAmount_TextChanged);
            // 
            // PnlInvoiceDetailReceivedDateTime
            // 
            PnlInvoiceDetailReceivedDateTime.Location = new Point(158, 251);
            PnlInvoiceDetailReceivedDateTime.Name = "PnlInvoiceDetailReceivedDateTime";
            PnlInvoiceDetailReceivedDateTime.Size = new Size(286, 27);
            PnlInvoiceDetailReceivedDateTime.TabIndex = 8;
            // 
            // PnlInvoiceDetailcmbEmployeeList
            // 
            PnlInvoiceDetailcmbEmployeeList.BackColor = Color.Gainsboro;
            PnlInvoiceDetailcmbEmployeeList.DropDownStyle = ComboBoxStyle.DropDownList;
            PnlInvoiceDetailcmbEmployeeList.ForeColor = Color.Maroon;
            PnlInvoiceDetailcmbEmployeeList.FormattingEnabled = true;
            PnlInvoiceDetailcmbEmployeeList.Location = new Point(158, 214);
            PnlInvoiceDetailcmbEmployeeList.Name = "PnlInvoiceDetailcmbEmployeeList";
            PnlInvoiceDetailcmbEmployeeList.Size = new Size(286, 29);
            PnlInvoiceDetailcmbEmployeeList.TabIndex = 9;
            // 
            // PnlInvoiceDetailFunctionDate
            // 
            PnlInvoiceDetailFunctionDate.AutoSize = true;
            PnlInvoiceDetailFunctionDate.ForeColor = Color.Maroon;
            PnlInvoiceDetailFunctionDate.Location = new Point(158, 150);
            PnlInvoiceDetailFunctionDate.Name = "PnlInvoiceDetailFunctionDate";
            PnlInvoiceDetailFunctionDate.Size = new Size(121, 21);
            PnlInvoiceDetailFunctionDate.TabIndex = 10;
            PnlInvoiceDetailFunctionDate.Text = "Function date";
            // 
            // PnlInvoiceDetaillawn
            // 
            PnlInvoiceDetaillawn.AutoSize = true;
            PnlInvoiceDetaillawn.ForeColor = Color.Maroon;
            PnlInvoiceDetaillawn.Location = new Point(158, 121);
            PnlInvoiceDetaillawn.Name = "PnlInvoiceDetaillawn";
            PnlInvoiceDetaillawn.Size = new Size(52, 21);
            PnlInvoiceDetaillawn.TabIndex = 11;
            PnlInvoiceDetaillawn.Text = "Lawn";
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.ForeColor = Color.DimGray;
            label49.Location = new Point(21, 256);
            label49.Name = "label49";
            label49.Size = new Size(131, 21);
            label49.TabIndex = 12;
            label49.Text = "Received date:";
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.ForeColor = Color.DimGray;
            label47.Location = new Point(12, 217);
            label47.Name = "label47";
            label47.Size = new Size(140, 21);
            label47.TabIndex = 13;
            label47.Text = "Employee name:";
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.ForeColor = Color.DimGray;
            label46.Location = new Point(27, 150);
            label46.Name = "label46";
            label46.Size = new Size(125, 21);
            label46.TabIndex = 14;
            label46.Text = "Function date:";
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.ForeColor = Color.DimGray;
            label48.Location = new Point(73, 182);
            label48.Name = "label48";
            label48.Size = new Size(79, 21);
            label48.TabIndex = 15;
            label48.Text = "Amount:";
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.ForeColor = Color.DimGray;
            label45.Location = new Point(96, 121);
            label45.Name = "label45";
            label45.Size = new Size(56, 21);
            label45.TabIndex = 16;
            label45.Text = "Lawn:";
            // 
            // PnlInvoiceDetaillblBookingId
            // 
            PnlInvoiceDetaillblBookingId.AutoSize = true;
            PnlInvoiceDetaillblBookingId.ForeColor = Color.Maroon;
            PnlInvoiceDetaillblBookingId.Location = new Point(158, 92);
            PnlInvoiceDetaillblBookingId.Name = "PnlInvoiceDetaillblBookingId";
            PnlInvoiceDetaillblBookingId.Size = new Size(87, 21);
            PnlInvoiceDetaillblBookingId.TabIndex = 17;
            PnlInvoiceDetaillblBookingId.Text = "BookingId";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.ForeColor = Color.DimGray;
            label44.Location = new Point(57, 92);
            label44.Name = "label44";
            label44.Size = new Size(95, 21);
            label44.TabIndex = 18;
            label44.Text = "Booking Id:";
            // 
            // pnlTransfer
            // 
            pnlTransfer.BackColor = Color.White;
            pnlTransfer.Controls.Add(ClnA);
            pnlTransfer.Controls.Add(btnTransferBooking);
            pnlTransfer.Controls.Add(label65);
            pnlTransfer.Controls.Add(pnlTransferlblToDay);
            pnlTransfer.Controls.Add(label63);
            pnlTransfer.Controls.Add(pnlTransferCancel);
            pnlTransfer.Controls.Add(pnlTransferDateTime);
            pnlTransfer.Controls.Add(label51);
            pnlTransfer.Controls.Add(pnlTransferlblLawn);
            pnlTransfer.Controls.Add(label40);
            pnlTransfer.Controls.Add(label31);
            pnlTransfer.Controls.Add(pnlTransfercmbLawn);
            pnlTransfer.Controls.Add(label50);
            pnlTransfer.Controls.Add(pnlTransfertxtReason);
            pnlTransfer.Controls.Add(pnlTransferlblTransferingTo);
            pnlTransfer.Controls.Add(label56);
            pnlTransfer.Controls.Add(label54);
            pnlTransfer.Controls.Add(pnlTransferlblTransferFrom);
            pnlTransfer.ForeColor = Color.Maroon;
            pnlTransfer.Location = new Point(2047, 79);
            pnlTransfer.Name = "pnlTransfer";
            pnlTransfer.Size = new Size(640, 564);
            pnlTransfer.TabIndex = 252;
            pnlTransfer.TabStop = false;
            pnlTransfer.Visible = false;
            // 
            // ClnA
            // 
            ClnA.ActiveMonth.Month = 3;
            ClnA.ActiveMonth.Year = 2011;
            ClnA.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ClnA.Culture = new System.Globalization.CultureInfo("en-US");
            ClnA.Footer.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ClnA.Footer.Format = mcTodayFormat.Long;
            ClnA.Footer.TextColor = Color.Maroon;
            ClnA.Header.BackColor1 = Color.Gainsboro;
            ClnA.Header.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ClnA.Header.TextColor = Color.Maroon;
            ClnA.ImageList = null;
            ClnA.Location = new Point(5, 110);
            ClnA.MaxDate = new DateTime(2021, 3, 13, 22, 36, 5, 31);
            ClnA.MinDate = new DateTime(2001, 3, 13, 22, 36, 5, 31);
            ClnA.Month.BackgroundImage = null;
            ClnA.Month.Colors.BackColor1 = Color.Empty;
            ClnA.Month.DateFont = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ClnA.Month.TextFont = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ClnA.Name = "ClnA";
            ClnA.SelectionMode = mcSelectionMode.One;
            ClnA.Size = new Size(629, 196);
            ClnA.TabIndex = 0;
            ClnA.Weekdays.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ClnA.Weekdays.TextColor = Color.Maroon;
            ClnA.Weeknumbers.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ClnA.DayClick += new DayClickEventHandler(ClnA_DayClick);
            // 
            // btnTransferBooking
            // 
            btnTransferBooking.BackColor = Color.Maroon;
            btnTransferBooking.ForeColor = Color.White;
            btnTransferBooking.Location = new Point(151, 486);
            btnTransferBooking.Name = "btnTransferBooking";
            btnTransferBooking.Size = new Size(228, 44);
            btnTransferBooking.TabIndex = 1;
            btnTransferBooking.Text = "Transfer booking";
            btnTransferBooking.UseVisualStyleBackColor = false;
            btnTransferBooking.Click += new EventHandler(btnTransferBooking_Click);
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Font = new Font("Century Gothic", 20.25F);
            label65.ForeColor = Color.Maroon;
            label65.Location = new Point(3, 11);
            label65.Margin = new Padding(5, 0, 5, 0);
            label65.Name = "label65";
            label65.Size = new Size(225, 33);
            label65.TabIndex = 2;
            label65.Tag = "";
            label65.Text = "Transfer Booking";
            // 
            // pnlTransferlblToDay
            // 
            pnlTransferlblToDay.AutoSize = true;
            pnlTransferlblToDay.ForeColor = Color.Maroon;
            pnlTransferlblToDay.Location = new Point(427, 343);
            pnlTransferlblToDay.Name = "pnlTransferlblToDay";
            pnlTransferlblToDay.Size = new Size(40, 21);
            pnlTransferlblToDay.TabIndex = 3;
            pnlTransferlblToDay.Text = "day";
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.ForeColor = Color.DimGray;
            label63.Location = new Point(361, 343);
            label63.Name = "label63";
            label63.Size = new Size(66, 21);
            label63.TabIndex = 4;
            label63.Text = "To day:";
            // 
            // pnlTransferCancel
            // 
            pnlTransferCancel.AutoSize = true;
            pnlTransferCancel.BorderStyle = BorderStyle.FixedSingle;
            pnlTransferCancel.Font = new Font("Century Gothic", 12F);
            pnlTransferCancel.ForeColor = Color.Maroon;
            pnlTransferCancel.Location = new Point(613, 19);
            pnlTransferCancel.Name = "pnlTransferCancel";
            pnlTransferCancel.Size = new Size(21, 23);
            pnlTransferCancel.TabIndex = 5;
            pnlTransferCancel.Text = "X";
            pnlTransferCancel.Click += new EventHandler(pnlTransferCancel_Click_1);
            // 
            // pnlTransferDateTime
            // 
            pnlTransferDateTime.Location = new Point(151, 369);
            pnlTransferDateTime.Name = "pnlTransferDateTime";
            pnlTransferDateTime.Size = new Size(437, 27);
            pnlTransferDateTime.TabIndex = 6;
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.ForeColor = Color.DimGray;
            label51.Location = new Point(28, 374);
            label51.Name = "label51";
            label51.Size = new Size(117, 21);
            label51.TabIndex = 7;
            label51.Text = "Transfer date:";
            // 
            // pnlTransferlblLawn
            // 
            pnlTransferlblLawn.AutoSize = true;
            pnlTransferlblLawn.ForeColor = Color.Maroon;
            pnlTransferlblLawn.Location = new Point(151, 339);
            pnlTransferlblLawn.Name = "pnlTransferlblLawn";
            pnlTransferlblLawn.Size = new Size(52, 21);
            pnlTransferlblLawn.TabIndex = 8;
            pnlTransferlblLawn.Text = "Lawn";
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.ForeColor = Color.DimGray;
            label40.Location = new Point(71, 339);
            label40.Name = "label40";
            label40.Size = new Size(74, 21);
            label40.TabIndex = 9;
            label40.Text = "To lawn:";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.ForeColor = Color.DimGray;
            label31.Location = new Point(419, 78);
            label31.Name = "label31";
            label31.Size = new Size(78, 21);
            label31.TabIndex = 10;
            label31.Text = "To Lawn:";
            // 
            // pnlTransfercmbLawn
            // 
            pnlTransfercmbLawn.BackColor = Color.Gainsboro;
            pnlTransfercmbLawn.DropDownStyle = ComboBoxStyle.DropDownList;
            pnlTransfercmbLawn.ForeColor = Color.Maroon;
            pnlTransfercmbLawn.FormattingEnabled = true;
            pnlTransfercmbLawn.Items.AddRange(new object[] { "A", "B" });
            pnlTransfercmbLawn.Location = new Point(500, 75);
            pnlTransfercmbLawn.Name = "pnlTransfercmbLawn";
            pnlTransfercmbLawn.Size = new Size(131, 29);
            pnlTransfercmbLawn.TabIndex = 11;
            pnlTransfercmbLawn.SelectedIndexChanged += new EventHandler(pnlTransfercmbLawn_SelectedIndexChanged);
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.ForeColor = Color.DimGray;
            label50.Location = new Point(70, 405);
            label50.Name = "label50";
            label50.Size = new Size(71, 21);
            label50.TabIndex = 12;
            label50.Text = "Reason:";
            // 
            // pnlTransfertxtReason
            // 
            pnlTransfertxtReason.ForeColor = Color.Maroon;
            pnlTransfertxtReason.Location = new Point(151, 405);
            pnlTransfertxtReason.Multiline = true;
            pnlTransfertxtReason.Name = "pnlTransfertxtReason";
            pnlTransfertxtReason.Size = new Size(437, 72);
            pnlTransfertxtReason.TabIndex = 83;
            // 
            // pnlTransferlblTransferingTo
            // 
            pnlTransferlblTransferingTo.AutoSize = true;
            pnlTransferlblTransferingTo.ForeColor = Color.Maroon;
            pnlTransferlblTransferingTo.Location = new Point(427, 312);
            pnlTransferlblTransferingTo.Name = "pnlTransferlblTransferingTo";
            pnlTransferlblTransferingTo.Size = new Size(28, 21);
            pnlTransferlblTransferingTo.TabIndex = 84;
            pnlTransferlblTransferingTo.Text = "To";
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.ForeColor = Color.DimGray;
            label56.Location = new Point(8, 312);
            label56.Name = "label56";
            label56.Size = new Size(137, 21);
            label56.TabIndex = 85;
            label56.Text = "Transfering from:";
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.ForeColor = Color.DimGray;
            label54.Location = new Point(308, 312);
            label54.Name = "label54";
            label54.Size = new Size(119, 21);
            label54.TabIndex = 86;
            label54.Text = "Transfering to:";
            // 
            // pnlTransferlblTransferFrom
            // 
            pnlTransferlblTransferFrom.AutoSize = true;
            pnlTransferlblTransferFrom.ForeColor = Color.Maroon;
            pnlTransferlblTransferFrom.Location = new Point(151, 312);
            pnlTransferlblTransferFrom.Name = "pnlTransferlblTransferFrom";
            pnlTransferlblTransferFrom.Size = new Size(45, 21);
            pnlTransferlblTransferFrom.TabIndex = 87;
            pnlTransferlblTransferFrom.Text = "from";
            // 
            // pnlCancel
            // 
            pnlCancel.BackColor = Color.White;
            pnlCancel.Controls.Add(btnCancel);
            pnlCancel.Controls.Add(label66);
            pnlCancel.Controls.Add(pnlCancellblCancel);
            pnlCancel.Controls.Add(label58);
            pnlCancel.Controls.Add(dtpnlCancel);
            pnlCancel.Controls.Add(pnlCancellblFunctionDate);
            pnlCancel.Controls.Add(pnlCancellblLawn);
            pnlCancel.Controls.Add(label59);
            pnlCancel.Controls.Add(label60);
            pnlCancel.Controls.Add(pnlCancellblBookingId);
            pnlCancel.Controls.Add(label61);
            pnlCancel.Controls.Add(label62);
            pnlCancel.Controls.Add(pnlCanceltxtReason);
            pnlCancel.ForeColor = Color.Maroon;
            pnlCancel.Location = new Point(1430, 64);
            pnlCancel.Name = "pnlCancel";
            pnlCancel.Size = new Size(606, 322);
            pnlCancel.TabIndex = 200;
            pnlCancel.TabStop = false;
            pnlCancel.Visible = false;
            // 
            // btnCancel
            // 
            btnCancel.BackColor = Color.Maroon;
            btnCancel.ForeColor = Color.White;
            btnCancel.Location = new Point(172, 263);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(228, 44);
            btnCancel.TabIndex = 242;
            btnCancel.Text = "Cancel booking";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // label66
            // 
            label66.AutoSize = true;
            label66.Font = new Font("Century Gothic", 20.25F);
            label66.ForeColor = Color.Maroon;
            label66.Location = new Point(2, 13);
            label66.Margin = new Padding(5, 0, 5, 0);
            label66.Name = "label66";
            label66.Size = new Size(225, 33);
            label66.TabIndex = 241;
            label66.Tag = "";
            label66.Text = "Cancel Booking";
            // 
            // pnlCancellblCancel
            // 
            pnlCancellblCancel.AutoSize = true;
            pnlCancellblCancel.BorderStyle = BorderStyle.FixedSingle;
            pnlCancellblCancel.Font = new Font("Century Gothic", 12F);
            pnlCancellblCancel.ForeColor = Color.Maroon;
            pnlCancellblCancel.Location = new Point(579, 13);
            pnlCancellblCancel.Name = "pnlCancellblCancel";
            pnlCancellblCancel.Size = new Size(21, 23);
            pnlCancellblCancel.TabIndex = 238;
            pnlCancellblCancel.Text = "X";
            pnlCancellblCancel.Click += new EventHandler(pnlCancellblCancel_Click);
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.ForeColor = Color.DimGray;
            label58.Location = new Point(7, 168);
            label58.Name = "label58";
            label58.Size = new Size(159, 21);
            label58.TabIndex = 106;
            label58.Text = "Cancellation Date:";
            // 
            // dtpnlCancel
            // 
            dtpnlCancel.Location = new Point(172, 168);
            dtpnlCancel.Name = "dtpnlCancel";
            dtpnlCancel.Size = new Size(411, 27);
            dtpnlCancel.TabIndex = 94;
            // 
            // pnlCancellblFunctionDate
            // 
            pnlCancellblFunctionDate.AutoSize = true;
            pnlCancellblFunctionDate.ForeColor = Color.Maroon;
            pnlCancellblFunctionDate.Location = new Point(172, 137);
            pnlCancellblFunctionDate.Name = "pnlCancellblFunctionDate";
            pnlCancellblFunctionDate.Size = new Size(135, 21);
            pnlCancellblFunctionDate.TabIndex = 109;
            pnlCancellblFunctionDate.Text = "lblFunctionDate";
            // 
            // pnlCancellblLawn
            // 
            pnlCancellblLawn.AutoSize = true;
            pnlCancellblLawn.ForeColor = Color.Maroon;
            pnlCancellblLawn.Location = new Point(172, 106);
            pnlCancellblLawn.Name = "pnlCancellblLawn";
            pnlCancellblLawn.Size = new Size(69, 21);
            pnlCancellblLawn.TabIndex = 108;
            pnlCancellblLawn.Text = "lblLawn";
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.ForeColor = Color.DimGray;
            label59.Location = new Point(41, 137);
            label59.Name = "label59";
            label59.Size = new Size(125, 21);
            label59.TabIndex = 107;
            label59.Text = "Function date:";
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.ForeColor = Color.DimGray;
            label60.Location = new Point(110, 106);
            label60.Name = "label60";
            label60.Size = new Size(56, 21);
            label60.TabIndex = 106;
            label60.Text = "Lawn:";
            // 
            // pnlCancellblBookingId
            // 
            pnlCancellblBookingId.AutoSize = true;
            pnlCancellblBookingId.ForeColor = Color.Maroon;
            pnlCancellblBookingId.Location = new Point(172, 75);
            pnlCancellblBookingId.Name = "pnlCancellblBookingId";
            pnlCancellblBookingId.Size = new Size(105, 21);
            pnlCancellblBookingId.TabIndex = 105;
            pnlCancellblBookingId.Text = "lblBookingID";
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.ForeColor = Color.DimGray;
            label61.Location = new Point(71, 75);
            label61.Name = "label61";
            label61.Size = new Size(95, 21);
            label61.TabIndex = 104;
            label61.Text = "Booking Id:";
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.ForeColor = Color.DimGray;
            label62.Location = new Point(95, 199);
            label62.Name = "label62";
            label62.Size = new Size(71, 21);
            label62.TabIndex = 101;
            label62.Text = "Reason:";
            // 
            // pnlCanceltxtReason
            // 
            pnlCanceltxtReason.ForeColor = Color.Maroon;
            pnlCanceltxtReason.Location = new Point(172, 201);
            pnlCanceltxtReason.Multiline = true;
            pnlCanceltxtReason.Name = "pnlCanceltxtReason";
            pnlCanceltxtReason.Size = new Size(411, 59);
            pnlCanceltxtReason.TabIndex = 98;
            // 
            // pnlValueAddedServices
            // 
            pnlValueAddedServices.Controls.Add(label41);
            pnlValueAddedServices.Controls.Add(label71);
            pnlValueAddedServices.Controls.Add(cmbMineralWater);
            pnlValueAddedServices.Controls.Add(cmbColdDrinks);
            pnlValueAddedServices.Controls.Add(label17);
            pnlValueAddedServices.Controls.Add(txtSound);
            pnlValueAddedServices.Controls.Add(label68);
            pnlValueAddedServices.Controls.Add(lblMineralWaterAmount);
            pnlValueAddedServices.Controls.Add(txtMineralWaterRate);
            pnlValueAddedServices.Controls.Add(label69);
            pnlValueAddedServices.Controls.Add(txtMineralWaterNumber);
            pnlValueAddedServices.Controls.Add(label70);
            pnlValueAddedServices.Controls.Add(label67);
            pnlValueAddedServices.Controls.Add(lblExtraCharges);
            pnlValueAddedServices.Controls.Add(label37);
            pnlValueAddedServices.Controls.Add(lblCdAmount);
            pnlValueAddedServices.Controls.Add(txtColdDrinkRate);
            pnlValueAddedServices.Controls.Add(txtNoOfCreate);
            pnlValueAddedServices.Controls.Add(label38);
            pnlValueAddedServices.Controls.Add(label39);
            pnlValueAddedServices.ForeColor = Color.Maroon;
            pnlValueAddedServices.Location = new Point(892, 55);
            pnlValueAddedServices.Name = "pnlValueAddedServices";
            pnlValueAddedServices.Size = new Size(536, 418);
            pnlValueAddedServices.TabIndex = 246;
            pnlValueAddedServices.TabStop = false;
            pnlValueAddedServices.Text = "Value added services";
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Font = new Font("Century Gothic", 12F);
            label41.ForeColor = Color.DimGray;
            label41.Location = new Point(271, 139);
            label41.Name = "label41";
            label41.Size = new Size(18, 21);
            label41.TabIndex = 201;
            label41.Text = "x";
            // 
            // label71
            // 
            label71.AutoSize = true;
            label71.Font = new Font("Century Gothic", 12F);
            label71.ForeColor = Color.DimGray;
            label71.Location = new Point(9, 35);
            label71.Name = "label71";
            label71.Size = new Size(172, 21);
            label71.TabIndex = 200;
            label71.Text = "Mineral water name:";
            // 
            // cmbMineralWater
            // 
            cmbMineralWater.BackColor = Color.Gainsboro;
            cmbMineralWater.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbMineralWater.Font = new Font("Century Gothic", 12F);
            cmbMineralWater.ForeColor = Color.Maroon;
            cmbMineralWater.FormattingEnabled = true;
            cmbMineralWater.Items.AddRange(new object[] { "Book", "Transfer", "Cancel" });
            cmbMineralWater.Location = new Point(190, 31);
            cmbMineralWater.Name = "cmbMineralWater";
            cmbMineralWater.Size = new Size(180, 29);
            cmbMineralWater.TabIndex = 183;
            cmbMineralWater.SelectedIndexChanged += new EventHandler(cmbMineralWater_SelectedIndexChanged);
            // 
            // cmbColdDrinks
            // 
            cmbColdDrinks.BackColor = Color.Gainsboro;
            cmbColdDrinks.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbColdDrinks.Font = new Font("Century Gothic", 12F);
            cmbColdDrinks.ForeColor = Color.Maroon;
            cmbColdDrinks.FormattingEnabled = true;
            cmbColdDrinks.Items.AddRange(new object[] { "Book", "Transfer", "Cancel" });
            cmbColdDrinks.Location = new Point(190, 101);
            cmbColdDrinks.Name = "cmbColdDrinks";
            cmbColdDrinks.Size = new Size(180, 29);
            cmbColdDrinks.TabIndex = 186;
            cmbColdDrinks.SelectedIndexChanged += new EventHandler(cmbColdDrinks_SelectedIndexChanged);
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new Font("Century Gothic", 12F);
            label17.ForeColor = Color.DimGray;
            label17.Location = new Point(374, 140);
            label17.Name = "label17";
            label17.Size = new Size(20, 21);
            label17.TabIndex = 199;
            label17.Text = "=";
            // 
            // txtSound
            // 
            txtSound.Font = new Font("Century Gothic", 12F);
            txtSound.ForeColor = Color.DarkGreen;
            txtSound.Location = new Point(190, 171);
            txtSound.Name = "txtSound";
            txtSound.RightToLeft = RightToLeft.Yes;
            txtSound.Size = new Size(75, 27);
            txtSound.TabIndex = 182;
            txtSound.Text = "0";
            txtSound.KeyUp += new KeyEventHandler(txtSound_KeyUp);
            // 
            // label68
            // 
            label68.AutoSize = true;
            label68.Font = new Font("Century Gothic", 12F);
            label68.ForeColor = Color.DimGray;
            label68.Location = new Point(374, 70);
            label68.Name = "label68";
            label68.Size = new Size(20, 21);
            label68.TabIndex = 198;
            label68.Text = "=";
            // 
            // lblMineralWaterAmount
            // 
            lblMineralWaterAmount.AutoSize = true;
            lblMineralWaterAmount.Font = new Font("Century Gothic", 12F);
            lblMineralWaterAmount.ForeColor = Color.DarkGreen;
            lblMineralWaterAmount.Location = new Point(390, 70);
            lblMineralWaterAmount.Name = "lblMineralWaterAmount";
            lblMineralWaterAmount.Size = new Size(19, 21);
            lblMineralWaterAmount.TabIndex = 197;
            lblMineralWaterAmount.Text = "0";
            // 
            // txtMineralWaterRate
            // 
            txtMineralWaterRate.Font = new Font("Century Gothic", 12F);
            txtMineralWaterRate.ForeColor = Color.DarkBlue;
            txtMineralWaterRate.Location = new Point(295, 66);
            txtMineralWaterRate.Name = "txtMineralWaterRate";
            txtMineralWaterRate.RightToLeft = RightToLeft.Yes;
            txtMineralWaterRate.Size = new Size(75, 27);
            txtMineralWaterRate.TabIndex = 185;
            txtMineralWaterRate.Text = "0";
            txtMineralWaterRate.KeyUp += new KeyEventHandler(txtMineralWaterRate_KeyUp);
            // 
            // label69
            // 
            label69.AutoSize = true;
            label69.Font = new Font("Century Gothic", 12F);
            label69.ForeColor = Color.DimGray;
            label69.Location = new Point(271, 70);
            label69.Name = "label69";
            label69.Size = new Size(18, 21);
            label69.TabIndex = 196;
            label69.Text = "x";
            // 
            // txtMineralWaterNumber
            // 
            txtMineralWaterNumber.Font = new Font("Century Gothic", 12F);
            txtMineralWaterNumber.ForeColor = Color.DarkBlue;
            txtMineralWaterNumber.Location = new Point(190, 67);
            txtMineralWaterNumber.Name = "txtMineralWaterNumber";
            txtMineralWaterNumber.RightToLeft = RightToLeft.Yes;
            txtMineralWaterNumber.Size = new Size(75, 27);
            txtMineralWaterNumber.TabIndex = 184;
            txtMineralWaterNumber.Text = "0";
            txtMineralWaterNumber.KeyUp += new KeyEventHandler(txtMineralWaterNumber_KeyUp);
            // 
            // label70
            // 
            label70.AutoSize = true;
            label70.Font = new Font("Century Gothic", 12F);
            label70.ForeColor = Color.DimGray;
            label70.Location = new Point(59, 70);
            label70.Name = "label70";
            label70.Size = new Size(122, 21);
            label70.TabIndex = 195;
            label70.Text = "Mineral water:";
            // 
            // label67
            // 
            label67.AutoSize = true;
            label67.Font = new Font("Century Gothic", 12F);
            label67.ForeColor = Color.DimGray;
            label67.Location = new Point(118, 174);
            label67.Name = "label67";
            label67.Size = new Size(63, 21);
            label67.TabIndex = 194;
            label67.Text = "Sound:";
            // 
            // lblExtraCharges
            // 
            lblExtraCharges.AutoSize = true;
            lblExtraCharges.Font = new Font("Century Gothic", 12F);
            lblExtraCharges.ForeColor = Color.DarkGreen;
            lblExtraCharges.Location = new Point(190, 205);
            lblExtraCharges.Name = "lblExtraCharges";
            lblExtraCharges.Size = new Size(19, 21);
            lblExtraCharges.TabIndex = 193;
            lblExtraCharges.Text = "0";
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Font = new Font("Century Gothic", 12F);
            label37.ForeColor = Color.DimGray;
            label37.Location = new Point(57, 205);
            label37.Name = "label37";
            label37.Size = new Size(124, 21);
            label37.TabIndex = 192;
            label37.Text = "Extra Charges:";
            // 
            // lblCdAmount
            // 
            lblCdAmount.AutoSize = true;
            lblCdAmount.Font = new Font("Century Gothic", 12F);
            lblCdAmount.ForeColor = Color.DarkGreen;
            lblCdAmount.Location = new Point(392, 140);
            lblCdAmount.Name = "lblCdAmount";
            lblCdAmount.Size = new Size(19, 21);
            lblCdAmount.TabIndex = 191;
            lblCdAmount.Text = "0";
            // 
            // txtColdDrinkRate
            // 
            txtColdDrinkRate.Font = new Font("Century Gothic", 12F);
            txtColdDrinkRate.ForeColor = Color.DarkBlue;
            txtColdDrinkRate.Location = new Point(295, 136);
            txtColdDrinkRate.Name = "txtColdDrinkRate";
            txtColdDrinkRate.RightToLeft = RightToLeft.Yes;
            txtColdDrinkRate.Size = new Size(75, 27);
            txtColdDrinkRate.TabIndex = 188;
            txtColdDrinkRate.Text = "0";
            txtColdDrinkRate.KeyUp += new KeyEventHandler(txtColdDrinkRate_KeyUp);
            // 
            // txtNoOfCreate
            // 
            txtNoOfCreate.Font = new Font("Century Gothic", 12F);
            txtNoOfCreate.ForeColor = Color.DarkBlue;
            txtNoOfCreate.Location = new Point(190, 137);
            txtNoOfCreate.Name = "txtNoOfCreate";
            txtNoOfCreate.RightToLeft = RightToLeft.Yes;
            txtNoOfCreate.Size = new Size(75, 27);
            txtNoOfCreate.TabIndex = 187;
            txtNoOfCreate.Text = "0";
            txtNoOfCreate.KeyUp += new KeyEventHandler(txtNoOfCreate_KeyUp);
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Font = new Font("Century Gothic", 12F);
            label38.ForeColor = Color.DimGray;
            label38.Location = new Point(10, 140);
            label38.Name = "label38";
            label38.Size = new Size(171, 21);
            label38.TabIndex = 190;
            label38.Text = "Number of create(s):";
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Font = new Font("Century Gothic", 12F);
            label39.ForeColor = Color.DimGray;
            label39.Location = new Point(39, 107);
            label39.Name = "label39";
            label39.Size = new Size(142, 21);
            label39.TabIndex = 189;
            label39.Text = "Cold drink name:";
            // 
            // pnlInvoiceDetails
            // 
            pnlInvoiceDetails.Controls.Add(dgvInvoiceDetail);
            pnlInvoiceDetails.ForeColor = Color.Maroon;
            pnlInvoiceDetails.Location = new Point(892, 479);
            pnlInvoiceDetails.Name = "pnlInvoiceDetails";
            pnlInvoiceDetails.Size = new Size(532, 260);
            pnlInvoiceDetails.TabIndex = 247;
            pnlInvoiceDetails.TabStop = false;
            pnlInvoiceDetails.Text = "Invoice details";
            // 
            // btnUpdateBooking
            // 
            btnUpdateBooking.BackColor = Color.Maroon;
            btnUpdateBooking.ForeColor = Color.White;
            btnUpdateBooking.Location = new Point(1272, 5);
            btnUpdateBooking.Name = "btnUpdateBooking";
            btnUpdateBooking.Size = new Size(152, 44);
            btnUpdateBooking.TabIndex = 13;
            btnUpdateBooking.Text = "Update";
            btnUpdateBooking.UseVisualStyleBackColor = false;
            btnUpdateBooking.Click += new EventHandler(btnUpdateBooking_Click);
            // 
            // chkIsFreezed
            // 
            chkIsFreezed.AutoSize = true;
            chkIsFreezed.ForeColor = Color.DimGray;
            chkIsFreezed.Location = new Point(1120, 11);
            chkIsFreezed.Name = "chkIsFreezed";
            chkIsFreezed.Size = new Size(121, 25);
            chkIsFreezed.TabIndex = 12;
            chkIsFreezed.Text = "Freeze Form";
            chkIsFreezed.UseVisualStyleBackColor = true;
            chkIsFreezed.CheckedChanged += new EventHandler(chkIsFreezed_CheckedChanged);
            // 
            // ViewBookingInformationOld
            // 
            this.Controls.Add(btnUpdateBooking);
            this.Controls.Add(pnlEditPayments);
            this.Controls.Add(pnlTransfer);
            this.Controls.Add(chkIsFreezed);
            this.Controls.Add(pnlCancel);
            this.Controls.Add(pnlInvoiceDetails);
            this.Controls.Add(pnlValueAddedServices);
            this.Controls.Add(pnlInvoiceInformation);
            this.Controls.Add(pnlBookingInformation);
            this.Controls.Add(pnlCustomerInformation);
            this.Controls.Add(cmbBookingStatus);
            this.Controls.Add(label27);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Location = new Point(0, 0);
            Margin = new Padding(5);
            MaximizeBox = false;
            this.Name = "ViewBookingInformationOld";
            Load += new EventHandler(ViewBookingInformation_Load);
            this.Controls.SetChildIndex(label27, 0);
            this.Controls.SetChildIndex(cmbBookingStatus, 0);
            this.Controls.SetChildIndex(pnlCustomerInformation, 0);
            this.Controls.SetChildIndex(pnlBookingInformation, 0);
            this.Controls.SetChildIndex(pnlInvoiceInformation, 0);
            this.Controls.SetChildIndex(pnlValueAddedServices, 0);
            this.Controls.SetChildIndex(pnlInvoiceDetails, 0);
            this.Controls.SetChildIndex(pnlCancel, 0);
            this.Controls.SetChildIndex(chkIsFreezed, 0);
            this.Controls.SetChildIndex(pnlTransfer, 0);
            this.Controls.SetChildIndex(pnlEditPayments, 0);
            this.Controls.SetChildIndex(btnUpdateBooking, 0);
            pnlInvoiceInformation.ResumeLayout(false);
            pnlInvoiceInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvInvoiceDetail).EndInit();
            pnlBookingInformation.ResumeLayout(false);
            pnlBookingInformation.PerformLayout();
            pnlCustomerInformation.ResumeLayout(false);
            pnlCustomerInformation.PerformLayout();
            pnlEditPayments.ResumeLayout(false);
            pnlEditPayments.PerformLayout();
            pnlTransfer.ResumeLayout(false);
            pnlTransfer.PerformLayout();
            pnlCancel.ResumeLayout(false);
            pnlCancel.PerformLayout();
            pnlValueAddedServices.ResumeLayout(false);
            pnlValueAddedServices.PerformLayout();
            pnlInvoiceDetails.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
