using System.Collections.Generic;

namespace EMS
{
    partial class ViewBookingInformation
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        System.Windows.Forms.GroupBox pnlInvoiceInformation;
        System.Windows.Forms.ComboBox cmbReceivedEmployeeList;
        System.Windows.Forms.DateTimePicker dtReceiving;
        System.Windows.Forms.ComboBox cmbBookingStatus;
        System.Windows.Forms.Label label27;
        System.Windows.Forms.Label lblTotalReceived;
        System.Windows.Forms.Label label26;
        System.Windows.Forms.Label label20;
        System.Windows.Forms.Label lblPaymentStatus;
        System.Windows.Forms.TextBox txtDiscountPersonName;
        System.Windows.Forms.Label label19;
        System.Windows.Forms.Label lblBalance;
        System.Windows.Forms.Label label25;
        System.Windows.Forms.TextBox txtAdvance;
        System.Windows.Forms.Label label23;
        System.Windows.Forms.TextBox txtDiscount;
        System.Windows.Forms.Label label22;
        System.Windows.Forms.Label lblTotalAmount;
        System.Windows.Forms.Label label21;
        System.Windows.Forms.TextBox txtOtherCharges;
        System.Windows.Forms.Label label14;
        System.Windows.Forms.TextBox txtDecChar;
        System.Windows.Forms.Label label12;
        System.Windows.Forms.TextBox txtRent;
        System.Windows.Forms.Label label11;

        System.Windows.Forms.GroupBox pnlBookingInformation;
        System.Windows.Forms.Label lblPortion;
        System.Windows.Forms.TextBox txtInstructions;
        System.Windows.Forms.TextBox txtCeremony;
        System.Windows.Forms.TextBox txtNoOfguest;
        System.Windows.Forms.Label lblFunctionDay;

        System.Windows.Forms.GroupBox pnlCustomerInformation;
        System.Windows.Forms.TextBox txtAddress;
        System.Windows.Forms.MaskedTextBox txtCell;
        System.Windows.Forms.Label label9;
        System.Windows.Forms.MaskedTextBox txtphone;
        System.Windows.Forms.TextBox txtCustomerName;
        System.Windows.Forms.DataGridView dgvInvoiceDetail;
        System.Windows.Forms.Label lbl;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.Label label6;
        System.Windows.Forms.Label lblLawnName;
        System.Windows.Forms.Label label28;
        System.Windows.Forms.Label label24;
        System.Windows.Forms.Label label29;
        System.Windows.Forms.Label label10;
        System.Windows.Forms.Label label8;
        System.Windows.Forms.Label label7;



        System.Windows.Forms.GroupBox pnlEditPayments;
        System.Windows.Forms.Label label30;
        System.Windows.Forms.Label PnlInvoiceDetailSno;
        System.Windows.Forms.TextBox PnlInvoiceDetailtxtAmount;
        System.Windows.Forms.DateTimePicker PnlInvoiceDetailReceivedDateTime;
        System.Windows.Forms.ComboBox PnlInvoiceDetailcmbEmployeeList;
        System.Windows.Forms.Label PnlInvoiceDetailFunctionDate;
        System.Windows.Forms.Label PnlInvoiceDetaillawn;
        System.Windows.Forms.Label label49;
        System.Windows.Forms.Label label47;
        System.Windows.Forms.Label label46;
        System.Windows.Forms.Label label48;
        System.Windows.Forms.Label label45;
        System.Windows.Forms.Label PnlInvoiceDetaillblBookingId;
        System.Windows.Forms.Label label44;

        System.Windows.Forms.GroupBox pnlTransfer;
        System.Windows.Forms.DateTimePicker pnlTransferDateTime;
        System.Windows.Forms.Label label51;
        System.Windows.Forms.Label pnlTransferlblLawn;
        System.Windows.Forms.Label label40;
        System.Windows.Forms.Label label31;
        System.Windows.Forms.ComboBox pnlTransfercmbLawn;
        System.Windows.Forms.Label label50;
        System.Windows.Forms.TextBox pnlTransfertxtReason;
        System.Windows.Forms.Label pnlTransferlblTransferingTo;
        System.Windows.Forms.Label label56;
        System.Windows.Forms.Label label54;
        System.Windows.Forms.Label pnlTransferlblTransferFrom;

        System.Windows.Forms.TextBox pnlCanceltxtReason;
        System.Windows.Forms.Label label62;
        System.Windows.Forms.Label label61;
        System.Windows.Forms.Label pnlCancellblBookingId;
        System.Windows.Forms.Label label60;
        System.Windows.Forms.Label label59;
        System.Windows.Forms.Label pnlCancellblLawn;
        System.Windows.Forms.Label pnlCancellblFunctionDate;
        System.Windows.Forms.DateTimePicker dtpnlCancel;
        System.Windows.Forms.Label label58;
        System.Windows.Forms.GroupBox pnlCancel;

        System.Windows.Forms.Label pnlTransferCancel;
        System.Windows.Forms.Label pnlEditPaymentslblClose;
        System.Windows.Forms.Label pnlCancellblCancel;
        System.Windows.Forms.Label pnlTransferlblToDay;
        System.Windows.Forms.Label label63;
        System.Windows.Forms.Label label64;
        System.Windows.Forms.Label label65;
        System.Windows.Forms.Label label66;
        System.Windows.Forms.GroupBox pnlValueAddedServices;
        System.Windows.Forms.GroupBox pnlInvoiceDetails;
        System.Windows.Forms.TextBox txtRefund;
        System.Windows.Forms.Label label17;
        System.Windows.Forms.DataGridView dgvValueAddedServices;
        System.Windows.Forms.Button btnCancel;
        System.Windows.Forms.Button btnTransferBooking;
        System.Windows.Forms.Button btnInvoiceDetail;
        System.Windows.Forms.Label lblBookingId;
        System.Windows.Forms.Label lblFunctionDate;
        System.Windows.Forms.Button btnUpdateBooking;
        System.Windows.Forms.CheckBox chkIsFreezed;
        System.Windows.Forms.DateTimePicker dtBookingDate;
        System.Windows.Forms.ComboBox cmbEmployeeList;
        System.Windows.Forms.Label label3;
        System.Windows.Forms.Label lblExtraCharges;
        System.Windows.Forms.Label label5;
        System.Windows.Forms.Label label13;
        System.Windows.Forms.ComboBox cmbPaymentMode;
        System.Windows.Forms.MaskedTextBox txtNTN;
        System.Windows.Forms.Label label15;
        System.Windows.Forms.MaskedTextBox txtCnic;
        System.Windows.Forms.Label label16;
        System.Windows.Forms.TextBox txtSalesTaxAmount;
        System.Windows.Forms.Label label18;
        System.Windows.Forms.TextBox txtSalesTaxRate;
        System.Windows.Forms.Label label32;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValueAddedServiceID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvoiceDetailID;
        private System.Windows.Forms.DataGridViewTextBoxColumn receivedDate;
        private System.Windows.Forms.DataGridViewLinkColumn receivedAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn receivedBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn Paymentmode;
        private System.Windows.Forms.Label lblInvoiceNumber;
        private System.Windows.Forms.Label label33;
        private Pabo.Calendar.MonthCalendar ClnA;
        private System.Windows.Forms.Label lblCID;
        private System.Windows.Forms.Label lblSysBookingID;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label lblNetAmount;
        private System.Windows.Forms.Label lblCheque;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.Label lblIsNewForm;
        private System.Windows.Forms.Label lblNetPayable;
        private System.Windows.Forms.Label label35;

        #region Windows Form Designer generated code

