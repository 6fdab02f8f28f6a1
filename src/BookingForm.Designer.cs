namespace EMS
{
  public partial class BookingForm
  {
    protected System.Windows.Forms.GroupBox pnlInvoiceInformation;
    protected System.Windows.Forms.TextBox txtSalesTaxAmount;
    protected System.Windows.Forms.Label label14;
    protected System.Windows.Forms.TextBox txtSalesTaxRate;
    protected System.Windows.Forms.Label label13;
    protected System.Windows.Forms.TextBox txtNotes;
    protected System.Windows.Forms.ComboBox cmbPaymentMode;
    protected System.Windows.Forms.Label label20;
    protected System.Windows.Forms.Label lblPaymentStatus;
    protected System.Windows.Forms.TextBox txtDiscountPersonName;
    protected System.Windows.Forms.Label label19;
    protected System.Windows.Forms.Label label25;
    protected System.Windows.Forms.TextBox txtAdvance;
    protected System.Windows.Forms.Label label23;
    protected System.Windows.Forms.TextBox txtDiscount;
    protected System.Windows.Forms.Label label22;
    protected System.Windows.Forms.Label label21;
    protected System.Windows.Forms.TextBox txtDecChar;
    protected System.Windows.Forms.Label label12;
    protected System.Windows.Forms.TextBox txtRent;
    protected System.Windows.Forms.Label label11;
    protected System.Windows.Forms.GroupBox pnlCustomerInformation;
    protected System.Windows.Forms.RadioButton rdbOld;
    protected System.Windows.Forms.RadioButton rdbNew;
    protected System.Windows.Forms.MaskedTextBox txtNTN;
    protected System.Windows.Forms.Label label26;
    protected System.Windows.Forms.MaskedTextBox txtCnic;
    protected System.Windows.Forms.Label label29;
    protected System.Windows.Forms.TextBox txtAddress;
    protected System.Windows.Forms.Label label10;
    protected System.Windows.Forms.MaskedTextBox txtCell;
    protected System.Windows.Forms.Label label9;
    protected System.Windows.Forms.MaskedTextBox txtphone;
    protected System.Windows.Forms.Label label8;
    protected System.Windows.Forms.TextBox txtCustomerName;
    protected System.Windows.Forms.Label label7;
    protected System.Windows.Forms.GroupBox pnlBookingInformation;
    protected System.Windows.Forms.Label lblLawnName;
    protected System.Windows.Forms.ComboBox cmbEmployeeList;
    protected System.Windows.Forms.GroupBox pnlCustomerInfo;
    protected System.Windows.Forms.Label label15;
    protected System.Windows.Forms.Label label16;
    protected System.Windows.Forms.Label label17;
    protected System.Windows.Forms.Label label18;
    protected System.Windows.Forms.Label label27;
    protected System.Windows.Forms.Label lblbookingID;
    protected System.Windows.Forms.TextBox txtBookingID;
    protected System.Windows.Forms.Label lblPortion;
    protected System.Windows.Forms.Label label28;
    protected System.Windows.Forms.Label label1;
    protected System.Windows.Forms.TextBox txtInstructions;
    protected System.Windows.Forms.Label label2;
    protected System.Windows.Forms.TextBox txtCeremony;
    protected System.Windows.Forms.Label label3;
    protected System.Windows.Forms.TextBox txtNoOfguest;
    protected System.Windows.Forms.Label label4;
    protected System.Windows.Forms.Label lblFunctionDay;
    protected System.Windows.Forms.Label label5;
    protected System.Windows.Forms.Label lblFunctionDate;
    protected System.Windows.Forms.Label label6;
    protected System.Windows.Forms.DateTimePicker dtBookingDate;
    protected Pabo.Calendar.MonthCalendar ClnA;
    protected Pabo.Calendar.MonthCalendar ClnB;
    protected System.Windows.Forms.Label label30;
    protected System.Windows.Forms.Label label32;
    protected System.Windows.Forms.TextBox lblPayable;
    protected System.Windows.Forms.TextBox lblNetAmount;
    protected System.Windows.Forms.TextBox lblTotalAmount;
    protected System.Windows.Forms.Label label24;
    protected System.Windows.Forms.Label lblBookingExist;
    protected System.Windows.Forms.Label lblCheque;
    protected System.Windows.Forms.ComboBox cmbCustomerList;
    protected System.Windows.Forms.TextBox lblBalance;
    protected System.Windows.Forms.Label Balance;
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    public void InitializeComponent()
    {
      this.pnlInvoiceInformation = new System.Windows.Forms.GroupBox();
      this.lblBalance = new System.Windows.Forms.TextBox();
      this.Balance = new System.Windows.Forms.Label();
      this.lblCheque = new System.Windows.Forms.Label();
      this.label24 = new System.Windows.Forms.Label();
      this.lblPayable = new System.Windows.Forms.TextBox();
      this.lblNetAmount = new System.Windows.Forms.TextBox();
      this.lblTotalAmount = new System.Windows.Forms.TextBox();
      this.label32 = new System.Windows.Forms.Label();
      this.label30 = new System.Windows.Forms.Label();
      this.txtSalesTaxAmount = new System.Windows.Forms.TextBox();
      this.label14 = new System.Windows.Forms.Label();
      this.txtSalesTaxRate = new System.Windows.Forms.TextBox();
      this.label13 = new System.Windows.Forms.Label();
      this.txtNotes = new System.Windows.Forms.TextBox();
      this.cmbPaymentMode = new System.Windows.Forms.ComboBox();
      this.label20 = new System.Windows.Forms.Label();
      this.lblPaymentStatus = new System.Windows.Forms.Label();
      this.txtDiscountPersonName = new System.Windows.Forms.TextBox();
      this.label19 = new System.Windows.Forms.Label();
      this.label25 = new System.Windows.Forms.Label();
      this.txtAdvance = new System.Windows.Forms.TextBox();
      this.label23 = new System.Windows.Forms.Label();
      this.txtDiscount = new System.Windows.Forms.TextBox();
      this.label22 = new System.Windows.Forms.Label();
      this.label21 = new System.Windows.Forms.Label();
      this.txtDecChar = new System.Windows.Forms.TextBox();
      this.label12 = new System.Windows.Forms.Label();
      this.txtRent = new System.Windows.Forms.TextBox();
      this.label11 = new System.Windows.Forms.Label();
      this.pnlCustomerInformation = new System.Windows.Forms.GroupBox();
      this.cmbCustomerList = new System.Windows.Forms.ComboBox();
      this.rdbOld = new System.Windows.Forms.RadioButton();
      this.rdbNew = new System.Windows.Forms.RadioButton();
      this.txtNTN = new System.Windows.Forms.MaskedTextBox();
      this.label26 = new System.Windows.Forms.Label();
      this.txtCnic = new System.Windows.Forms.MaskedTextBox();
      this.label29 = new System.Windows.Forms.Label();
      this.txtAddress = new System.Windows.Forms.TextBox();
      this.label10 = new System.Windows.Forms.Label();
      this.txtCell = new System.Windows.Forms.MaskedTextBox();
      this.label9 = new System.Windows.Forms.Label();
      this.txtphone = new System.Windows.Forms.MaskedTextBox();
      this.label8 = new System.Windows.Forms.Label();
      this.txtCustomerName = new System.Windows.Forms.TextBox();
      this.label7 = new System.Windows.Forms.Label();
      this.pnlBookingInformation = new System.Windows.Forms.GroupBox();
      this.lblBookingExist = new System.Windows.Forms.Label();
      this.lblLawnName = new System.Windows.Forms.Label();
      this.cmbEmployeeList = new System.Windows.Forms.ComboBox();
      this.pnlCustomerInfo = new System.Windows.Forms.GroupBox();
      this.label15 = new System.Windows.Forms.Label();
      this.label16 = new System.Windows.Forms.Label();
      this.label17 = new System.Windows.Forms.Label();
      this.label18 = new System.Windows.Forms.Label();
      this.label27 = new System.Windows.Forms.Label();
      this.lblbookingID = new System.Windows.Forms.Label();
      this.txtBookingID = new System.Windows.Forms.TextBox();
      this.lblPortion = new System.Windows.Forms.Label();
      this.label28 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.txtInstructions = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.txtCeremony = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.txtNoOfguest = new System.Windows.Forms.TextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.lblFunctionDay = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.lblFunctionDate = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.dtBookingDate = new System.Windows.Forms.DateTimePicker();
      this.ClnA = new Pabo.Calendar.MonthCalendar();
      this.ClnB = new Pabo.Calendar.MonthCalendar();
      this.pnlInvoiceInformation.SuspendLayout();
      this.pnlCustomerInformation.SuspendLayout();
      this.pnlBookingInformation.SuspendLayout();
      this.pnlCustomerInfo.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnSubmit
      // 
      this.btnSubmit.TabIndex = 17;
      // 
      // btnReset
      // 
      this.btnReset.TabIndex = 18;
      this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
      // 
      // pnlInvoiceInformation
      // 
      this.pnlInvoiceInformation.Controls.Add(this.lblBalance);
      this.pnlInvoiceInformation.Controls.Add(this.Balance);
      this.pnlInvoiceInformation.Controls.Add(this.lblCheque);
      this.pnlInvoiceInformation.Controls.Add(this.label24);
      this.pnlInvoiceInformation.Controls.Add(this.lblPayable);
      this.pnlInvoiceInformation.Controls.Add(this.lblNetAmount);
      this.pnlInvoiceInformation.Controls.Add(this.lblTotalAmount);
      this.pnlInvoiceInformation.Controls.Add(this.label32);
      this.pnlInvoiceInformation.Controls.Add(this.label30);
      this.pnlInvoiceInformation.Controls.Add(this.txtSalesTaxAmount);
      this.pnlInvoiceInformation.Controls.Add(this.label14);
      this.pnlInvoiceInformation.Controls.Add(this.txtSalesTaxRate);
      this.pnlInvoiceInformation.Controls.Add(this.label13);
      this.pnlInvoiceInformation.Controls.Add(this.txtNotes);
      this.pnlInvoiceInformation.Controls.Add(this.cmbPaymentMode);
      this.pnlInvoiceInformation.Controls.Add(this.label20);
      this.pnlInvoiceInformation.Controls.Add(this.lblPaymentStatus);
      this.pnlInvoiceInformation.Controls.Add(this.txtDiscountPersonName);
      this.pnlInvoiceInformation.Controls.Add(this.label19);
      this.pnlInvoiceInformation.Controls.Add(this.label25);
      this.pnlInvoiceInformation.Controls.Add(this.txtAdvance);
      this.pnlInvoiceInformation.Controls.Add(this.label23);
      this.pnlInvoiceInformation.Controls.Add(this.txtDiscount);
      this.pnlInvoiceInformation.Controls.Add(this.label22);
      this.pnlInvoiceInformation.Controls.Add(this.label21);
      this.pnlInvoiceInformation.Controls.Add(this.txtDecChar);
      this.pnlInvoiceInformation.Controls.Add(this.label12);
      this.pnlInvoiceInformation.Controls.Add(this.txtRent);
      this.pnlInvoiceInformation.Controls.Add(this.label11);
      this.pnlInvoiceInformation.ForeColor = System.Drawing.Color.Maroon;
      this.pnlInvoiceInformation.Location = new System.Drawing.Point(10, 469);
      this.pnlInvoiceInformation.Name = "pnlInvoiceInformation";
      this.pnlInvoiceInformation.Size = new System.Drawing.Size(912, 260);
      this.pnlInvoiceInformation.TabIndex = 3;
      this.pnlInvoiceInformation.TabStop = false;
      this.pnlInvoiceInformation.Text = "Invoice Information";
      // 
      // lblBalance
      // 
      this.lblBalance.ForeColor = System.Drawing.Color.DarkGreen;
      this.lblBalance.Location = new System.Drawing.Point(763, 52);
      this.lblBalance.Name = "lblBalance";
      this.lblBalance.ReadOnly = true;
      this.lblBalance.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.lblBalance.Size = new System.Drawing.Size(75, 27);
      this.lblBalance.TabIndex = 30;
      this.lblBalance.TabStop = false;
      this.lblBalance.Text = "0";
      // 
      // Balance
      // 
      this.Balance.AutoSize = true;
      this.Balance.ForeColor = System.Drawing.Color.DimGray;
      this.Balance.Location = new System.Drawing.Point(676, 55);
      this.Balance.Name = "Balance";
      this.Balance.Size = new System.Drawing.Size(78, 21);
      this.Balance.TabIndex = 31;
      this.Balance.Text = "Balance:";
      // 
      // lblCheque
      // 
      this.lblCheque.AutoSize = true;
      this.lblCheque.ForeColor = System.Drawing.Color.DimGray;
      this.lblCheque.Location = new System.Drawing.Point(668, 120);
      this.lblCheque.Name = "lblCheque";
      this.lblCheque.Size = new System.Drawing.Size(86, 21);
      this.lblCheque.TabIndex = 0;
      this.lblCheque.Text = "Cheque#";
      this.lblCheque.Visible = false;
      // 
      // label24
      // 
      this.label24.AutoSize = true;
      this.label24.ForeColor = System.Drawing.Color.DimGray;
      this.label24.Location = new System.Drawing.Point(623, 85);
      this.label24.Name = "label24";
      this.label24.Size = new System.Drawing.Size(134, 21);
      this.label24.TabIndex = 1;
      this.label24.Text = "Payment mode:";
      // 
      // lblPayable
      // 
      this.lblPayable.ForeColor = System.Drawing.Color.DarkGreen;
      this.lblPayable.Location = new System.Drawing.Point(158, 202);
      this.lblPayable.Name = "lblPayable";
      this.lblPayable.ReadOnly = true;
      this.lblPayable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.lblPayable.Size = new System.Drawing.Size(75, 27);
      this.lblPayable.TabIndex = 2;
      this.lblPayable.TabStop = false;
      this.lblPayable.Text = "0";
      // 
      // lblNetAmount
      // 
      this.lblNetAmount.ForeColor = System.Drawing.Color.DarkGreen;
      this.lblNetAmount.Location = new System.Drawing.Point(158, 142);
      this.lblNetAmount.Name = "lblNetAmount";
      this.lblNetAmount.ReadOnly = true;
      this.lblNetAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.lblNetAmount.Size = new System.Drawing.Size(75, 27);
      this.lblNetAmount.TabIndex = 3;
      this.lblNetAmount.TabStop = false;
      this.lblNetAmount.Text = "0";
      // 
      // lblTotalAmount
      // 
      this.lblTotalAmount.ForeColor = System.Drawing.Color.DarkGreen;
      this.lblTotalAmount.Location = new System.Drawing.Point(158, 82);
      this.lblTotalAmount.Name = "lblTotalAmount";
      this.lblTotalAmount.ReadOnly = true;
      this.lblTotalAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.lblTotalAmount.Size = new System.Drawing.Size(75, 27);
      this.lblTotalAmount.TabIndex = 4;
      this.lblTotalAmount.TabStop = false;
      this.lblTotalAmount.Text = "0";
      // 
      // label32
      // 
      this.label32.AutoSize = true;
      this.label32.ForeColor = System.Drawing.Color.DimGray;
      this.label32.Location = new System.Drawing.Point(39, 145);
      this.label32.Name = "label32";
      this.label32.Size = new System.Drawing.Size(110, 21);
      this.label32.TabIndex = 5;
      this.label32.Text = "Net amount:";
      // 
      // label30
      // 
      this.label30.AutoSize = true;
      this.label30.ForeColor = System.Drawing.Color.DimGray;
      this.label30.Location = new System.Drawing.Point(5, 205);
      this.label30.Name = "label30";
      this.label30.Size = new System.Drawing.Size(144, 21);
      this.label30.TabIndex = 6;
      this.label30.Text = "Payable amount:";
      // 
      // txtSalesTaxAmount
      // 
      this.txtSalesTaxAmount.ForeColor = System.Drawing.Color.DarkGreen;
      this.txtSalesTaxAmount.Location = new System.Drawing.Point(158, 112);
      this.txtSalesTaxAmount.Name = "txtSalesTaxAmount";
      this.txtSalesTaxAmount.ReadOnly = true;
      this.txtSalesTaxAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.txtSalesTaxAmount.Size = new System.Drawing.Size(75, 27);
      this.txtSalesTaxAmount.TabIndex = 7;
      this.txtSalesTaxAmount.TabStop = false;
      this.txtSalesTaxAmount.Text = "0";
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.ForeColor = System.Drawing.Color.DimGray;
      this.label14.Location = new System.Drawing.Point(127, 115);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(22, 21);
      this.label14.TabIndex = 8;
      this.label14.Text = "%";
      // 
      // txtSalesTaxRate
      // 
      this.txtSalesTaxRate.ForeColor = System.Drawing.Color.DarkGreen;
      this.txtSalesTaxRate.Location = new System.Drawing.Point(90, 112);
      this.txtSalesTaxRate.Name = "txtSalesTaxRate";
      this.txtSalesTaxRate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.txtSalesTaxRate.Size = new System.Drawing.Size(31, 27);
      this.txtSalesTaxRate.TabIndex = 3;
      this.txtSalesTaxRate.Text = "0";
      this.txtSalesTaxRate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSalesTaxRate_TextChanged);
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.label13.ForeColor = System.Drawing.Color.DimGray;
      this.label13.Location = new System.Drawing.Point(11, 115);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(80, 21);
      this.label13.TabIndex = 10;
      this.label13.Text = "sales tax:";
      // 
      // txtNotes
      // 
      this.txtNotes.ForeColor = System.Drawing.Color.Maroon;
      this.txtNotes.Location = new System.Drawing.Point(763, 117);
      this.txtNotes.Name = "txtNotes";
      this.txtNotes.Size = new System.Drawing.Size(144, 27);
      this.txtNotes.TabIndex = 20;
      this.txtNotes.Visible = false;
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
      this.cmbPaymentMode.Location = new System.Drawing.Point(763, 82);
      this.cmbPaymentMode.Name = "cmbPaymentMode";
      this.cmbPaymentMode.Size = new System.Drawing.Size(144, 29);
      this.cmbPaymentMode.TabIndex = 17;
      this.cmbPaymentMode.SelectedIndexChanged += new System.EventHandler(this.cmbPaymentMode_SelectedIndexChanged);
      // 
      // label20
      // 
      this.label20.AutoSize = true;
      this.label20.ForeColor = System.Drawing.Color.DimGray;
      this.label20.Location = new System.Drawing.Point(14, 233);
      this.label20.Name = "label20";
      this.label20.Size = new System.Drawing.Size(135, 21);
      this.label20.TabIndex = 21;
      this.label20.Text = "Payment status:";
      // 
      // lblPaymentStatus
      // 
      this.lblPaymentStatus.AutoSize = true;
      this.lblPaymentStatus.ForeColor = System.Drawing.Color.Maroon;
      this.lblPaymentStatus.Location = new System.Drawing.Point(155, 233);
      this.lblPaymentStatus.Name = "lblPaymentStatus";
      this.lblPaymentStatus.Size = new System.Drawing.Size(146, 21);
      this.lblPaymentStatus.TabIndex = 22;
      this.lblPaymentStatus.Text = "lblPaymentStatus";
      // 
      // txtDiscountPersonName
      // 
      this.txtDiscountPersonName.ForeColor = System.Drawing.Color.Maroon;
      this.txtDiscountPersonName.Location = new System.Drawing.Point(289, 173);
      this.txtDiscountPersonName.Name = "txtDiscountPersonName";
      this.txtDiscountPersonName.Size = new System.Drawing.Size(226, 27);
      this.txtDiscountPersonName.TabIndex = 5;
      // 
      // label19
      // 
      this.label19.AutoSize = true;
      this.label19.ForeColor = System.Drawing.Color.DimGray;
      this.label19.Location = new System.Drawing.Point(238, 176);
      this.label19.Name = "label19";
      this.label19.Size = new System.Drawing.Size(41, 21);
      this.label19.TabIndex = 23;
      this.label19.Text = "c/o:";
      // 
      // label25
      // 
      this.label25.AutoSize = true;
      this.label25.Font = new System.Drawing.Font("Century Gothic", 12F);
      this.label25.ForeColor = System.Drawing.Color.DimGray;
      this.label25.Location = new System.Drawing.Point(86, 359);
      this.label25.Name = "label25";
      this.label25.Size = new System.Drawing.Size(78, 21);
      this.label25.TabIndex = 24;
      this.label25.Text = "Balance:";
      // 
      // txtAdvance
      // 
      this.txtAdvance.ForeColor = System.Drawing.Color.DarkGreen;
      this.txtAdvance.Location = new System.Drawing.Point(763, 19);
      this.txtAdvance.Name = "txtAdvance";
      this.txtAdvance.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.txtAdvance.Size = new System.Drawing.Size(75, 27);
      this.txtAdvance.TabIndex = 6;
      this.txtAdvance.Text = "0";
      this.txtAdvance.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAdvance_TextChanged);
      // 
      // label23
      // 
      this.label23.AutoSize = true;
      this.label23.ForeColor = System.Drawing.Color.DimGray;
      this.label23.Location = new System.Drawing.Point(668, 25);
      this.label23.Name = "label23";
      this.label23.Size = new System.Drawing.Size(89, 21);
      this.label23.TabIndex = 25;
      this.label23.Text = "Advance:";
      // 
      // txtDiscount
      // 
      this.txtDiscount.ForeColor = System.Drawing.Color.Maroon;
      this.txtDiscount.Location = new System.Drawing.Point(158, 172);
      this.txtDiscount.Name = "txtDiscount";
      this.txtDiscount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.txtDiscount.Size = new System.Drawing.Size(75, 27);
      this.txtDiscount.TabIndex = 4;
      this.txtDiscount.Text = "0";
      this.txtDiscount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDiscount_TextChanged);
      // 
      // label22
      // 
      this.label22.AutoSize = true;
      this.label22.ForeColor = System.Drawing.Color.DimGray;
      this.label22.Location = new System.Drawing.Point(10, 175);
      this.label22.Name = "label22";
      this.label22.Size = new System.Drawing.Size(139, 21);
      this.label22.TabIndex = 26;
      this.label22.Text = "Discount (if any):";
      // 
      // label21
      // 
      this.label21.AutoSize = true;
      this.label21.ForeColor = System.Drawing.Color.DimGray;
      this.label21.Location = new System.Drawing.Point(29, 85);
      this.label21.Name = "label21";
      this.label21.Size = new System.Drawing.Size(120, 21);
      this.label21.TabIndex = 27;
      this.label21.Text = "Total amount:";
      // 
      // txtDecChar
      // 
      this.txtDecChar.ForeColor = System.Drawing.Color.DarkGreen;
      this.txtDecChar.Location = new System.Drawing.Point(158, 52);
      this.txtDecChar.Name = "txtDecChar";
      this.txtDecChar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.txtDecChar.Size = new System.Drawing.Size(75, 27);
      this.txtDecChar.TabIndex = 2;
      this.txtDecChar.Text = "0";
      this.txtDecChar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDecChar_TextChanged);
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.ForeColor = System.Drawing.Color.DimGray;
      this.label12.Location = new System.Drawing.Point(32, 55);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(117, 21);
      this.label12.TabIndex = 28;
      this.label12.Text = "Dec. charges:";
      // 
      // txtRent
      // 
      this.txtRent.ForeColor = System.Drawing.Color.DarkGreen;
      this.txtRent.Location = new System.Drawing.Point(158, 22);
      this.txtRent.Name = "txtRent";
      this.txtRent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.txtRent.Size = new System.Drawing.Size(75, 27);
      this.txtRent.TabIndex = 1;
      this.txtRent.Text = "0";
      this.txtRent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtRent_TextChanged);
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.ForeColor = System.Drawing.Color.DimGray;
      this.label11.Location = new System.Drawing.Point(98, 25);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(51, 21);
      this.label11.TabIndex = 29;
      this.label11.Text = "Rent:";
      // 
      // pnlCustomerInformation
      // 
      this.pnlCustomerInformation.Controls.Add(this.cmbCustomerList);
      this.pnlCustomerInformation.Controls.Add(this.rdbOld);
      this.pnlCustomerInformation.Controls.Add(this.rdbNew);
      this.pnlCustomerInformation.Controls.Add(this.txtNTN);
      this.pnlCustomerInformation.Controls.Add(this.label26);
      this.pnlCustomerInformation.Controls.Add(this.txtCnic);
      this.pnlCustomerInformation.Controls.Add(this.label29);
      this.pnlCustomerInformation.Controls.Add(this.txtAddress);
      this.pnlCustomerInformation.Controls.Add(this.label10);
      this.pnlCustomerInformation.Controls.Add(this.txtCell);
      this.pnlCustomerInformation.Controls.Add(this.label9);
      this.pnlCustomerInformation.Controls.Add(this.txtphone);
      this.pnlCustomerInformation.Controls.Add(this.label8);
      this.pnlCustomerInformation.Controls.Add(this.txtCustomerName);
      this.pnlCustomerInformation.Controls.Add(this.label7);
      this.pnlCustomerInformation.ForeColor = System.Drawing.Color.Maroon;
      this.pnlCustomerInformation.Location = new System.Drawing.Point(10, 262);
      this.pnlCustomerInformation.Name = "pnlCustomerInformation";
      this.pnlCustomerInformation.Size = new System.Drawing.Size(911, 208);
      this.pnlCustomerInformation.TabIndex = 2;
      this.pnlCustomerInformation.TabStop = false;
      this.pnlCustomerInformation.Text = "Customer Information";
      // 
      // cmbCustomerList
      // 
      this.cmbCustomerList.BackColor = System.Drawing.Color.Gainsboro;
      this.cmbCustomerList.ForeColor = System.Drawing.Color.DimGray;
      this.cmbCustomerList.FormattingEnabled = true;
      this.cmbCustomerList.Location = new System.Drawing.Point(158, 46);
      this.cmbCustomerList.Name = "cmbCustomerList";
      this.cmbCustomerList.Size = new System.Drawing.Size(747, 29);
      this.cmbCustomerList.TabIndex = 0;
      this.cmbCustomerList.Visible = false;
      // 
      // rdbOld
      // 
      this.rdbOld.AutoSize = true;
      this.rdbOld.Enabled = false;
      this.rdbOld.Location = new System.Drawing.Point(813, 18);
      this.rdbOld.Name = "rdbOld";
      this.rdbOld.Size = new System.Drawing.Size(86, 25);
      this.rdbOld.TabIndex = 100;
      this.rdbOld.Text = "existing";
      this.rdbOld.UseVisualStyleBackColor = true;
      this.rdbOld.CheckedChanged += new System.EventHandler(this.rdbOld_CheckedChanged);
      // 
      // rdbNew
      // 
      this.rdbNew.AutoSize = true;
      this.rdbNew.Checked = true;
      this.rdbNew.Location = new System.Drawing.Point(748, 18);
      this.rdbNew.Name = "rdbNew";
      this.rdbNew.Size = new System.Drawing.Size(62, 25);
      this.rdbNew.TabIndex = 200;
      this.rdbNew.TabStop = true;
      this.rdbNew.Text = "new";
      this.rdbNew.UseVisualStyleBackColor = true;
      this.rdbNew.CheckedChanged += new System.EventHandler(this.rdbNew_CheckedChanged);
      // 
      // txtNTN
      // 
      this.txtNTN.ForeColor = System.Drawing.Color.Maroon;
      this.txtNTN.Location = new System.Drawing.Point(678, 111);
      this.txtNTN.Mask = "0000000-0";
      this.txtNTN.Name = "txtNTN";
      this.txtNTN.Size = new System.Drawing.Size(226, 27);
      this.txtNTN.TabIndex = 5;
      // 
      // label26
      // 
      this.label26.AutoSize = true;
      this.label26.ForeColor = System.Drawing.Color.DimGray;
      this.label26.Location = new System.Drawing.Point(620, 114);
      this.label26.Name = "label26";
      this.label26.Size = new System.Drawing.Size(54, 21);
      this.label26.TabIndex = 10;
      this.label26.Text = "NTN#";
      // 
      // txtCnic
      // 
      this.txtCnic.ForeColor = System.Drawing.Color.Maroon;
      this.txtCnic.Location = new System.Drawing.Point(158, 113);
      this.txtCnic.Mask = "00000-0000000-0";
      this.txtCnic.Name = "txtCnic";
      this.txtCnic.Size = new System.Drawing.Size(201, 27);
      this.txtCnic.TabIndex = 4;
      // 
      // label29
      // 
      this.label29.AutoSize = true;
      this.label29.ForeColor = System.Drawing.Color.DimGray;
      this.label29.Location = new System.Drawing.Point(84, 116);
      this.label29.Name = "label29";
      this.label29.Size = new System.Drawing.Size(65, 21);
      this.label29.TabIndex = 11;
      this.label29.Text = "CNIC#";
      // 
      // txtAddress
      // 
      this.txtAddress.ForeColor = System.Drawing.Color.Maroon;
      this.txtAddress.Location = new System.Drawing.Point(158, 146);
      this.txtAddress.Multiline = true;
      this.txtAddress.Name = "txtAddress";
      this.txtAddress.Size = new System.Drawing.Size(746, 51);
      this.txtAddress.TabIndex = 6;
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.ForeColor = System.Drawing.Color.DimGray;
      this.label10.Location = new System.Drawing.Point(73, 149);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(76, 21);
      this.label10.TabIndex = 12;
      this.label10.Text = "Address:";
      // 
      // txtCell
      // 
      this.txtCell.ForeColor = System.Drawing.Color.Maroon;
      this.txtCell.Location = new System.Drawing.Point(678, 79);
      this.txtCell.Mask = "0000-0000000";
      this.txtCell.Name = "txtCell";
      this.txtCell.Size = new System.Drawing.Size(226, 27);
      this.txtCell.TabIndex = 3;
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.ForeColor = System.Drawing.Color.DimGray;
      this.label9.Location = new System.Drawing.Point(623, 82);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(51, 21);
      this.label9.TabIndex = 13;
      this.label9.Text = "Cell#";
      // 
      // txtphone
      // 
      this.txtphone.ForeColor = System.Drawing.Color.Maroon;
      this.txtphone.Location = new System.Drawing.Point(158, 81);
      this.txtphone.Mask = "0000-0000000";
      this.txtphone.Name = "txtphone";
      this.txtphone.Size = new System.Drawing.Size(201, 27);
      this.txtphone.TabIndex = 2;
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.ForeColor = System.Drawing.Color.DimGray;
      this.label8.Location = new System.Drawing.Point(78, 82);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(71, 21);
      this.label8.TabIndex = 14;
      this.label8.Text = "Phone#";
      // 
      // txtCustomerName
      // 
      this.txtCustomerName.ForeColor = System.Drawing.Color.Maroon;
      this.txtCustomerName.Location = new System.Drawing.Point(158, 46);
      this.txtCustomerName.Name = "txtCustomerName";
      this.txtCustomerName.Size = new System.Drawing.Size(746, 27);
      this.txtCustomerName.TabIndex = 1;
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.ForeColor = System.Drawing.Color.DimGray;
      this.label7.Location = new System.Drawing.Point(9, 52);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(140, 21);
      this.label7.TabIndex = 15;
      this.label7.Text = "Customer name:";
      // 
      // pnlBookingInformation
      // 
      this.pnlBookingInformation.Controls.Add(this.lblBookingExist);
      this.pnlBookingInformation.Controls.Add(this.lblLawnName);
      this.pnlBookingInformation.Controls.Add(this.cmbEmployeeList);
      this.pnlBookingInformation.Controls.Add(this.pnlCustomerInfo);
      this.pnlBookingInformation.Controls.Add(this.lblbookingID);
      this.pnlBookingInformation.Controls.Add(this.txtBookingID);
      this.pnlBookingInformation.Controls.Add(this.lblPortion);
      this.pnlBookingInformation.Controls.Add(this.label28);
      this.pnlBookingInformation.Controls.Add(this.label1);
      this.pnlBookingInformation.Controls.Add(this.txtInstructions);
      this.pnlBookingInformation.Controls.Add(this.label2);
      this.pnlBookingInformation.Controls.Add(this.txtCeremony);
      this.pnlBookingInformation.Controls.Add(this.label3);
      this.pnlBookingInformation.Controls.Add(this.txtNoOfguest);
      this.pnlBookingInformation.Controls.Add(this.label4);
      this.pnlBookingInformation.Controls.Add(this.lblFunctionDay);
      this.pnlBookingInformation.Controls.Add(this.label5);
      this.pnlBookingInformation.Controls.Add(this.lblFunctionDate);
      this.pnlBookingInformation.Controls.Add(this.label6);
      this.pnlBookingInformation.Controls.Add(this.dtBookingDate);
      this.pnlBookingInformation.ForeColor = System.Drawing.Color.Maroon;
      this.pnlBookingInformation.Location = new System.Drawing.Point(10, 67);
      this.pnlBookingInformation.Name = "pnlBookingInformation";
      this.pnlBookingInformation.Size = new System.Drawing.Size(912, 189);
      this.pnlBookingInformation.TabIndex = 1;
      this.pnlBookingInformation.TabStop = false;
      this.pnlBookingInformation.Text = "Booking Information";
      // 
      // lblBookingExist
      // 
      this.lblBookingExist.AutoSize = true;
      this.lblBookingExist.ForeColor = System.Drawing.Color.Maroon;
      this.lblBookingExist.Location = new System.Drawing.Point(252, 29);
      this.lblBookingExist.Name = "lblBookingExist";
      this.lblBookingExist.Size = new System.Drawing.Size(0, 21);
      this.lblBookingExist.TabIndex = 0;
      // 
      // lblLawnName
      // 
      this.lblLawnName.AutoSize = true;
      this.lblLawnName.ForeColor = System.Drawing.Color.DimGray;
      this.lblLawnName.Location = new System.Drawing.Point(587, 30);
      this.lblLawnName.Name = "lblLawnName";
      this.lblLawnName.Size = new System.Drawing.Size(87, 21);
      this.lblLawnName.TabIndex = 1;
      this.lblLawnName.Text = "Manager:";
      // 
      // cmbEmployeeList
      // 
      this.cmbEmployeeList.BackColor = System.Drawing.Color.Gainsboro;
      this.cmbEmployeeList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbEmployeeList.ForeColor = System.Drawing.Color.DimGray;
      this.cmbEmployeeList.Location = new System.Drawing.Point(680, 26);
      this.cmbEmployeeList.Name = "cmbEmployeeList";
      this.cmbEmployeeList.Size = new System.Drawing.Size(226, 29);
      this.cmbEmployeeList.Sorted = true;
      this.cmbEmployeeList.TabIndex = 2000;
      this.cmbEmployeeList.TabStop = false;
      // 
      // pnlCustomerInfo
      // 
      this.pnlCustomerInfo.Controls.Add(this.label15);
      this.pnlCustomerInfo.Controls.Add(this.label16);
      this.pnlCustomerInfo.Controls.Add(this.label17);
      this.pnlCustomerInfo.Controls.Add(this.label18);
      this.pnlCustomerInfo.Controls.Add(this.label27);
      this.pnlCustomerInfo.Font = new System.Drawing.Font("Century Gothic", 10.5F);
      this.pnlCustomerInfo.ForeColor = System.Drawing.Color.Maroon;
      this.pnlCustomerInfo.Location = new System.Drawing.Point(0, 202);
      this.pnlCustomerInfo.Name = "pnlCustomerInfo";
      this.pnlCustomerInfo.Size = new System.Drawing.Size(861, 151);
      this.pnlCustomerInfo.TabIndex = 3;
      this.pnlCustomerInfo.TabStop = false;
      this.pnlCustomerInfo.Text = "Customer Information";
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.Font = new System.Drawing.Font("Century Gothic", 12F);
      this.label15.ForeColor = System.Drawing.Color.Maroon;
      this.label15.Location = new System.Drawing.Point(539, 64);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(16, 21);
      this.label15.TabIndex = 0;
      this.label15.Text = "*";
      // 
      // label16
      // 
      this.label16.AutoSize = true;
      this.label16.Font = new System.Drawing.Font("Century Gothic", 12F);
      this.label16.ForeColor = System.Drawing.Color.DimGray;
      this.label16.Location = new System.Drawing.Point(75, 93);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(76, 21);
      this.label16.TabIndex = 1;
      this.label16.Text = "Address:";
      // 
      // label17
      // 
      this.label17.AutoSize = true;
      this.label17.Font = new System.Drawing.Font("Century Gothic", 12F);
      this.label17.ForeColor = System.Drawing.Color.DimGray;
      this.label17.Location = new System.Drawing.Point(553, 63);
      this.label17.Name = "label17";
      this.label17.Size = new System.Drawing.Size(59, 21);
      this.label17.TabIndex = 2;
      this.label17.Text = "Cell #:";
      // 
      // label18
      // 
      this.label18.AutoSize = true;
      this.label18.Font = new System.Drawing.Font("Century Gothic", 12F);
      this.label18.ForeColor = System.Drawing.Color.DimGray;
      this.label18.Location = new System.Drawing.Point(72, 63);
      this.label18.Name = "label18";
      this.label18.Size = new System.Drawing.Size(79, 21);
      this.label18.TabIndex = 3;
      this.label18.Text = "Phone #:";
      // 
      // label27
      // 
      this.label27.AutoSize = true;
      this.label27.Font = new System.Drawing.Font("Century Gothic", 12F);
      this.label27.ForeColor = System.Drawing.Color.DimGray;
      this.label27.Location = new System.Drawing.Point(11, 33);
      this.label27.Name = "label27";
      this.label27.Size = new System.Drawing.Size(140, 21);
      this.label27.TabIndex = 4;
      this.label27.Text = "Customer name:";
      // 
      // lblbookingID
      // 
      this.lblbookingID.AutoSize = true;
      this.lblbookingID.ForeColor = System.Drawing.Color.DimGray;
      this.lblbookingID.Location = new System.Drawing.Point(53, 30);
      this.lblbookingID.Name = "lblbookingID";
      this.lblbookingID.Size = new System.Drawing.Size(96, 21);
      this.lblbookingID.TabIndex = 4;
      this.lblbookingID.Text = "Booking ID:";
      // 
      // txtBookingID
      // 
      this.txtBookingID.ForeColor = System.Drawing.Color.Maroon;
      this.txtBookingID.Location = new System.Drawing.Point(158, 27);
      this.txtBookingID.Name = "txtBookingID";
      this.txtBookingID.Size = new System.Drawing.Size(88, 27);
      this.txtBookingID.TabIndex = 1;
      this.txtBookingID.TextChanged += new System.EventHandler(this.txtBookingID_TextChanged);
      // 
      // lblPortion
      // 
      this.lblPortion.AutoSize = true;
      this.lblPortion.ForeColor = System.Drawing.Color.Maroon;
      this.lblPortion.Location = new System.Drawing.Point(680, 61);
      this.lblPortion.Name = "lblPortion";
      this.lblPortion.Size = new System.Drawing.Size(81, 21);
      this.lblPortion.TabIndex = 5;
      this.lblPortion.Text = "lblPortion";
      // 
      // label28
      // 
      this.label28.AutoSize = true;
      this.label28.ForeColor = System.Drawing.Color.DimGray;
      this.label28.Location = new System.Drawing.Point(606, 60);
      this.label28.Name = "label28";
      this.label28.Size = new System.Drawing.Size(68, 21);
      this.label28.TabIndex = 6;
      this.label28.Text = "Portion:";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.ForeColor = System.Drawing.Color.DimGray;
      this.label1.Location = new System.Drawing.Point(31, 62);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(118, 21);
      this.label1.TabIndex = 7;
      this.label1.Text = "Booking date:";
      // 
      // txtInstructions
      // 
      this.txtInstructions.ForeColor = System.Drawing.Color.Maroon;
      this.txtInstructions.Location = new System.Drawing.Point(158, 155);
      this.txtInstructions.Name = "txtInstructions";
      this.txtInstructions.Size = new System.Drawing.Size(748, 27);
      this.txtInstructions.TabIndex = 4;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.ForeColor = System.Drawing.Color.DimGray;
      this.label2.Location = new System.Drawing.Point(24, 94);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(125, 21);
      this.label2.TabIndex = 8;
      this.label2.Text = "Function date:";
      // 
      // txtCeremony
      // 
      this.txtCeremony.ForeColor = System.Drawing.Color.Maroon;
      this.txtCeremony.Location = new System.Drawing.Point(680, 122);
      this.txtCeremony.Name = "txtCeremony";
      this.txtCeremony.Size = new System.Drawing.Size(226, 27);
      this.txtCeremony.TabIndex = 3;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.ForeColor = System.Drawing.Color.DimGray;
      this.label3.Location = new System.Drawing.Point(560, 93);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(116, 21);
      this.label3.TabIndex = 9;
      this.label3.Text = "Function day:";
      // 
      // txtNoOfguest
      // 
      this.txtNoOfguest.ForeColor = System.Drawing.Color.Maroon;
      this.txtNoOfguest.Location = new System.Drawing.Point(158, 123);
      this.txtNoOfguest.Name = "txtNoOfguest";
      this.txtNoOfguest.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.txtNoOfguest.Size = new System.Drawing.Size(88, 27);
      this.txtNoOfguest.TabIndex = 2;
      this.txtNoOfguest.TextChanged += new System.EventHandler(this.txtNoOfguest_TextChanged);
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.ForeColor = System.Drawing.Color.DimGray;
      this.label4.Location = new System.Drawing.Point(36, 126);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(113, 21);
      this.label4.TabIndex = 10;
      this.label4.Text = "No. of guests:";
      // 
      // lblFunctionDay
      // 
      this.lblFunctionDay.AutoSize = true;
      this.lblFunctionDay.ForeColor = System.Drawing.Color.Maroon;
      this.lblFunctionDay.Location = new System.Drawing.Point(680, 93);
      this.lblFunctionDay.Name = "lblFunctionDay";
      this.lblFunctionDay.Size = new System.Drawing.Size(126, 21);
      this.lblFunctionDay.TabIndex = 11;
      this.lblFunctionDay.Text = "lblFunctionDay";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.ForeColor = System.Drawing.Color.DimGray;
      this.label5.Location = new System.Drawing.Point(579, 125);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(95, 21);
      this.label5.TabIndex = 12;
      this.label5.Text = "Ceremony:";
      // 
      // lblFunctionDate
      // 
      this.lblFunctionDate.AutoSize = true;
      this.lblFunctionDate.ForeColor = System.Drawing.Color.Maroon;
      this.lblFunctionDate.Location = new System.Drawing.Point(158, 94);
      this.lblFunctionDate.Name = "lblFunctionDate";
      this.lblFunctionDate.Size = new System.Drawing.Size(135, 21);
      this.lblFunctionDate.TabIndex = 13;
      this.lblFunctionDate.Text = "lblFunctionDate";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.ForeColor = System.Drawing.Color.DimGray;
      this.label6.Location = new System.Drawing.Point(46, 158);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(103, 21);
      this.label6.TabIndex = 14;
      this.label6.Text = "Instructions:";
      // 
      // dtBookingDate
      // 
      this.dtBookingDate.Location = new System.Drawing.Point(158, 60);
      this.dtBookingDate.Name = "dtBookingDate";
      this.dtBookingDate.Size = new System.Drawing.Size(293, 27);
      this.dtBookingDate.TabIndex = 15000;
      this.dtBookingDate.TabStop = false;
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
      this.ClnA.Location = new System.Drawing.Point(927, 70);
      this.ClnA.MaxDate = new System.DateTime(2021, 3, 13, 22, 36, 5, 31);
      this.ClnA.MinDate = new System.DateTime(2001, 3, 13, 22, 36, 5, 31);
      this.ClnA.Month.BackgroundImage = null;
      this.ClnA.Month.Colors.BackColor1 = System.Drawing.Color.Empty;
      this.ClnA.Month.DateFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ClnA.Month.TextFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ClnA.Name = "ClnA";
      this.ClnA.SelectionMode = Pabo.Calendar.mcSelectionMode.One;
      this.ClnA.Size = new System.Drawing.Size(410, 300);
      this.ClnA.TabIndex = 50000;
      this.ClnA.TabStop = false;
      this.ClnA.Weekdays.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ClnA.Weekdays.TextColor = System.Drawing.Color.Maroon;
      this.ClnA.Weeknumbers.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ClnA.MonthChanged += new Pabo.Calendar.MonthChangedEventHandler(this.ClnA_MonthChanged);
      this.ClnA.DayClick += new Pabo.Calendar.DayClickEventHandler(this.ClnA_DayClick);
      // 
      // ClnB
      // 
      this.ClnB.ActiveMonth.Month = 3;
      this.ClnB.ActiveMonth.Year = 2011;
      this.ClnB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.ClnB.Culture = new System.Globalization.CultureInfo("en-US");
      this.ClnB.Footer.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ClnB.Footer.Format = Pabo.Calendar.mcTodayFormat.Long;
      this.ClnB.Footer.TextColor = System.Drawing.Color.Maroon;
      this.ClnB.Header.BackColor1 = System.Drawing.Color.Gainsboro;
      this.ClnB.Header.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ClnB.Header.TextColor = System.Drawing.Color.Maroon;
      this.ClnB.ImageList = null;
      this.ClnB.Location = new System.Drawing.Point(928, 403);
      this.ClnB.MaxDate = new System.DateTime(2021, 3, 13, 22, 36, 5, 31);
      this.ClnB.MinDate = new System.DateTime(2001, 3, 13, 22, 36, 5, 31);
      this.ClnB.Month.BackgroundImage = null;
      this.ClnB.Month.Colors.BackColor1 = System.Drawing.Color.Empty;
      this.ClnB.Month.DateFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ClnB.Month.TextFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ClnB.Name = "ClnB";
      this.ClnB.SelectionMode = Pabo.Calendar.mcSelectionMode.One;
      this.ClnB.Size = new System.Drawing.Size(410, 300);
      this.ClnB.TabIndex = 49000;
      this.ClnB.TabStop = false;
      this.ClnB.Weekdays.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ClnB.Weekdays.TextColor = System.Drawing.Color.Maroon;
      this.ClnB.Weeknumbers.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ClnB.MonthChanged += new Pabo.Calendar.MonthChangedEventHandler(this.ClnB_MonthChanged);
      this.ClnB.DayClick += new Pabo.Calendar.DayClickEventHandler(this.ClnB_DayClick);
      // 
      // BookingForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
      this.ClientSize = new System.Drawing.Size(1350, 729);
      this.Controls.Add(this.ClnB);
      this.Controls.Add(this.ClnA);
      this.Controls.Add(this.pnlInvoiceInformation);
      this.Controls.Add(this.pnlCustomerInformation);
      this.Controls.Add(this.pnlBookingInformation);
      this.Location = new System.Drawing.Point(0, 0);
      this.Name = "BookingForm";
      this.Text = "Booking Form";
      this.Load += new System.EventHandler(this.BookingForm_Load);
      this.Controls.SetChildIndex(this.btnReset, 0);
      this.Controls.SetChildIndex(this.btnSubmit, 0);
      this.Controls.SetChildIndex(this.pnlBookingInformation, 0);
      this.Controls.SetChildIndex(this.pnlCustomerInformation, 0);
      this.Controls.SetChildIndex(this.pnlInvoiceInformation, 0);
      this.Controls.SetChildIndex(this.ClnA, 0);
      this.Controls.SetChildIndex(this.ClnB, 0);
      this.pnlInvoiceInformation.ResumeLayout(false);
      this.pnlInvoiceInformation.PerformLayout();
      this.pnlCustomerInformation.ResumeLayout(false);
      this.pnlCustomerInformation.PerformLayout();
      this.pnlBookingInformation.ResumeLayout(false);
      this.pnlBookingInformation.PerformLayout();
      this.pnlCustomerInfo.ResumeLayout(false);
      this.pnlCustomerInfo.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