        public void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlInvoiceInformation = new System.Windows.Forms.GroupBox();
            this.lblNetPayable = new System.Windows.Forms.Label();
            this.lblCheque = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.lblNetAmount = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.txtSalesTaxAmount = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtSalesTaxRate = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.cmbPaymentMode = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblExtraCharges = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbReceivedEmployeeList = new System.Windows.Forms.ComboBox();
            this.dtReceiving = new System.Windows.Forms.DateTimePicker();
            this.lblTotalReceived = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblPaymentStatus = new System.Windows.Forms.Label();
            this.txtDiscountPersonName = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.lblBalance = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtAdvance = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtOtherCharges = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtDecChar = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtRent = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtRefund = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbBookingStatus = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.dgvInvoiceDetail = new System.Windows.Forms.DataGridView();
            this.InvoiceDetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receivedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receivedAmount = new System.Windows.Forms.DataGridViewLinkColumn();
            this.receivedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Paymentmode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBookingInformation = new System.Windows.Forms.GroupBox();
            this.lblIsNewForm = new System.Windows.Forms.Label();
            this.lblSysBookingID = new System.Windows.Forms.Label();
            this.cmbEmployeeList = new System.Windows.Forms.ComboBox();
            this.dtBookingDate = new System.Windows.Forms.DateTimePicker();
            this.lblBookingId = new System.Windows.Forms.Label();
            this.lblFunctionDate = new System.Windows.Forms.Label();
            this.lblLawnName = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.lbl = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblPortion = new System.Windows.Forms.Label();
            this.txtInstructions = new System.Windows.Forms.TextBox();
            this.txtCeremony = new System.Windows.Forms.TextBox();
            this.txtNoOfguest = new System.Windows.Forms.TextBox();
            this.lblFunctionDay = new System.Windows.Forms.Label();
            this.pnlCustomerInformation = new System.Windows.Forms.GroupBox();
            this.lblCID = new System.Windows.Forms.Label();
            this.txtNTN = new System.Windows.Forms.MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCnic = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.txtCell = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtphone = new System.Windows.Forms.MaskedTextBox();
            this.txtCustomerName = new System.Windows.Forms.TextBox();
            this.pnlEditPayments = new System.Windows.Forms.GroupBox();
            this.lblInvoiceNumber = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.btnInvoiceDetail = new System.Windows.Forms.Button();
            this.label64 = new System.Windows.Forms.Label();
            this.pnlEditPaymentslblClose = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.PnlInvoiceDetailSno = new System.Windows.Forms.Label();
            this.PnlInvoiceDetailtxtAmount = new System.Windows.Forms.TextBox();
            this.PnlInvoiceDetailReceivedDateTime = new System.Windows.Forms.DateTimePicker();
            this.PnlInvoiceDetailcmbEmployeeList = new System.Windows.Forms.ComboBox();
            this.PnlInvoiceDetailFunctionDate = new System.Windows.Forms.Label();
            this.PnlInvoiceDetaillawn = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.PnlInvoiceDetaillblBookingId = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.pnlTransfer = new System.Windows.Forms.GroupBox();
            this.ClnA = new Pabo.Calendar.MonthCalendar();
            this.btnTransferBooking = new System.Windows.Forms.Button();
            this.label65 = new System.Windows.Forms.Label();
            this.pnlTransferlblToDay = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.pnlTransferCancel = new System.Windows.Forms.Label();
            this.pnlTransferDateTime = new System.Windows.Forms.DateTimePicker();
            this.label51 = new System.Windows.Forms.Label();
            this.pnlTransferlblLawn = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.pnlTransfercmbLawn = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.pnlTransfertxtReason = new System.Windows.Forms.TextBox();
            this.pnlTransferlblTransferingTo = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.pnlTransferlblTransferFrom = new System.Windows.Forms.Label();
            this.pnlCancel = new System.Windows.Forms.GroupBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label66 = new System.Windows.Forms.Label();
            this.pnlCancellblCancel = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.dtpnlCancel = new System.Windows.Forms.DateTimePicker();
            this.pnlCancellblFunctionDate = new System.Windows.Forms.Label();
            this.pnlCancellblLawn = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.pnlCancellblBookingId = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.pnlCanceltxtReason = new System.Windows.Forms.TextBox();
            this.pnlValueAddedServices = new System.Windows.Forms.GroupBox();
            this.dgvValueAddedServices = new System.Windows.Forms.DataGridView();
            this.ValueAddedServiceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlInvoiceDetails = new System.Windows.Forms.GroupBox();
            this.btnUpdateBooking = new System.Windows.Forms.Button();
            this.chkIsFreezed = new System.Windows.Forms.CheckBox();
            this.pnlInvoiceInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoiceDetail)).BeginInit();
            this.pnlBookingInformation.SuspendLayout();
            this.pnlCustomerInformation.SuspendLayout();
            this.pnlEditPayments.SuspendLayout();
            this.pnlTransfer.SuspendLayout();
            this.pnlCancel.SuspendLayout();
            this.pnlValueAddedServices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvValueAddedServices)).BeginInit();
            this.pnlInvoiceDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlInvoiceInformation
            // 
            this.pnlInvoiceInformation.Controls.Add(this.lblNetPayable);
            this.pnlInvoiceInformation.Controls.Add(this.lblCheque);
            this.pnlInvoiceInformation.Controls.Add(this.label35);
            this.pnlInvoiceInformation.Controls.Add(this.txtNotes);
            this.pnlInvoiceInformation.Controls.Add(this.lblNetAmount);
            this.pnlInvoiceInformation.Controls.Add(this.label34);
            this.pnlInvoiceInformation.Controls.Add(this.txtSalesTaxAmount);
            this.pnlInvoiceInformation.Controls.Add(this.label18);
            this.pnlInvoiceInformation.Controls.Add(this.txtSalesTaxRate);
            this.pnlInvoiceInformation.Controls.Add(this.label32);
            this.pnlInvoiceInformation.Controls.Add(this.cmbPaymentMode);
            this.pnlInvoiceInformation.Controls.Add(this.label13);
            this.pnlInvoiceInformation.Controls.Add(this.label5);
            this.pnlInvoiceInformation.Controls.Add(this.lblExtraCharges);
            this.pnlInvoiceInformation.Controls.Add(this.label3);
            this.pnlInvoiceInformation.Controls.Add(this.cmbReceivedEmployeeList);
            this.pnlInvoiceInformation.Controls.Add(this.dtReceiving);
            this.pnlInvoiceInformation.Controls.Add(this.lblTotalReceived);
            this.pnlInvoiceInformation.Controls.Add(this.label26);
            this.pnlInvoiceInformation.Controls.Add(this.label20);
            this.pnlInvoiceInformation.Controls.Add(this.lblPaymentStatus);
            this.pnlInvoiceInformation.Controls.Add(this.txtDiscountPersonName);
            this.pnlInvoiceInformation.Controls.Add(this.label19);
            this.pnlInvoiceInformation.Controls.Add(this.lblBalance);
            this.pnlInvoiceInformation.Controls.Add(this.label25);
            this.pnlInvoiceInformation.Controls.Add(this.txtAdvance);
            this.pnlInvoiceInformation.Controls.Add(this.label23);
            this.pnlInvoiceInformation.Controls.Add(this.txtDiscount);
            this.pnlInvoiceInformation.Controls.Add(this.label22);
            this.pnlInvoiceInformation.Controls.Add(this.lblTotalAmount);
            this.pnlInvoiceInformation.Controls.Add(this.label21);
            this.pnlInvoiceInformation.Controls.Add(this.txtOtherCharges);
            this.pnlInvoiceInformation.Controls.Add(this.label14);
            this.pnlInvoiceInformation.Controls.Add(this.txtDecChar);
            this.pnlInvoiceInformation.Controls.Add(this.label12);
            this.pnlInvoiceInformation.Controls.Add(this.txtRent);
            this.pnlInvoiceInformation.Controls.Add(this.label11);
            this.pnlInvoiceInformation.ForeColor = System.Drawing.Color.Maroon;
            this.pnlInvoiceInformation.Location = new System.Drawing.Point(17, 436);
            this.pnlInvoiceInformation.Name = "pnlInvoiceInformation";
            this.pnlInvoiceInformation.Size = new System.Drawing.Size(861, 265);
            this.pnlInvoiceInformation.TabIndex = 3;
            this.pnlInvoiceInformation.TabStop = false;
            this.pnlInvoiceInformation.Text = "Invoice Information";
            // 
            // lblNetPayable
            // 
            this.lblNetPayable.AutoSize = true;
            this.lblNetPayable.ForeColor = System.Drawing.Color.Green;
            this.lblNetPayable.Location = new System.Drawing.Point(581, 29);
            this.lblNetPayable.Name = "lblNetPayable";
            this.lblNetPayable.Size = new System.Drawing.Size(19, 21);
            this.lblNetPayable.TabIndex = 1032;
            this.lblNetPayable.Text = "0";
            // 
            // lblCheque
            // 
            this.lblCheque.AutoSize = true;
            this.lblCheque.ForeColor = System.Drawing.Color.DimGray;
            this.lblCheque.Location = new System.Drawing.Point(581, 231);
            this.lblCheque.Name = "lblCheque";
            this.lblCheque.Size = new System.Drawing.Size(86, 21);
            this.lblCheque.TabIndex = 251;
            this.lblCheque.Text = "Cheque#";
            this.lblCheque.Visible = false;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.Color.DimGray;
            this.label35.Location = new System.Drawing.Point(465, 29);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(110, 21);
            this.label35.TabIndex = 1031;
            this.label35.Text = "Net Payable:";
            // 
            // txtNotes
            // 
            this.txtNotes.ForeColor = System.Drawing.Color.Maroon;
            this.txtNotes.Location = new System.Drawing.Point(680, 232);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(175, 27);
            this.txtNotes.TabIndex = 11;
            this.txtNotes.Visible = false;
            // 
            // lblNetAmount
            // 
            this.lblNetAmount.AutoSize = true;
            this.lblNetAmount.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblNetAmount.Location = new System.Drawing.Point(147, 197);
            this.lblNetAmount.Name = "lblNetAmount";
            this.lblNetAmount.Size = new System.Drawing.Size(19, 21);
            this.lblNetAmount.TabIndex = 1006;
            this.lblNetAmount.Text = "0";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.DimGray;
            this.label34.Location = new System.Drawing.Point(34, 197);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(110, 21);
            this.label34.TabIndex = 1005;
            this.label34.Text = "Net amount:";
            // 
            // txtSalesTaxAmount
            // 
            this.txtSalesTaxAmount.ForeColor = System.Drawing.Color.DarkGreen;
            this.txtSalesTaxAmount.Location = new System.Drawing.Point(147, 111);
            this.txtSalesTaxAmount.Name = "txtSalesTaxAmount";
            this.txtSalesTaxAmount.ReadOnly = true;
            this.txtSalesTaxAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSalesTaxAmount.Size = new System.Drawing.Size(92, 27);
            this.txtSalesTaxAmount.TabIndex = 1007;
            this.txtSalesTaxAmount.Text = "0";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.DimGray;
            this.label18.Location = new System.Drawing.Point(122, 113);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(22, 21);
            this.label18.TabIndex = 1008;
            this.label18.Text = "%";
            // 
            // txtSalesTaxRate
            // 
            this.txtSalesTaxRate.ForeColor = System.Drawing.Color.DarkGreen;
            this.txtSalesTaxRate.Location = new System.Drawing.Point(87, 111);
            this.txtSalesTaxRate.MaxLength = 4;
            this.txtSalesTaxRate.Name = "txtSalesTaxRate";
            this.txtSalesTaxRate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSalesTaxRate.Size = new System.Drawing.Size(31, 27);
            this.txtSalesTaxRate.TabIndex = 3;
            this.txtSalesTaxRate.Text = "0";
            this.txtSalesTaxRate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSalesTaxRate_TextChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.DimGray;
            this.label32.Location = new System.Drawing.Point(11, 114);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(76, 21);
            this.label32.TabIndex = 1009;
            this.label32.Text = "sales tax";
            // 
            // cmbPaymentMode
            // 
            this.cmbPaymentMode.BackColor = System.Drawing.Color.Gainsboro;
            this.cmbPaymentMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaymentMode.ForeColor = System.Drawing.Color.DimGray;
            this.cmbPaymentMode.FormattingEnabled = true;
            this.cmbPaymentMode.Items.AddRange(new object[] {
            "Cash",
            "Cheque"});
            this.cmbPaymentMode.Location = new System.Drawing.Point(676, 199);
            this.cmbPaymentMode.Name = "cmbPaymentMode";
            this.cmbPaymentMode.Size = new System.Drawing.Size(175, 29);
            this.cmbPaymentMode.TabIndex = 10;
            this.cmbPaymentMode.SelectedIndexChanged += new System.EventHandler(this.cmbPaymentMode_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.DimGray;
            this.label13.Location = new System.Drawing.Point(463, 168);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(112, 21);
            this.label13.TabIndex = 1010;
            this.label13.Text = "Receiving By:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(441, 138);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(134, 21);
            this.label5.TabIndex = 107;
            this.label5.Text = "Receiving date:";
            // 
            // lblExtraCharges
            // 
            this.lblExtraCharges.AutoSize = true;
            this.lblExtraCharges.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblExtraCharges.Location = new System.Drawing.Point(147, 169);
            this.lblExtraCharges.Name = "lblExtraCharges";
            this.lblExtraCharges.Size = new System.Drawing.Size(19, 21);
            this.lblExtraCharges.TabIndex = 1011;
            this.lblExtraCharges.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(23, 169);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 21);
            this.label3.TabIndex = 1012;
            this.label3.Text = "Extra charges:";
            // 
            // cmbReceivedEmployeeList
            // 
            this.cmbReceivedEmployeeList.BackColor = System.Drawing.Color.Gainsboro;
            this.cmbReceivedEmployeeList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReceivedEmployeeList.ForeColor = System.Drawing.Color.Maroon;
            this.cmbReceivedEmployeeList.FormattingEnabled = true;
            this.cmbReceivedEmployeeList.Location = new System.Drawing.Point(581, 165);
            this.cmbReceivedEmployeeList.Name = "cmbReceivedEmployeeList";
            this.cmbReceivedEmployeeList.Size = new System.Drawing.Size(273, 29);
            this.cmbReceivedEmployeeList.TabIndex = 8;
            // 
            // dtReceiving
            // 
            this.dtReceiving.Location = new System.Drawing.Point(581, 133);
            this.dtReceiving.Name = "dtReceiving";
            this.dtReceiving.Size = new System.Drawing.Size(273, 27);
            this.dtReceiving.TabIndex = 7;
            // 
            // lblTotalReceived
            // 
            this.lblTotalReceived.AutoSize = true;
            this.lblTotalReceived.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblTotalReceived.Location = new System.Drawing.Point(581, 55);
            this.lblTotalReceived.Name = "lblTotalReceived";
            this.lblTotalReceived.Size = new System.Drawing.Size(19, 21);
            this.lblTotalReceived.TabIndex = 1015;
            this.lblTotalReceived.Text = "0";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.DimGray;
            this.label26.Location = new System.Drawing.Point(449, 55);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(126, 21);
            this.label26.TabIndex = 1016;
            this.label26.Text = "Total received:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.DimGray;
            this.label20.Location = new System.Drawing.Point(440, 107);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(135, 21);
            this.label20.TabIndex = 1017;
            this.label20.Text = "Payment status:";
            // 
            // lblPaymentStatus
            // 
            this.lblPaymentStatus.AutoSize = true;
            this.lblPaymentStatus.ForeColor = System.Drawing.Color.Red;
            this.lblPaymentStatus.Location = new System.Drawing.Point(581, 107);
            this.lblPaymentStatus.Name = "lblPaymentStatus";
            this.lblPaymentStatus.Size = new System.Drawing.Size(146, 21);
            this.lblPaymentStatus.TabIndex = 1018;
            this.lblPaymentStatus.Text = "lblPaymentStatus";
            // 
            // txtDiscountPersonName
            // 
            this.txtDiscountPersonName.ForeColor = System.Drawing.Color.Maroon;
            this.txtDiscountPersonName.Location = new System.Drawing.Point(274, 222);
            this.txtDiscountPersonName.MaxLength = 200;
            this.txtDiscountPersonName.Name = "txtDiscountPersonName";
            this.txtDiscountPersonName.Size = new System.Drawing.Size(171, 27);
            this.txtDiscountPersonName.TabIndex = 6;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.DimGray;
            this.label19.Location = new System.Drawing.Point(239, 225);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(37, 21);
            this.label19.TabIndex = 1019;
            this.label19.Text = "c/o";
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = true;
            this.lblBalance.ForeColor = System.Drawing.Color.Maroon;
            this.lblBalance.Location = new System.Drawing.Point(581, 81);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(19, 21);
            this.lblBalance.TabIndex = 1020;
            this.lblBalance.Text = "0";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.DimGray;
            this.label25.Location = new System.Drawing.Point(497, 81);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(78, 21);
            this.label25.TabIndex = 1021;
            this.label25.Text = "Balance:";
            // 
            // txtAdvance
            // 
            this.txtAdvance.ForeColor = System.Drawing.Color.DarkGreen;
            this.txtAdvance.Location = new System.Drawing.Point(581, 199);
            this.txtAdvance.MaxLength = 6;
            this.txtAdvance.Name = "txtAdvance";
            this.txtAdvance.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAdvance.Size = new System.Drawing.Size(92, 27);
            this.txtAdvance.TabIndex = 9;
            this.txtAdvance.Text = "0";
            this.txtAdvance.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAdvance_TextChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.DimGray;
            this.label23.Location = new System.Drawing.Point(464, 202);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(111, 21);
            this.label23.TabIndex = 1022;
            this.label23.Text = "Receiving Rs:";
            // 
            // txtDiscount
            // 
            this.txtDiscount.ForeColor = System.Drawing.Color.Maroon;
            this.txtDiscount.Location = new System.Drawing.Point(147, 222);
            this.txtDiscount.MaxLength = 6;
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDiscount.Size = new System.Drawing.Size(92, 27);
            this.txtDiscount.TabIndex = 5;
            this.txtDiscount.Text = "0";
            this.txtDiscount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDiscount_TextChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.DimGray;
            this.label22.Location = new System.Drawing.Point(5, 225);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(139, 21);
            this.label22.TabIndex = 1023;
            this.label22.Text = "Discount (if any):";
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.AutoSize = true;
            this.lblTotalAmount.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblTotalAmount.Location = new System.Drawing.Point(147, 85);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(19, 21);
            this.lblTotalAmount.TabIndex = 1024;
            this.lblTotalAmount.Text = "0";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.DimGray;
            this.label21.Location = new System.Drawing.Point(22, 85);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(122, 21);
            this.label21.TabIndex = 1025;
            this.label21.Text = "Total Amount:";
            // 
            // txtOtherCharges
            // 
            this.txtOtherCharges.ForeColor = System.Drawing.Color.DarkGreen;
            this.txtOtherCharges.Location = new System.Drawing.Point(147, 139);
            this.txtOtherCharges.MaxLength = 6;
            this.txtOtherCharges.Name = "txtOtherCharges";
            this.txtOtherCharges.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOtherCharges.Size = new System.Drawing.Size(92, 27);
            this.txtOtherCharges.TabIndex = 4;
            this.txtOtherCharges.Text = "0";
            this.txtOtherCharges.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtOtherCharges_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.DimGray;
            this.label14.Location = new System.Drawing.Point(17, 141);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(127, 21);
            this.label14.TabIndex = 1026;
            this.label14.Text = "Other charges:";
            // 
            // txtDecChar
            // 
            this.txtDecChar.ForeColor = System.Drawing.Color.DarkGreen;
            this.txtDecChar.Location = new System.Drawing.Point(147, 54);
            this.txtDecChar.MaxLength = 6;
            this.txtDecChar.Name = "txtDecChar";
            this.txtDecChar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDecChar.Size = new System.Drawing.Size(92, 27);
            this.txtDecChar.TabIndex = 2;
            this.txtDecChar.Text = "0";
            this.txtDecChar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDecChar_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.DimGray;
            this.label12.Location = new System.Drawing.Point(31, 57);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(113, 21);
            this.label12.TabIndex = 1027;
            this.label12.Text = "Dec charges:";
            // 
            // txtRent
            // 
            this.txtRent.ForeColor = System.Drawing.Color.DarkGreen;
            this.txtRent.Location = new System.Drawing.Point(147, 26);
            this.txtRent.MaxLength = 6;
            this.txtRent.Name = "txtRent";
            this.txtRent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRent.Size = new System.Drawing.Size(92, 27);
            this.txtRent.TabIndex = 1;
            this.txtRent.Text = "0";
            this.txtRent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtRent_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.DimGray;
            this.label11.Location = new System.Drawing.Point(93, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(51, 21);
            this.label11.TabIndex = 1028;
            this.label11.Text = "Rent:";
            // 
            // txtRefund
            // 
            this.txtRefund.Enabled = false;
            this.txtRefund.ForeColor = System.Drawing.Color.Maroon;
            this.txtRefund.Location = new System.Drawing.Point(780, 702);
            this.txtRefund.Name = "txtRefund";
            this.txtRefund.ReadOnly = true;
            this.txtRefund.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRefund.Size = new System.Drawing.Size(92, 27);
            this.txtRefund.TabIndex = 1013;
            this.txtRefund.Text = "0";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.DimGray;
            this.label17.Location = new System.Drawing.Point(660, 705);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(114, 21);
            this.label17.TabIndex = 1014;
            this.label17.Text = "Total refunds:";
            // 
            // cmbBookingStatus
            // 
            this.cmbBookingStatus.BackColor = System.Drawing.Color.Gainsboro;
            this.cmbBookingStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBookingStatus.ForeColor = System.Drawing.Color.Maroon;
            this.cmbBookingStatus.FormattingEnabled = true;
            this.cmbBookingStatus.Location = new System.Drawing.Point(163, 706);
            this.cmbBookingStatus.Name = "cmbBookingStatus";
            this.cmbBookingStatus.Size = new System.Drawing.Size(219, 29);
            this.cmbBookingStatus.TabIndex = 255;
            this.cmbBookingStatus.SelectedIndexChanged += new System.EventHandler(this.cmbBookingStatus_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.DimGray;
            this.label27.Location = new System.Drawing.Point(34, 709);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(126, 21);
            this.label27.TabIndex = 256;
            this.label27.Text = "Booking status:";
            // 
            // dgvInvoiceDetail
            // 
            this.dgvInvoiceDetail.AllowUserToAddRows = false;
            this.dgvInvoiceDetail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.dgvInvoiceDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInvoiceDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvInvoiceDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Century Gothic", 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInvoiceDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInvoiceDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInvoiceDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.InvoiceDetailID,
            this.receivedDate,
            this.receivedAmount,
            this.receivedBy,
            this.Paymentmode});
            this.dgvInvoiceDetail.Location = new System.Drawing.Point(7, 23);
            this.dgvInvoiceDetail.MultiSelect = false;
            this.dgvInvoiceDetail.Name = "dgvInvoiceDetail";
            this.dgvInvoiceDetail.ReadOnly = true;
            this.dgvInvoiceDetail.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Century Gothic", 12F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInvoiceDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvInvoiceDetail.RowHeadersVisible = false;
            this.dgvInvoiceDetail.RowHeadersWidth = 30;
            this.dgvInvoiceDetail.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInvoiceDetail.Size = new System.Drawing.Size(512, 227);
            this.dgvInvoiceDetail.TabIndex = 0;
            this.dgvInvoiceDetail.TabStop = false;
            this.dgvInvoiceDetail.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInvoiceDetail_CellContentClick);
            this.dgvInvoiceDetail.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvInvoiceDetail_CellFormatting);
            // 
            // InvoiceDetailID
            // 
            this.InvoiceDetailID.DataPropertyName = "invoiceDetailId";
            this.InvoiceDetailID.HeaderText = "InvoiceDetailID";
            this.InvoiceDetailID.Name = "InvoiceDetailID";
            this.InvoiceDetailID.ReadOnly = true;
            this.InvoiceDetailID.Visible = false;
            // 
            // receivedDate
            // 
            this.receivedDate.DataPropertyName = "receivedDate";
            this.receivedDate.HeaderText = "Date";
            this.receivedDate.Name = "receivedDate";
            this.receivedDate.ReadOnly = true;
            this.receivedDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.receivedDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.receivedDate.Width = 120;
            // 
            // receivedAmount
            // 
            this.receivedAmount.DataPropertyName = "receivedAmount";
            this.receivedAmount.HeaderText = "Amount";
            this.receivedAmount.Name = "receivedAmount";
            this.receivedAmount.ReadOnly = true;
            this.receivedAmount.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.receivedAmount.Width = 80;
            // 
            // receivedBy
            // 
            this.receivedBy.DataPropertyName = "receivedBy";
            this.receivedBy.HeaderText = "Received By";
            this.receivedBy.Name = "receivedBy";
            this.receivedBy.ReadOnly = true;
            this.receivedBy.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.receivedBy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.receivedBy.Width = 180;
            // 
            // Paymentmode
            // 
            this.Paymentmode.DataPropertyName = "Paymentmode";
            this.Paymentmode.HeaderText = "Mode";
            this.Paymentmode.Name = "Paymentmode";
            this.Paymentmode.ReadOnly = true;
            this.Paymentmode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Paymentmode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlBookingInformation
            // 
            this.pnlBookingInformation.Controls.Add(this.lblIsNewForm);
            this.pnlBookingInformation.Controls.Add(this.lblSysBookingID);
            this.pnlBookingInformation.Controls.Add(this.cmbEmployeeList);
            this.pnlBookingInformation.Controls.Add(this.dtBookingDate);
            this.pnlBookingInformation.Controls.Add(this.lblBookingId);
            this.pnlBookingInformation.Controls.Add(this.lblFunctionDate);
            this.pnlBookingInformation.Controls.Add(this.lblLawnName);
            this.pnlBookingInformation.Controls.Add(this.label28);
            this.pnlBookingInformation.Controls.Add(this.label24);
            this.pnlBookingInformation.Controls.Add(this.label29);
            this.pnlBookingInformation.Controls.Add(this.lbl);
            this.pnlBookingInformation.Controls.Add(this.label1);
            this.pnlBookingInformation.Controls.Add(this.label2);
            this.pnlBookingInformation.Controls.Add(this.label4);
            this.pnlBookingInformation.Controls.Add(this.label6);
            this.pnlBookingInformation.Controls.Add(this.lblPortion);
            this.pnlBookingInformation.Controls.Add(this.txtInstructions);
            this.pnlBookingInformation.Controls.Add(this.txtCeremony);
            this.pnlBookingInformation.Controls.Add(this.txtNoOfguest);
            this.pnlBookingInformation.Controls.Add(this.lblFunctionDay);
            this.pnlBookingInformation.ForeColor = System.Drawing.Color.Maroon;
            this.pnlBookingInformation.Location = new System.Drawing.Point(18, 55);
            this.pnlBookingInformation.Name = "pnlBookingInformation";
            this.pnlBookingInformation.Size = new System.Drawing.Size(860, 208);
            this.pnlBookingInformation.TabIndex = 1;
            this.pnlBookingInformation.TabStop = false;
            this.pnlBookingInformation.Text = "Booking Information";
            // 
            // lblIsNewForm
            // 
            this.lblIsNewForm.AutoSize = true;
            this.lblIsNewForm.ForeColor = System.Drawing.Color.DimGray;
            this.lblIsNewForm.Location = new System.Drawing.Point(306, 0);
            this.lblIsNewForm.Name = "lblIsNewForm";
            this.lblIsNewForm.Size = new System.Drawing.Size(105, 21);
            this.lblIsNewForm.TabIndex = 0;
            this.lblIsNewForm.Text = "lblBookingID";
            this.lblIsNewForm.Visible = false;
            // 
            // lblSysBookingID
            // 
            this.lblSysBookingID.AutoSize = true;
            this.lblSysBookingID.ForeColor = System.Drawing.Color.DimGray;
            this.lblSysBookingID.Location = new System.Drawing.Point(171, 0);
            this.lblSysBookingID.Name = "lblSysBookingID";
            this.lblSysBookingID.Size = new System.Drawing.Size(127, 21);
            this.lblSysBookingID.TabIndex = 1;
            this.lblSysBookingID.Text = "lblSysBookingID";
            this.lblSysBookingID.Visible = false;
            // 
            // cmbEmployeeList
            // 
            this.cmbEmployeeList.BackColor = System.Drawing.Color.Gainsboro;
            this.cmbEmployeeList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmployeeList.ForeColor = System.Drawing.Color.DimGray;
            this.cmbEmployeeList.FormattingEnabled = true;
            this.cmbEmployeeList.Location = new System.Drawing.Point(633, 26);
            this.cmbEmployeeList.Name = "cmbEmployeeList";
            this.cmbEmployeeList.Size = new System.Drawing.Size(214, 29);
            this.cmbEmployeeList.TabIndex = 2;
            this.cmbEmployeeList.TabStop = false;
            // 
            // dtBookingDate
            // 
            this.dtBookingDate.Location = new System.Drawing.Point(146, 58);
            this.dtBookingDate.Name = "dtBookingDate";
            this.dtBookingDate.Size = new System.Drawing.Size(299, 27);
            this.dtBookingDate.TabIndex = 3;
            this.dtBookingDate.TabStop = false;
            // 
            // lblBookingId
            // 
            this.lblBookingId.AutoSize = true;
            this.lblBookingId.ForeColor = System.Drawing.Color.Maroon;
            this.lblBookingId.Location = new System.Drawing.Point(146, 30);
            this.lblBookingId.Name = "lblBookingId";
            this.lblBookingId.Size = new System.Drawing.Size(104, 21);
            this.lblBookingId.TabIndex = 4;
            this.lblBookingId.Text = "lblBookingId";
            // 
            // lblFunctionDate
            // 
            this.lblFunctionDate.AutoSize = true;
            this.lblFunctionDate.ForeColor = System.Drawing.Color.Maroon;
            this.lblFunctionDate.Location = new System.Drawing.Point(633, 59);
            this.lblFunctionDate.Name = "lblFunctionDate";
            this.lblFunctionDate.Size = new System.Drawing.Size(135, 21);
            this.lblFunctionDate.TabIndex = 5;
            this.lblFunctionDate.Text = "lblFunctionDate";
            // 
            // lblLawnName
            // 
            this.lblLawnName.AutoSize = true;
            this.lblLawnName.ForeColor = System.Drawing.Color.DimGray;
            this.lblLawnName.Location = new System.Drawing.Point(532, 29);
            this.lblLawnName.Name = "lblLawnName";
            this.lblLawnName.Size = new System.Drawing.Size(95, 21);
            this.lblLawnName.TabIndex = 6;
            this.lblLawnName.Text = "Booked by:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.DimGray;
            this.label28.Location = new System.Drawing.Point(87, 89);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(56, 21);
            this.label28.TabIndex = 7;
            this.label28.Text = "Lawn:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.DimGray;
            this.label24.Location = new System.Drawing.Point(511, 91);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(116, 21);
            this.label24.TabIndex = 8;
            this.label24.Text = "Function day:";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.DimGray;
            this.label29.Location = new System.Drawing.Point(532, 118);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(95, 21);
            this.label29.TabIndex = 9;
            this.label29.Text = "Ceremony:";
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.ForeColor = System.Drawing.Color.DimGray;
            this.lbl.Location = new System.Drawing.Point(47, 29);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(96, 21);
            this.lbl.TabIndex = 10;
            this.lbl.Text = "Booking ID:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(25, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 21);
            this.label1.TabIndex = 11;
            this.label1.Text = "Booking date:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(502, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 21);
            this.label2.TabIndex = 12;
            this.label2.Text = "Function date:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(30, 119);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 21);
            this.label4.TabIndex = 13;
            this.label4.Text = "No. of guests:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(40, 149);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(103, 21);
            this.label6.TabIndex = 14;
            this.label6.Text = "Instructions:";
            // 
            // lblPortion
            // 
            this.lblPortion.AutoSize = true;
            this.lblPortion.ForeColor = System.Drawing.Color.Maroon;
            this.lblPortion.Location = new System.Drawing.Point(146, 91);
            this.lblPortion.Name = "lblPortion";
            this.lblPortion.Size = new System.Drawing.Size(81, 21);
            this.lblPortion.TabIndex = 15;
            this.lblPortion.Text = "lblPortion";
            // 
            // txtInstructions
            // 
            this.txtInstructions.ForeColor = System.Drawing.Color.Maroon;
            this.txtInstructions.Location = new System.Drawing.Point(146, 151);
            this.txtInstructions.Multiline = true;
            this.txtInstructions.Name = "txtInstructions";
            this.txtInstructions.Size = new System.Drawing.Size(704, 49);
            this.txtInstructions.TabIndex = 3;
            // 
            // txtCeremony
            // 
            this.txtCeremony.ForeColor = System.Drawing.Color.Maroon;
            this.txtCeremony.Location = new System.Drawing.Point(633, 116);
            this.txtCeremony.Name = "txtCeremony";
            this.txtCeremony.Size = new System.Drawing.Size(216, 27);
            this.txtCeremony.TabIndex = 2;
            // 
            // txtNoOfguest
            // 
            this.txtNoOfguest.ForeColor = System.Drawing.Color.Maroon;
            this.txtNoOfguest.Location = new System.Drawing.Point(146, 118);
            this.txtNoOfguest.Name = "txtNoOfguest";
            this.txtNoOfguest.Size = new System.Drawing.Size(137, 27);
            this.txtNoOfguest.TabIndex = 1;
            this.txtNoOfguest.TextChanged += new System.EventHandler(this.txtNoOfguest_TextChanged);
            // 
            // lblFunctionDay
            // 
            this.lblFunctionDay.AutoSize = true;
            this.lblFunctionDay.ForeColor = System.Drawing.Color.Maroon;
            this.lblFunctionDay.Location = new System.Drawing.Point(633, 91);
            this.lblFunctionDay.Name = "lblFunctionDay";
            this.lblFunctionDay.Size = new System.Drawing.Size(126, 21);
            this.lblFunctionDay.TabIndex = 16;
            this.lblFunctionDay.Text = "lblFunctionDay";
            // 
            // pnlCustomerInformation
            // 
            this.pnlCustomerInformation.Controls.Add(this.lblCID);
            this.pnlCustomerInformation.Controls.Add(this.txtNTN);
            this.pnlCustomerInformation.Controls.Add(this.label10);
            this.pnlCustomerInformation.Controls.Add(this.label15);
            this.pnlCustomerInformation.Controls.Add(this.label8);
            this.pnlCustomerInformation.Controls.Add(this.txtCnic);
            this.pnlCustomerInformation.Controls.Add(this.label7);
            this.pnlCustomerInformation.Controls.Add(this.label16);
            this.pnlCustomerInformation.Controls.Add(this.txtAddress);
            this.pnlCustomerInformation.Controls.Add(this.txtCell);
            this.pnlCustomerInformation.Controls.Add(this.label9);
            this.pnlCustomerInformation.Controls.Add(this.txtphone);
            this.pnlCustomerInformation.Controls.Add(this.txtCustomerName);
            this.pnlCustomerInformation.ForeColor = System.Drawing.Color.Maroon;
            this.pnlCustomerInformation.Location = new System.Drawing.Point(17, 268);
            this.pnlCustomerInformation.Name = "pnlCustomerInformation";
            this.pnlCustomerInformation.Size = new System.Drawing.Size(860, 168);
            this.pnlCustomerInformation.TabIndex = 2;
            this.pnlCustomerInformation.TabStop = false;
            this.pnlCustomerInformation.Text = "Customer Information";
            // 
            // lblCID
            // 
            this.lblCID.AutoSize = true;
            this.lblCID.ForeColor = System.Drawing.Color.DimGray;
            this.lblCID.Location = new System.Drawing.Point(185, 0);
            this.lblCID.Name = "lblCID";
            this.lblCID.Size = new System.Drawing.Size(57, 21);
            this.lblCID.TabIndex = 0;
            this.lblCID.Text = "lblCID";
            this.lblCID.Visible = false;
            // 
            // txtNTN
            // 
            this.txtNTN.ForeColor = System.Drawing.Color.Maroon;
            this.txtNTN.Location = new System.Drawing.Point(634, 94);
            this.txtNTN.Mask = "0000000-0";
            this.txtNTN.Name = "txtNTN";
            this.txtNTN.Size = new System.Drawing.Size(215, 27);
            this.txtNTN.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.DimGray;
            this.label10.Location = new System.Drawing.Point(67, 130);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(76, 21);
            this.label10.TabIndex = 10;
            this.label10.Text = "Address:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.DimGray;
            this.label15.Location = new System.Drawing.Point(574, 99);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(54, 21);
            this.label15.TabIndex = 11;
            this.label15.Text = "NTN#";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.DimGray;
            this.label8.Location = new System.Drawing.Point(68, 66);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 21);
            this.label8.TabIndex = 12;
            this.label8.Text = "Phone #";
            // 
            // txtCnic
            // 
            this.txtCnic.ForeColor = System.Drawing.Color.Maroon;
            this.txtCnic.Location = new System.Drawing.Point(146, 96);
            this.txtCnic.Mask = "00000-0000000-0";
            this.txtCnic.Name = "txtCnic";
            this.txtCnic.Size = new System.Drawing.Size(216, 27);
            this.txtCnic.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.DimGray;
            this.label7.Location = new System.Drawing.Point(3, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(140, 21);
            this.label7.TabIndex = 13;
            this.label7.Text = "Customer name:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.DimGray;
            this.label16.Location = new System.Drawing.Point(78, 97);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 21);
            this.label16.TabIndex = 14;
            this.label16.Text = "CNIC#";
            // 
            // txtAddress
            // 
            this.txtAddress.ForeColor = System.Drawing.Color.Maroon;
            this.txtAddress.Location = new System.Drawing.Point(146, 127);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(704, 27);
            this.txtAddress.TabIndex = 6;
            // 
            // txtCell
            // 
            this.txtCell.ForeColor = System.Drawing.Color.Maroon;
            this.txtCell.Location = new System.Drawing.Point(634, 62);
            this.txtCell.Mask = "0000-0000000";
            this.txtCell.Name = "txtCell";
            this.txtCell.Size = new System.Drawing.Size(216, 27);
            this.txtCell.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.DimGray;
            this.label9.Location = new System.Drawing.Point(572, 63);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 21);
            this.label9.TabIndex = 15;
            this.label9.Text = "Cell #";
            // 
            // txtphone
            // 
            this.txtphone.ForeColor = System.Drawing.Color.Maroon;
            this.txtphone.Location = new System.Drawing.Point(146, 63);
            this.txtphone.Mask = "0000-0000000";
            this.txtphone.Name = "txtphone";
            this.txtphone.Size = new System.Drawing.Size(216, 27);
            this.txtphone.TabIndex = 2;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.ForeColor = System.Drawing.Color.Maroon;
            this.txtCustomerName.Location = new System.Drawing.Point(146, 27);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(704, 27);
            this.txtCustomerName.TabIndex = 1;
            // 
            // pnlEditPayments
            // 
            this.pnlEditPayments.BackColor = System.Drawing.Color.White;
            this.pnlEditPayments.Controls.Add(this.lblInvoiceNumber);
            this.pnlEditPayments.Controls.Add(this.label33);
            this.pnlEditPayments.Controls.Add(this.btnInvoiceDetail);
            this.pnlEditPayments.Controls.Add(this.label64);
            this.pnlEditPayments.Controls.Add(this.pnlEditPaymentslblClose);
            this.pnlEditPayments.Controls.Add(this.label30);
            this.pnlEditPayments.Controls.Add(this.PnlInvoiceDetailSno);
            this.pnlEditPayments.Controls.Add(this.PnlInvoiceDetailtxtAmount);
            this.pnlEditPayments.Controls.Add(this.PnlInvoiceDetailReceivedDateTime);
            this.pnlEditPayments.Controls.Add(this.PnlInvoiceDetailcmbEmployeeList);
            this.pnlEditPayments.Controls.Add(this.PnlInvoiceDetailFunctionDate);
            this.pnlEditPayments.Controls.Add(this.PnlInvoiceDetaillawn);
            this.pnlEditPayments.Controls.Add(this.label49);
            this.pnlEditPayments.Controls.Add(this.label47);
            this.pnlEditPayments.Controls.Add(this.label46);
            this.pnlEditPayments.Controls.Add(this.label48);
            this.pnlEditPayments.Controls.Add(this.label45);
            this.pnlEditPayments.Controls.Add(this.PnlInvoiceDetaillblBookingId);
            this.pnlEditPayments.Controls.Add(this.label44);
            this.pnlEditPayments.ForeColor = System.Drawing.Color.Maroon;
            this.pnlEditPayments.Location = new System.Drawing.Point(1430, 395);
            this.pnlEditPayments.Name = "pnlEditPayments";
            this.pnlEditPayments.Size = new System.Drawing.Size(611, 339);
            this.pnlEditPayments.TabIndex = 251;
            this.pnlEditPayments.TabStop = false;
            this.pnlEditPayments.Visible = false;
            // 
            // lblInvoiceNumber
            // 
            this.lblInvoiceNumber.AutoSize = true;
            this.lblInvoiceNumber.ForeColor = System.Drawing.Color.DimGray;
            this.lblInvoiceNumber.Location = new System.Drawing.Point(384, 21);
            this.lblInvoiceNumber.Name = "lblInvoiceNumber";
            this.lblInvoiceNumber.Size = new System.Drawing.Size(148, 21);
            this.lblInvoiceNumber.TabIndex = 0;
            this.lblInvoiceNumber.Text = "lblInvoiceNumber";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.DimGray;
            this.label33.Location = new System.Drawing.Point(312, 21);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(80, 21);
            this.label33.TabIndex = 1;
            this.label33.Text = "Invoice#";
            // 
            // btnInvoiceDetail
            // 
            this.btnInvoiceDetail.BackColor = System.Drawing.Color.Maroon;
            this.btnInvoiceDetail.ForeColor = System.Drawing.Color.White;
            this.btnInvoiceDetail.Location = new System.Drawing.Point(158, 286);
            this.btnInvoiceDetail.Name = "btnInvoiceDetail";
            this.btnInvoiceDetail.Size = new System.Drawing.Size(228, 44);
            this.btnInvoiceDetail.TabIndex = 2;
            this.btnInvoiceDetail.Text = "Update amount";
            this.btnInvoiceDetail.UseVisualStyleBackColor = false;
            this.btnInvoiceDetail.Click += new System.EventHandler(this.btnInvoiceDetail_Click);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Century Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.ForeColor = System.Drawing.Color.Maroon;
            this.label64.Location = new System.Drawing.Point(7, 13);
            this.label64.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(305, 33);
            this.label64.TabIndex = 3;
            this.label64.Tag = "";
            this.label64.Text = "Update Invoice Detail";
            // 
            // pnlEditPaymentslblClose
            // 
            this.pnlEditPaymentslblClose.AutoSize = true;
            this.pnlEditPaymentslblClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEditPaymentslblClose.ForeColor = System.Drawing.Color.Maroon;
            this.pnlEditPaymentslblClose.Location = new System.Drawing.Point(579, 19);
            this.pnlEditPaymentslblClose.Name = "pnlEditPaymentslblClose";
            this.pnlEditPaymentslblClose.Size = new System.Drawing.Size(21, 23);
            this.pnlEditPaymentslblClose.TabIndex = 4;
            this.pnlEditPaymentslblClose.Text = "X";
            this.pnlEditPaymentslblClose.Click += new System.EventHandler(this.pnlEditPaymentslblClose_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.DimGray;
            this.label30.Location = new System.Drawing.Point(22, 63);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(129, 21);
            this.label30.TabIndex = 5;
            this.label30.Text = "Invoice detail#";
            // 
            // PnlInvoiceDetailSno
            // 
            this.PnlInvoiceDetailSno.AutoSize = true;
            this.PnlInvoiceDetailSno.ForeColor = System.Drawing.Color.Maroon;
            this.PnlInvoiceDetailSno.Location = new System.Drawing.Point(158, 63);
            this.PnlInvoiceDetailSno.Name = "PnlInvoiceDetailSno";
            this.PnlInvoiceDetailSno.Size = new System.Drawing.Size(36, 21);
            this.PnlInvoiceDetailSno.TabIndex = 6;
            this.PnlInvoiceDetailSno.Text = "sno";
            // 
            // PnlInvoiceDetailtxtAmount
            // 
            this.PnlInvoiceDetailtxtAmount.ForeColor = System.Drawing.Color.Maroon;
            this.PnlInvoiceDetailtxtAmount.Location = new System.Drawing.Point(158, 179);
            this.PnlInvoiceDetailtxtAmount.Name = "PnlInvoiceDetailtxtAmount";
            this.PnlInvoiceDetailtxtAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PnlInvoiceDetailtxtAmount.Size = new System.Drawing.Size(69, 27);
            this.PnlInvoiceDetailtxtAmount.TabIndex = 7;
            this.PnlInvoiceDetailtxtAmount.Text = "0";
            this.PnlInvoiceDetailtxtAmount.TextChanged += new System.EventHandler(this.PnlInvoiceDetailtxtAmount_TextChanged);
            // 
            // PnlInvoiceDetailReceivedDateTime
            // 
            this.PnlInvoiceDetailReceivedDateTime.Location = new System.Drawing.Point(158, 251);
            this.PnlInvoiceDetailReceivedDateTime.Name = "PnlInvoiceDetailReceivedDateTime";
            this.PnlInvoiceDetailReceivedDateTime.Size = new System.Drawing.Size(286, 27);
            this.PnlInvoiceDetailReceivedDateTime.TabIndex = 8;
            // 
            // PnlInvoiceDetailcmbEmployeeList
            // 
            this.PnlInvoiceDetailcmbEmployeeList.BackColor = System.Drawing.Color.Gainsboro;
            this.PnlInvoiceDetailcmbEmployeeList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PnlInvoiceDetailcmbEmployeeList.ForeColor = System.Drawing.Color.Maroon;
            this.PnlInvoiceDetailcmbEmployeeList.FormattingEnabled = true;
            this.PnlInvoiceDetailcmbEmployeeList.Location = new System.Drawing.Point(158, 214);
            this.PnlInvoiceDetailcmbEmployeeList.Name = "PnlInvoiceDetailcmbEmployeeList";
            this.PnlInvoiceDetailcmbEmployeeList.Size = new System.Drawing.Size(286, 29);
            this.PnlInvoiceDetailcmbEmployeeList.TabIndex = 9;
            // 
            // PnlInvoiceDetailFunctionDate
            // 
            this.PnlInvoiceDetailFunctionDate.AutoSize = true;
            this.PnlInvoiceDetailFunctionDate.ForeColor = System.Drawing.Color.Maroon;
            this.PnlInvoiceDetailFunctionDate.Location = new System.Drawing.Point(158, 150);
            this.PnlInvoiceDetailFunctionDate.Name = "PnlInvoiceDetailFunctionDate";
            this.PnlInvoiceDetailFunctionDate.Size = new System.Drawing.Size(121, 21);
            this.PnlInvoiceDetailFunctionDate.TabIndex = 10;
            this.PnlInvoiceDetailFunctionDate.Text = "Function date";
            // 
            // PnlInvoiceDetaillawn
            // 
            this.PnlInvoiceDetaillawn.AutoSize = true;
            this.PnlInvoiceDetaillawn.ForeColor = System.Drawing.Color.Maroon;
            this.PnlInvoiceDetaillawn.Location = new System.Drawing.Point(158, 121);
            this.PnlInvoiceDetaillawn.Name = "PnlInvoiceDetaillawn";
            this.PnlInvoiceDetaillawn.Size = new System.Drawing.Size(52, 21);
            this.PnlInvoiceDetaillawn.TabIndex = 11;
            this.PnlInvoiceDetaillawn.Text = "Lawn";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ForeColor = System.Drawing.Color.DimGray;
            this.label49.Location = new System.Drawing.Point(21, 256);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(131, 21);
            this.label49.TabIndex = 12;
            this.label49.Text = "Received date:";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ForeColor = System.Drawing.Color.DimGray;
            this.label47.Location = new System.Drawing.Point(12, 217);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(140, 21);
            this.label47.TabIndex = 13;
            this.label47.Text = "Employee name:";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ForeColor = System.Drawing.Color.DimGray;
            this.label46.Location = new System.Drawing.Point(27, 150);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(125, 21);
            this.label46.TabIndex = 14;
            this.label46.Text = "Function date:";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ForeColor = System.Drawing.Color.DimGray;
            this.label48.Location = new System.Drawing.Point(73, 182);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(79, 21);
            this.label48.TabIndex = 15;
            this.label48.Text = "Amount:";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ForeColor = System.Drawing.Color.DimGray;
            this.label45.Location = new System.Drawing.Point(96, 121);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(56, 21);
            this.label45.TabIndex = 16;
            this.label45.Text = "Lawn:";
            // 
            // PnlInvoiceDetaillblBookingId
            // 
            this.PnlInvoiceDetaillblBookingId.AutoSize = true;
            this.PnlInvoiceDetaillblBookingId.ForeColor = System.Drawing.Color.Maroon;
            this.PnlInvoiceDetaillblBookingId.Location = new System.Drawing.Point(158, 92);
            this.PnlInvoiceDetaillblBookingId.Name = "PnlInvoiceDetaillblBookingId";
            this.PnlInvoiceDetaillblBookingId.Size = new System.Drawing.Size(87, 21);
            this.PnlInvoiceDetaillblBookingId.TabIndex = 17;
            this.PnlInvoiceDetaillblBookingId.Text = "BookingId";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ForeColor = System.Drawing.Color.DimGray;
            this.label44.Location = new System.Drawing.Point(57, 92);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(95, 21);
            this.label44.TabIndex = 18;
            this.label44.Text = "Booking Id:";
            // 
            // pnlTransfer
            // 
            this.pnlTransfer.BackColor = System.Drawing.Color.White;
            this.pnlTransfer.Controls.Add(this.ClnA);
            this.pnlTransfer.Controls.Add(this.btnTransferBooking);
            this.pnlTransfer.Controls.Add(this.label65);
            this.pnlTransfer.Controls.Add(this.pnlTransferlblToDay);
            this.pnlTransfer.Controls.Add(this.label63);
            this.pnlTransfer.Controls.Add(this.pnlTransferCancel);
            this.pnlTransfer.Controls.Add(this.pnlTransferDateTime);
            this.pnlTransfer.Controls.Add(this.label51);
            this.pnlTransfer.Controls.Add(this.pnlTransferlblLawn);
            this.pnlTransfer.Controls.Add(this.label40);
            this.pnlTransfer.Controls.Add(this.label31);
            this.pnlTransfer.Controls.Add(this.pnlTransfercmbLawn);
            this.pnlTransfer.Controls.Add(this.label50);
            this.pnlTransfer.Controls.Add(this.pnlTransfertxtReason);
            this.pnlTransfer.Controls.Add(this.pnlTransferlblTransferingTo);
            this.pnlTransfer.Controls.Add(this.label56);
            this.pnlTransfer.Controls.Add(this.label54);
            this.pnlTransfer.Controls.Add(this.pnlTransferlblTransferFrom);
            this.pnlTransfer.ForeColor = System.Drawing.Color.Maroon;
            this.pnlTransfer.Location = new System.Drawing.Point(2047, 79);
            this.pnlTransfer.Name = "pnlTransfer";
            this.pnlTransfer.Size = new System.Drawing.Size(640, 564);
            this.pnlTransfer.TabIndex = 252;
            this.pnlTransfer.TabStop = false;
            this.pnlTransfer.Visible = false;
            // 
            // ClnA
            // 
            this.ClnA.ActiveMonth.Month = 3;
            this.ClnA.ActiveMonth.Year = 2011;
            this.ClnA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ClnA.Culture = new System.Globalization.CultureInfo("en-US");
            this.ClnA.Footer.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ClnA.Footer.Format = Pabo.Calendar.mcTodayFormat.Long;
            this.ClnA.Footer.TextColor = System.Drawing.Color.Maroon;
            this.ClnA.Header.BackColor1 = System.Drawing.Color.Gainsboro;
            this.ClnA.Header.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ClnA.Header.TextColor = System.Drawing.Color.Maroon;
            this.ClnA.ImageList = null;
            this.ClnA.Location = new System.Drawing.Point(5, 110);
            this.ClnA.MaxDate = new System.DateTime(2021, 3, 13, 22, 36, 5, 31);
            this.ClnA.MinDate = new System.DateTime(2001, 3, 13, 22, 36, 5, 31);
            this.ClnA.Month.BackgroundImage = null;
            this.ClnA.Month.Colors.BackColor1 = System.Drawing.Color.Empty;
            this.ClnA.Month.DateFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ClnA.Month.TextFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ClnA.Name = "ClnA";
            this.ClnA.SelectionMode = Pabo.Calendar.mcSelectionMode.One;
            this.ClnA.Size = new System.Drawing.Size(629, 196);
            this.ClnA.TabIndex = 0;
            this.ClnA.Weekdays.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ClnA.Weekdays.TextColor = System.Drawing.Color.Maroon;
            this.ClnA.Weeknumbers.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ClnA.DayClick += new Pabo.Calendar.DayClickEventHandler(this.ClnA_DayClick);
            // 
            // btnTransferBooking
            // 
            this.btnTransferBooking.BackColor = System.Drawing.Color.Maroon;
            this.btnTransferBooking.ForeColor = System.Drawing.Color.White;
            this.btnTransferBooking.Location = new System.Drawing.Point(151, 486);
            this.btnTransferBooking.Name = "btnTransferBooking";
            this.btnTransferBooking.Size = new System.Drawing.Size(228, 44);
            this.btnTransferBooking.TabIndex = 1;
            this.btnTransferBooking.Text = "Transfer booking";
            this.btnTransferBooking.UseVisualStyleBackColor = false;
            this.btnTransferBooking.Click += new System.EventHandler(this.btnTransferBooking_Click);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Century Gothic", 20.25F);
            this.label65.ForeColor = System.Drawing.Color.Maroon;
            this.label65.Location = new System.Drawing.Point(3, 11);
            this.label65.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(225, 33);
            this.label65.TabIndex = 2;
            this.label65.Tag = "";
            this.label65.Text = "Transfer Booking";
            // 
            // pnlTransferlblToDay
            // 
            this.pnlTransferlblToDay.AutoSize = true;
            this.pnlTransferlblToDay.ForeColor = System.Drawing.Color.Maroon;
            this.pnlTransferlblToDay.Location = new System.Drawing.Point(427, 343);
            this.pnlTransferlblToDay.Name = "pnlTransferlblToDay";
            this.pnlTransferlblToDay.Size = new System.Drawing.Size(40, 21);
            this.pnlTransferlblToDay.TabIndex = 3;
            this.pnlTransferlblToDay.Text = "day";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.ForeColor = System.Drawing.Color.DimGray;
            this.label63.Location = new System.Drawing.Point(361, 343);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(66, 21);
            this.label63.TabIndex = 4;
            this.label63.Text = "To day:";
            // 
            // pnlTransferCancel
            // 
            this.pnlTransferCancel.AutoSize = true;
            this.pnlTransferCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTransferCancel.Font = new System.Drawing.Font("Century Gothic", 12F);
            this.pnlTransferCancel.ForeColor = System.Drawing.Color.Maroon;
            this.pnlTransferCancel.Location = new System.Drawing.Point(613, 19);
            this.pnlTransferCancel.Name = "pnlTransferCancel";
            this.pnlTransferCancel.Size = new System.Drawing.Size(21, 23);
            this.pnlTransferCancel.TabIndex = 5;
            this.pnlTransferCancel.Text = "X";
            this.pnlTransferCancel.Click += new System.EventHandler(this.pnlTransferCancel_Click_1);
            // 
            // pnlTransferDateTime
            // 
            this.pnlTransferDateTime.Location = new System.Drawing.Point(151, 369);
            this.pnlTransferDateTime.Name = "pnlTransferDateTime";
            this.pnlTransferDateTime.Size = new System.Drawing.Size(437, 27);
            this.pnlTransferDateTime.TabIndex = 6;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ForeColor = System.Drawing.Color.DimGray;
            this.label51.Location = new System.Drawing.Point(28, 374);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(117, 21);
            this.label51.TabIndex = 7;
            this.label51.Text = "Transfer date:";
            // 
            // pnlTransferlblLawn
            // 
            this.pnlTransferlblLawn.AutoSize = true;
            this.pnlTransferlblLawn.ForeColor = System.Drawing.Color.Maroon;
            this.pnlTransferlblLawn.Location = new System.Drawing.Point(151, 339);
            this.pnlTransferlblLawn.Name = "pnlTransferlblLawn";
            this.pnlTransferlblLawn.Size = new System.Drawing.Size(52, 21);
            this.pnlTransferlblLawn.TabIndex = 8;
            this.pnlTransferlblLawn.Text = "Lawn";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ForeColor = System.Drawing.Color.DimGray;
            this.label40.Location = new System.Drawing.Point(71, 339);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(74, 21);
            this.label40.TabIndex = 9;
            this.label40.Text = "To lawn:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.DimGray;
            this.label31.Location = new System.Drawing.Point(419, 78);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(78, 21);
            this.label31.TabIndex = 10;
            this.label31.Text = "To Lawn:";
            // 
            // pnlTransfercmbLawn
            // 
            this.pnlTransfercmbLawn.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlTransfercmbLawn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlTransfercmbLawn.ForeColor = System.Drawing.Color.Maroon;
            this.pnlTransfercmbLawn.FormattingEnabled = true;
            this.pnlTransfercmbLawn.Items.AddRange(new object[] {
            "A",
            "B"});
            this.pnlTransfercmbLawn.Location = new System.Drawing.Point(500, 75);
            this.pnlTransfercmbLawn.Name = "pnlTransfercmbLawn";
            this.pnlTransfercmbLawn.Size = new System.Drawing.Size(131, 29);
            this.pnlTransfercmbLawn.TabIndex = 11;
            this.pnlTransfercmbLawn.SelectedIndexChanged += new System.EventHandler(this.pnlTransfercmbLawn_SelectedIndexChanged);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ForeColor = System.Drawing.Color.DimGray;
            this.label50.Location = new System.Drawing.Point(70, 405);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(71, 21);
            this.label50.TabIndex = 12;
            this.label50.Text = "Reason:";
            // 
            // pnlTransfertxtReason
            // 
            this.pnlTransfertxtReason.ForeColor = System.Drawing.Color.Maroon;
            this.pnlTransfertxtReason.Location = new System.Drawing.Point(151, 405);
            this.pnlTransfertxtReason.Multiline = true;
            this.pnlTransfertxtReason.Name = "pnlTransfertxtReason";
            this.pnlTransfertxtReason.Size = new System.Drawing.Size(437, 72);
            this.pnlTransfertxtReason.TabIndex = 83;
            // 
            // pnlTransferlblTransferingTo
            // 
            this.pnlTransferlblTransferingTo.AutoSize = true;
            this.pnlTransferlblTransferingTo.ForeColor = System.Drawing.Color.Maroon;
            this.pnlTransferlblTransferingTo.Location = new System.Drawing.Point(427, 312);
            this.pnlTransferlblTransferingTo.Name = "pnlTransferlblTransferingTo";
            this.pnlTransferlblTransferingTo.Size = new System.Drawing.Size(28, 21);
            this.pnlTransferlblTransferingTo.TabIndex = 84;
            this.pnlTransferlblTransferingTo.Text = "To";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.ForeColor = System.Drawing.Color.DimGray;
            this.label56.Location = new System.Drawing.Point(8, 312);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(137, 21);
            this.label56.TabIndex = 85;
            this.label56.Text = "Transfering from:";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.ForeColor = System.Drawing.Color.DimGray;
            this.label54.Location = new System.Drawing.Point(308, 312);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(119, 21);
            this.label54.TabIndex = 86;
            this.label54.Text = "Transfering to:";
            // 
            // pnlTransferlblTransferFrom
            // 
            this.pnlTransferlblTransferFrom.AutoSize = true;
            this.pnlTransferlblTransferFrom.ForeColor = System.Drawing.Color.Maroon;
            this.pnlTransferlblTransferFrom.Location = new System.Drawing.Point(151, 312);
            this.pnlTransferlblTransferFrom.Name = "pnlTransferlblTransferFrom";
            this.pnlTransferlblTransferFrom.Size = new System.Drawing.Size(45, 21);
            this.pnlTransferlblTransferFrom.TabIndex = 87;
            this.pnlTransferlblTransferFrom.Text = "from";
            // 
            // pnlCancel
            // 
            this.pnlCancel.BackColor = System.Drawing.Color.White;
            this.pnlCancel.Controls.Add(this.btnCancel);
            this.pnlCancel.Controls.Add(this.label66);
            this.pnlCancel.Controls.Add(this.pnlCancellblCancel);
            this.pnlCancel.Controls.Add(this.label58);
            this.pnlCancel.Controls.Add(this.dtpnlCancel);
            this.pnlCancel.Controls.Add(this.pnlCancellblFunctionDate);
            this.pnlCancel.Controls.Add(this.pnlCancellblLawn);
            this.pnlCancel.Controls.Add(this.label59);
            this.pnlCancel.Controls.Add(this.label60);
            this.pnlCancel.Controls.Add(this.pnlCancellblBookingId);
            this.pnlCancel.Controls.Add(this.label61);
            this.pnlCancel.Controls.Add(this.label62);
            this.pnlCancel.Controls.Add(this.pnlCanceltxtReason);
            this.pnlCancel.ForeColor = System.Drawing.Color.Maroon;
            this.pnlCancel.Location = new System.Drawing.Point(1430, 64);
            this.pnlCancel.Name = "pnlCancel";
            this.pnlCancel.Size = new System.Drawing.Size(606, 322);
            this.pnlCancel.TabIndex = 200;
            this.pnlCancel.TabStop = false;
            this.pnlCancel.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Maroon;
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(172, 263);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(228, 44);
            this.btnCancel.TabIndex = 242;
            this.btnCancel.Text = "Cancel booking";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Century Gothic", 20.25F);
            this.label66.ForeColor = System.Drawing.Color.Maroon;
            this.label66.Location = new System.Drawing.Point(2, 13);
            this.label66.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(225, 33);
            this.label66.TabIndex = 241;
            this.label66.Tag = "";
            this.label66.Text = "Cancel Booking";
            // 
            // pnlCancellblCancel
            // 
            this.pnlCancellblCancel.AutoSize = true;
            this.pnlCancellblCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCancellblCancel.Font = new System.Drawing.Font("Century Gothic", 12F);
            this.pnlCancellblCancel.ForeColor = System.Drawing.Color.Maroon;
            this.pnlCancellblCancel.Location = new System.Drawing.Point(579, 13);
            this.pnlCancellblCancel.Name = "pnlCancellblCancel";
            this.pnlCancellblCancel.Size = new System.Drawing.Size(21, 23);
            this.pnlCancellblCancel.TabIndex = 238;
            this.pnlCancellblCancel.Text = "X";
            this.pnlCancellblCancel.Click += new System.EventHandler(this.pnlCancellblCancel_Click);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.ForeColor = System.Drawing.Color.DimGray;
            this.label58.Location = new System.Drawing.Point(7, 168);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(159, 21);
            this.label58.TabIndex = 106;
            this.label58.Text = "Cancellation Date:";
            // 
            // dtpnlCancel
            // 
            this.dtpnlCancel.Location = new System.Drawing.Point(172, 168);
            this.dtpnlCancel.Name = "dtpnlCancel";
            this.dtpnlCancel.Size = new System.Drawing.Size(411, 27);
            this.dtpnlCancel.TabIndex = 94;
            // 
            // pnlCancellblFunctionDate
            // 
            this.pnlCancellblFunctionDate.AutoSize = true;
            this.pnlCancellblFunctionDate.ForeColor = System.Drawing.Color.Maroon;
            this.pnlCancellblFunctionDate.Location = new System.Drawing.Point(172, 137);
            this.pnlCancellblFunctionDate.Name = "pnlCancellblFunctionDate";
            this.pnlCancellblFunctionDate.Size = new System.Drawing.Size(135, 21);
            this.pnlCancellblFunctionDate.TabIndex = 109;
            this.pnlCancellblFunctionDate.Text = "lblFunctionDate";
            // 
            // pnlCancellblLawn
            // 
            this.pnlCancellblLawn.AutoSize = true;
            this.pnlCancellblLawn.ForeColor = System.Drawing.Color.Maroon;
            this.pnlCancellblLawn.Location = new System.Drawing.Point(172, 106);
            this.pnlCancellblLawn.Name = "pnlCancellblLawn";
            this.pnlCancellblLawn.Size = new System.Drawing.Size(69, 21);
            this.pnlCancellblLawn.TabIndex = 108;
            this.pnlCancellblLawn.Text = "lblLawn";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.ForeColor = System.Drawing.Color.DimGray;
            this.label59.Location = new System.Drawing.Point(41, 137);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(125, 21);
            this.label59.TabIndex = 107;
            this.label59.Text = "Function date:";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.ForeColor = System.Drawing.Color.DimGray;
            this.label60.Location = new System.Drawing.Point(110, 106);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(56, 21);
            this.label60.TabIndex = 106;
            this.label60.Text = "Lawn:";
            // 
            // pnlCancellblBookingId
            // 
            this.pnlCancellblBookingId.AutoSize = true;
            this.pnlCancellblBookingId.ForeColor = System.Drawing.Color.Maroon;
            this.pnlCancellblBookingId.Location = new System.Drawing.Point(172, 75);
            this.pnlCancellblBookingId.Name = "pnlCancellblBookingId";
            this.pnlCancellblBookingId.Size = new System.Drawing.Size(105, 21);
            this.pnlCancellblBookingId.TabIndex = 105;
            this.pnlCancellblBookingId.Text = "lblBookingID";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.ForeColor = System.Drawing.Color.DimGray;
            this.label61.Location = new System.Drawing.Point(71, 75);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(95, 21);
            this.label61.TabIndex = 104;
            this.label61.Text = "Booking Id:";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.ForeColor = System.Drawing.Color.DimGray;
            this.label62.Location = new System.Drawing.Point(95, 199);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(71, 21);
            this.label62.TabIndex = 101;
            this.label62.Text = "Reason:";
            // 
            // pnlCanceltxtReason
            // 
            this.pnlCanceltxtReason.ForeColor = System.Drawing.Color.Maroon;
            this.pnlCanceltxtReason.Location = new System.Drawing.Point(172, 201);
            this.pnlCanceltxtReason.Multiline = true;
            this.pnlCanceltxtReason.Name = "pnlCanceltxtReason";
            this.pnlCanceltxtReason.Size = new System.Drawing.Size(411, 59);
            this.pnlCanceltxtReason.TabIndex = 98;
            // 
            // pnlValueAddedServices
            // 
            this.pnlValueAddedServices.Controls.Add(this.dgvValueAddedServices);
            this.pnlValueAddedServices.ForeColor = System.Drawing.Color.Maroon;
            this.pnlValueAddedServices.Location = new System.Drawing.Point(892, 55);
            this.pnlValueAddedServices.Name = "pnlValueAddedServices";
            this.pnlValueAddedServices.Size = new System.Drawing.Size(532, 418);
            this.pnlValueAddedServices.TabIndex = 246;
            this.pnlValueAddedServices.TabStop = false;
            this.pnlValueAddedServices.Text = "Value added services";
            // 
            // dgvValueAddedServices
            // 
            this.dgvValueAddedServices.AllowUserToAddRows = false;
            this.dgvValueAddedServices.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            this.dgvValueAddedServices.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvValueAddedServices.BackgroundColor = System.Drawing.Color.White;
            this.dgvValueAddedServices.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Century Gothic", 12F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvValueAddedServices.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvValueAddedServices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvValueAddedServices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ValueAddedServiceID,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.dgvValueAddedServices.Location = new System.Drawing.Point(7, 24);
            this.dgvValueAddedServices.MultiSelect = false;
            this.dgvValueAddedServices.Name = "dgvValueAddedServices";
            this.dgvValueAddedServices.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Century Gothic", 12F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvValueAddedServices.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvValueAddedServices.RowHeadersVisible = false;
            this.dgvValueAddedServices.RowHeadersWidth = 30;
            this.dgvValueAddedServices.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvValueAddedServices.Size = new System.Drawing.Size(512, 388);
            this.dgvValueAddedServices.TabIndex = 170;
            this.dgvValueAddedServices.TabStop = false;
            this.dgvValueAddedServices.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvValueAddedServices_CellValueChanged);
            // 
            // ValueAddedServiceID
            // 
            this.ValueAddedServiceID.DataPropertyName = "valueAddedServiceId";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ValueAddedServiceID.DefaultCellStyle = dataGridViewCellStyle7;
            this.ValueAddedServiceID.HeaderText = "ValueAddedServiceID";
            this.ValueAddedServiceID.Name = "ValueAddedServiceID";
            this.ValueAddedServiceID.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "name";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn1.HeaderText = "Service name";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 180;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "quantity";
            this.dataGridViewTextBoxColumn2.HeaderText = "Quantity";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "TotalPrice";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn3.HeaderText = "Price";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "amount";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn4.HeaderText = "Total";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlInvoiceDetails
            // 
            this.pnlInvoiceDetails.Controls.Add(this.dgvInvoiceDetail);
            this.pnlInvoiceDetails.ForeColor = System.Drawing.Color.Maroon;
            this.pnlInvoiceDetails.Location = new System.Drawing.Point(892, 479);
            this.pnlInvoiceDetails.Name = "pnlInvoiceDetails";
            this.pnlInvoiceDetails.Size = new System.Drawing.Size(532, 260);
            this.pnlInvoiceDetails.TabIndex = 247;
            this.pnlInvoiceDetails.TabStop = false;
            this.pnlInvoiceDetails.Text = "Invoice details";
            // 
            // btnUpdateBooking
            // 
            this.btnUpdateBooking.BackColor = System.Drawing.Color.Maroon;
            this.btnUpdateBooking.ForeColor = System.Drawing.Color.White;
            this.btnUpdateBooking.Location = new System.Drawing.Point(1272, 5);
            this.btnUpdateBooking.Name = "btnUpdateBooking";
            this.btnUpdateBooking.Size = new System.Drawing.Size(152, 44);
            this.btnUpdateBooking.TabIndex = 13;
            this.btnUpdateBooking.Text = "Update";
            this.btnUpdateBooking.UseVisualStyleBackColor = false;
            this.btnUpdateBooking.Click += new System.EventHandler(this.btnUpdateBooking_Click);
            // 
            // chkIsFreezed
            // 
            this.chkIsFreezed.AutoSize = true;
            this.chkIsFreezed.ForeColor = System.Drawing.Color.DimGray;
            this.chkIsFreezed.Location = new System.Drawing.Point(1120, 11);
            this.chkIsFreezed.Name = "chkIsFreezed";
            this.chkIsFreezed.Size = new System.Drawing.Size(121, 25);
            this.chkIsFreezed.TabIndex = 12;
            this.chkIsFreezed.Text = "Freeze Form";
            this.chkIsFreezed.UseVisualStyleBackColor = true;
            this.chkIsFreezed.CheckedChanged += new System.EventHandler(this.chkIsFreezed_CheckedChanged);
            // 
            // ViewBookingInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.ClientSize = new System.Drawing.Size(1350, 729);
            this.Controls.Add(this.btnUpdateBooking);
            this.Controls.Add(this.pnlEditPayments);
            this.Controls.Add(this.pnlTransfer);
            this.Controls.Add(this.chkIsFreezed);
            this.Controls.Add(this.pnlCancel);
            this.Controls.Add(this.pnlInvoiceDetails);
            this.Controls.Add(this.pnlValueAddedServices);
            this.Controls.Add(this.pnlInvoiceInformation);
            this.Controls.Add(this.pnlBookingInformation);
            this.Controls.Add(this.pnlCustomerInformation);
            this.Controls.Add(this.cmbBookingStatus);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.txtRefund);
            this.Controls.Add(this.label17);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(0, 0);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.Name = "ViewBookingInformation";
            this.Controls.SetChildIndex(this.label17, 0);
            this.Controls.SetChildIndex(this.txtRefund, 0);
            this.Controls.SetChildIndex(this.label27, 0);
            this.Controls.SetChildIndex(this.cmbBookingStatus, 0);
            this.Controls.SetChildIndex(this.pnlCustomerInformation, 0);
            this.Controls.SetChildIndex(this.pnlBookingInformation, 0);
            this.Controls.SetChildIndex(this.pnlInvoiceInformation, 0);
            this.Controls.SetChildIndex(this.pnlValueAddedServices, 0);
            this.Controls.SetChildIndex(this.pnlInvoiceDetails, 0);
            this.Controls.SetChildIndex(this.pnlCancel, 0);
            this.Controls.SetChildIndex(this.chkIsFreezed, 0);
            this.Controls.SetChildIndex(this.pnlTransfer, 0);
            this.Controls.SetChildIndex(this.pnlEditPayments, 0);
            this.Controls.SetChildIndex(this.btnUpdateBooking, 0);
            this.pnlInvoiceInformation.ResumeLayout(false);
            this.pnlInvoiceInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoiceDetail)).EndInit();
            this.pnlBookingInformation.ResumeLayout(false);
            this.pnlBookingInformation.PerformLayout();
            this.pnlCustomerInformation.ResumeLayout(false);
            this.pnlCustomerInformation.PerformLayout();
            this.pnlEditPayments.ResumeLayout(false);
            this.pnlEditPayments.PerformLayout();
            this.pnlTransfer.ResumeLayout(false);
            this.pnlTransfer.PerformLayout();
            this.pnlCancel.ResumeLayout(false);
            this.pnlCancel.PerformLayout();
            this.pnlValueAddedServices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvValueAddedServices)).EndInit();
            this.pnlInvoiceDetails.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
