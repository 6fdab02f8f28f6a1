/*
 * Runs a booking entry form for the portions "A" and "B" of one lawn. On load it binds the manager
 * list and ceremony suggestions, clears the fields, reads the booked function dates for each
 * portion and paints them on two month calendars. Clicking a calendar day queries that portion's
 * bookings again and, if the day is free, fills the portion, function date and day labels that
 * validation and submission depend on. Key-up handlers on the money boxes feed InvoiceCaluculator,
 * whose formatted results ValidateForm and SubmitBooking later parse back. Every server call
 * shares the RequestSettings.request and response fields, so a response must be read before the
 * next request overwrites it.
 */
namespace EMS
{
  using EMSBL;
  using System;
  using System.Drawing;
  using System.Windows.Forms;
  using System.Data;
  using Pabo.Calendar;

  public partial class BookingForm : AddUpdateForm
	{
    /// <summary>
    /// Booked dates for portion A, with functionDate retyped to DateTime in LoadForm. It is kept so
    /// that a month change can repaint ClnA without another query.
    /// </summary>
    DataTable dtLawnA;
    /// <summary>
    /// Booked dates for portion B, held for ClnB in the same way as dtLawnA.
    /// </summary>
    DataTable dtLawnB;

    /// <summary>
    /// InitializeComponent has to run first because the header label and the submit button must
    /// exist before their text is set.
    /// </summary>
    public BookingForm()
    {
      this.InitializeComponent();
      lblHeader.Text = "Booking form";
      btnSubmit.Text = "Book";
    }

    /// <summary>
    /// Fills the manager combo from tblEmployee for the current lawn, showing Name and using eID as
    /// the value. It then loads the ceremony names into a suggest-style autocomplete list for
    /// txtCeremony. If the ceremony query does not return status "1", txtCeremony keeps the
    /// autocomplete settings it already had.
    /// </summary>
    private void LoadPrerequisites()
    {
      RequestSettings.request = new object[6]
      {
        null,
        ApplicationSettings.lawnId,
        null,
        null,
        true,
        true
      };
      // Unbinding first lets btnReset_Click call this method again and start from an empty list.
      this.cmbEmployeeList.DataSource = null;
      Binder.BindCombo("tblEmployee", ActionType.Get, RequestSettings.request, ref this.cmbEmployeeList, "Name", "eID", false);
      // The ceremony lookup sends an empty request, so no filter is applied.
      RequestSettings.request = new object[0];
      RequestSettings.response = Helper.Manager("tblCeremonies", ActionType.Get, RequestSettings.request, RequestType.Transaction);
      AutoCompleteStringCollection customSource = new AutoCompleteStringCollection();
      // Throughout this form, "1" in the first response slot means success, slot 1 holds a message
      // and slot 2 holds the DataSet.
      if (RequestSettings.response[0].ToString() == "1")
      {
        DataTable table = ((DataSet) RequestSettings.response[2]).Tables[0];
        foreach (DataRow row in table.Rows)
          customSource.Add(row["Ceremony"].ToString());
        this.txtCeremony.AutoCompleteMode = AutoCompleteMode.Suggest;
        this.txtCeremony.AutoCompleteSource = AutoCompleteSource.CustomSource;
        this.txtCeremony.AutoCompleteCustomSource = customSource;
      }
    }

    /// <summary>
    /// With only one portion, ClnB is hidden, so a user can only pick portion A. For roles 2 and 3
    /// the manager combo is disabled, so they stay on the manager that ResetForm selected by the
    /// logged-in employee's name.
    /// </summary>
    private void SetPermission()
    {
      if (ApplicationSettings.Portions == 1)
        this.ClnB.Visible = false;
      if (ApplicationSettings.UserRoleID != 2 && ApplicationSettings.UserRoleID != 3)
        return;
      this.cmbEmployeeList.Enabled = false;
    }

    /// <summary>
    /// Money boxes are set to "0" rather than emptied so that the parsing in InvoiceCaluculator and
    /// SubmitBooking still finds a number. Setting Text does not raise KeyUp, so the derived totals
    /// are not recalculated here.
    /// </summary>
    private void ResetForm()
    {
      this.lblBookingExist.Text = string.Empty;
      this.txtBookingID.Text = string.Empty;
      this.dtBookingDate.ResetText();
      this.lblPortion.Text = string.Empty;
      this.lblFunctionDate.Text = string.Empty;
      this.lblFunctionDay.Text = string.Empty;
      this.txtNoOfguest.Text = string.Empty;
      this.txtCeremony.Text = string.Empty;
      this.txtInstructions.Text = string.Empty;
      this.txtCustomerName.Text = string.Empty;
      this.txtphone.Text = string.Empty;
      this.txtCell.Text = string.Empty;
      this.txtCnic.Text = string.Empty;
      this.txtNTN.Text = string.Empty;
      this.txtAddress.Text = string.Empty;
      this.txtRent.Text = "0";
      this.txtDecChar.Text = "0";
      this.txtSalesTaxRate.Text = "0";
      this.lblTotalAmount.Text = "0";
      this.txtDiscount.Text = "0";
      this.txtDiscountPersonName.Text = string.Empty;
      this.txtAdvance.Text = "0";
      // Selecting index 0 picks "Cash", and cmbPaymentMode_SelectedIndexChanged then hides the
      // cheque label and the notes box.
      this.cmbPaymentMode.SelectedIndex = 0;
      this.lblPaymentStatus.Text = string.Empty;
      this.cmbCustomerList.Visible = false;
      this.txtCustomerName.Visible = true;
      // FindString does a prefix match and returns -1 when nothing matches. That leaves no manager
      // selected, so ValidateForm stops at the manager check.
      this.cmbEmployeeList.SelectedIndex = this.cmbEmployeeList.FindString(ApplicationSettings.EmployeeName);
    }

    /// <summary>
    /// Checks run in screen order and stop at the first failure, which shows a message and focuses
    /// that control. The last check strips commas from lblBalance and requires a balance of zero or
    /// more. For example, a net amount of 10,000 with an advance of 12,000 gives a balance of
    /// "-2,000", and the booking is refused.
    /// </summary>
    private bool ValidateForm()
    {
      // A booking ID of zero is treated the same as a missing one.
      if (string.IsNullOrEmpty(this.txtBookingID.Text) || Convert.ToInt32(this.txtBookingID.Text) == 0)
      {
        MessageBox.Show("Kindly enter Booking ID", "Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        this.txtBookingID.Focus();
        return false;
      }
      else if (this.cmbEmployeeList.SelectedValue == null || this.cmbEmployeeList.SelectedValue.ToString() == "0")
      {
        // A selected value of "0" counts as no manager chosen.
        MessageBox.Show("Kindly select Manager from the list", "Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        this.cmbEmployeeList.Focus();
        return false;
      }
      else if (string.IsNullOrEmpty(this.lblPortion.Text))
      {
        // The portion, date and day labels are filled only by a calendar click on a free day, so
        // these three checks together require that such a day was picked.
        MessageBox.Show("Kindly select Function portion", "Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        this.lblPortion.Focus();
        return false;
      }
      else if (string.IsNullOrEmpty(this.lblFunctionDate.Text))
      {
        MessageBox.Show("Kindly select Function date", "Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        this.lblFunctionDate.Focus();
        return false;
      }
      else if (string.IsNullOrEmpty(this.lblFunctionDay.Text))
      {
        MessageBox.Show("Kindly select Function day", "Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        this.lblFunctionDay.Focus();
        return false;
      }
      else if (string.IsNullOrEmpty(this.txtNoOfguest.Text) || Convert.ToInt32(this.txtNoOfguest.Text) == 0)
      {
        // As with the booking ID, a guest count of zero counts as missing.
        MessageBox.Show("Kindly enter No. of guests", "Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        this.txtNoOfguest.Focus();
        return false;
      }
      else if (string.IsNullOrEmpty(this.txtCeremony.Text))
      {
        MessageBox.Show("Kindly enter Ceremony", "Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        this.txtCeremony.Focus();
        return false;
      }
      else if (string.IsNullOrEmpty(this.txtCustomerName.Text))
      {
        MessageBox.Show("Kindly enter Customer name", "Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        this.txtCustomerName.Focus();
        return false;
      }
      else if (string.IsNullOrEmpty(this.txtCell.Text))
      {
        MessageBox.Show("Kindly enter Cell number", "Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        this.txtCell.Focus();
        return false;
      }
      else if (string.IsNullOrEmpty(this.txtAddress.Text))
      {
        MessageBox.Show("Kindly enter Address", "Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        this.txtAddress.Focus();
        return false;
      }
      else if (Convert.ToInt32(this.lblBalance.Text.Replace(",", string.Empty)) >= 0)
        return true;
      else
      {
        MessageBox.Show("Advance amount can not be greater then balance amount, Kindly check invoice detail", "Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        this.txtAdvance.Focus();
        return false;
      }
    }

    /// <summary>
    /// The order matters here. LoadPrerequisites binds the manager list before ResetForm selects
    /// the logged-in manager in it, and SetPermission runs last so the combo is disabled after that
    /// selection is made.
    /// </summary>
    private void BookingForm_Load(object sender, EventArgs e)
    {
      this.LoadPrerequisites();
      this.ResetForm();
      this.LoadForm();
      this.SetPermission();
    }

    /// <summary>
    /// Sets the tab order of the first six inputs, starting with the booking ID, and puts the
    /// cursor in the booking ID box.
    /// </summary>
    private void SetTabbing()
    {
      this.txtBookingID.TabIndex = 1;
      this.txtNoOfguest.TabIndex = 2;
      this.txtCeremony.TabIndex = 3;
      this.txtInstructions.TabIndex = 4;
      this.txtCustomerName.TabIndex = 5;
      this.txtphone.TabIndex = 6;
      this.txtBookingID.Focus();
    }

    /// <summary>
    /// Clears any calendar selection, moves both calendars to the current month and caps them at
    /// NumberOfYears ahead. It then loads the booked dates for each portion and paints them.
    /// </summary>
    private void LoadForm()
    {
      this.ClnA.SelectedDates.Clear();
      this.ClnB.SelectedDates.Clear();
      this.ClnA.ActiveMonth.Month = DateTime.Now.Month;
      this.ClnA.ActiveMonth.Year = DateTime.Now.Year;
      this.ClnB.ActiveMonth.Month = DateTime.Now.Month;
      this.ClnB.ActiveMonth.Year = DateTime.Now.Year;
      this.ClnA.MaxDate = DateTime.Now.AddYears(ApplicationSettings.NumberOfYears);
      this.ClnB.MaxDate = DateTime.Now.AddYears(ApplicationSettings.NumberOfYears);

      RequestSettings.request = new object[3] { "A", ApplicationSettings.lawnId, BookingStatus.Booked };
      RequestSettings.response = Helper.Manager("tblBookingDates", ActionType.Get, RequestSettings.request, RequestType.Transaction);
      if (RequestSettings.response[0].ToString() == "1")
        if (((DataSet)RequestSettings.response[2]).Tables.Count > 0)
          this.dtLawnA = ((DataSet)RequestSettings.response[2]).Tables[0];

      // Clone copies the schema without the rows. A column's DataType can only change while the
      // table holds no data, so the rows are imported after the change, which converts each
      // functionDate to DateTime. LoadCalendar's Select can then compare real dates instead of
      // strings.
      DataTable tempDateTable = this.dtLawnA.Clone();
      tempDateTable.Columns["functionDate"].DataType = typeof(System.DateTime);
      foreach (DataRow row in this.dtLawnA.Rows)
        tempDateTable.ImportRow(row);
      this.dtLawnA = tempDateTable;

      RequestSettings.request = new object[3] { "B", ApplicationSettings.lawnId, BookingStatus.Booked };
      RequestSettings.response = Helper.Manager("tblBookingDates", ActionType.Get, RequestSettings.request, RequestType.Transaction);
      if (RequestSettings.response[0].ToString() == "1")
        if (((DataSet)RequestSettings.response[2]).Tables.Count > 0)
          this.dtLawnB = ((DataSet)RequestSettings.response[2]).Tables[0];

      tempDateTable = this.dtLawnB.Clone();
      tempDateTable.Columns["functionDate"].DataType = typeof(System.DateTime);
      foreach (DataRow row in this.dtLawnB.Rows)
        tempDateTable.ImportRow(row);
      this.dtLawnB = tempDateTable;

      // Paints the booked days of the current month on each calendar.
      this.LoadCalendar(ref this.ClnA, this.dtLawnA);
      this.LoadCalendar(ref this.ClnB, this.dtLawnB);
    }

    /// <summary>
    /// Cleans the text with CheckAndSetAmount and then round-trips it through int, so "007" becomes
    /// "7". Assigning a different text raises this handler again. On that second pass the text is
    /// already "7", so it is left unchanged and no further event follows. A zero ID disables Book.
    /// Any other ID is checked with the server for this lawn: status "1" enables Book and shows the
    /// message in green, otherwise Book is disabled and the message shows in red.
    /// </summary>
    private void txtBookingID_TextChanged(object sender, EventArgs e)
    {
      Helper.CheckAndSetAmount(ref this.txtBookingID);
      this.txtBookingID.Text = Convert.ToInt32(this.txtBookingID.Text).ToString();
      if(this.txtBookingID.Text == "0")
      {
        this.lblBookingExist.ForeColor = Color.Red;
        this.btnSubmit.Enabled = false;
        this.lblBookingExist.Text = "Booking number can not be zero";
      }
      else
      {
        RequestSettings.request = new object[2]
        {
            ApplicationSettings.lawnId,
            this.txtBookingID.Text
        };
        RequestSettings.response = Helper.Manager("tblBooking", ActionType.Check, RequestSettings.request, RequestType.Transaction);
        this.lblBookingExist.Visible = true;
        if (RequestSettings.response[0].ToString() == "1")
        {
          this.lblBookingExist.ForeColor = Color.Green;
          this.btnSubmit.Enabled = true;
        }
        else
        {
          this.lblBookingExist.ForeColor = Color.Red;
          this.btnSubmit.Enabled = false;
        }
        this.lblBookingExist.Text = RequestSettings.response[1].ToString();
      }
    }

    /// <summary>
    /// The guest count is only cleaned here; it plays no part in the invoice.
    /// </summary>
    private void txtNoOfguest_TextChanged(object sender, EventArgs e)
    {
      Helper.CheckAndSetAmount(ref this.txtNoOfguest);
    }

    /// <summary>
    /// The float check is used because a tax rate can have a fractional part. Like the other amount
    /// handlers, this one is wired to KeyUp in the designer.
    /// </summary>
    private void txtSalesTaxRate_TextChanged(object sender, EventArgs e)
    {
      Helper.CheckAndSetFloatAmount(ref this.txtSalesTaxRate);
      this.InvoiceCaluculator();
    }

    private void txtRent_TextChanged(object sender, EventArgs e)
    {
      Helper.CheckAndSetAmount(ref this.txtRent);
      this.InvoiceCaluculator();
    }

    private void txtDecChar_TextChanged(object sender, EventArgs e)
    {
      Helper.CheckAndSetAmount(ref this.txtDecChar);
      this.InvoiceCaluculator();
    }

    private void txtDiscount_TextChanged(object sender, EventArgs e)
    {
      Helper.CheckAndSetAmount(ref this.txtDiscount);
      this.InvoiceCaluculator();
    }

    private void txtAdvance_TextChanged(object sender, EventArgs e)
    {
      Helper.CheckAndSetAmount(ref this.txtAdvance);
      this.InvoiceCaluculator();
    }

    /// <summary>
    /// For example, rent 40000, decoration charges 10000 and a 5% rate give a total of 50000, tax
    /// of 2500 and a net amount of 52500. A discount of 2000 makes the payable amount 50500. An
    /// advance of 30000 plus that discount settles 32000, leaving a balance of 20500, which shows
    /// as PENDING.
    /// </summary>
    private void InvoiceCaluculator()
    {
      // A failed parse leaves the value at 0, so an empty box counts as zero.
      int.TryParse(this.txtRent.Text, out int parsedRent);
      int.TryParse(this.txtDecChar.Text, out int parsedDecChar);
      decimal.TryParse(this.txtSalesTaxRate.Text, out decimal salesTaxrate);
      int.TryParse(this.txtAdvance.Text, out int parsedAdvance);
      int.TryParse(this.txtDiscount.Text, out int parsedDiscount);

      int totalAmount = parsedRent + parsedDecChar;
      decimal salesTaxAmount = ((decimal)totalAmount) * (salesTaxrate/100);
      // The cast drops the fraction, so a 2.5% rate on 333 gives a tax of 8, not 8.325.
      salesTaxAmount = (int)salesTaxAmount;
      int netAmount = totalAmount + Convert.ToInt32(salesTaxAmount);
      int payable = netAmount - parsedDiscount;
      // The discount counts as already settled, so the balance equals the payable amount minus the
      // advance.
      int totalAdvance = parsedAdvance + parsedDiscount;
      int balance = netAmount - totalAdvance;

      // A zero balance shows green, a positive balance red, and a negative one purple.
      if (balance == 0)
      {
        this.lblPaymentStatus.ForeColor = Color.Green;
        this.lblPaymentStatus.Text = "PAID";

      }
      else if (balance > 0)
      {
        this.lblPaymentStatus.ForeColor = Color.Red;
        this.lblPaymentStatus.Text = "PENDING";
      }
      else if (balance < 0)
      {
        this.lblPaymentStatus.ForeColor = Color.Purple;
        this.lblPaymentStatus.Text = "ACCESS PAID";
      }

      // The "{0:n0}" format adds group separators, turning 52500 into "52,500" in cultures that
      // use commas. This is why every later reader strips "," before converting.
      this.lblTotalAmount.Text = string.Format("{0:n0}", totalAmount);
      this.lblNetAmount.Text = string.Format("{0:n0}", netAmount);
      this.txtSalesTaxAmount.Text = string.Format("{0:n0}", salesTaxAmount);
      this.lblPayable.Text = string.Format("{0:n0}", payable);
      this.lblBalance.Text = string.Format("{0:n0}", balance);
    }

    /// <summary>
    /// The 34 request slots are positional, so inserting or moving one shifts every later value.
    /// For an existing customer, the selected ListItem supplies the customer id (Value) and the
    /// name (Text). For a new customer the id is null and the typed name is sent. On success, the
    /// first cell of the returned table is the new booking's id, which is passed to
    /// OpenViewBookingForm.
    /// </summary>
    private void SubmitBooking()
    {
      RequestSettings.request = new object[34]
      {
        ApplicationSettings.lawnId,
        this.cmbEmployeeList.SelectedValue.ToString(),
        this.rdbNew.Checked ? null : ((System.Web.UI.WebControls.ListItem) this.cmbCustomerList.SelectedItem).Value,
        ApplicationSettings.LawnAlias,
        Convert.ToInt32(this.txtBookingID.Text.Replace(",", string.Empty)),
        Helper.GenerateBookingReferenceNumber(),
        Convert.ToInt32(this.txtNoOfguest.Text.Replace(",", string.Empty)),
        this.lblPortion.Text,
        Convert.ToDateTime(this.dtBookingDate.Text).ToString(),
        Convert.ToDateTime(this.lblFunctionDate.Text).ToString(),
        this.txtCeremony.Text,
        this.txtInstructions.Text.Length > 0 ? this.txtInstructions.Text : null,
        BookingStatus.Booked,
        Helper.GetDateTime(),
        this.rdbNew.Checked ? this.txtCustomerName.Text : ((System.Web.UI.WebControls.ListItem) this.cmbCustomerList.SelectedItem).Text,
        this.txtAddress.Text,
        this.txtphone.Text,
        this.txtCell.Text,
        this.txtCnic.Text,
        this.txtNTN.Text,
        Convert.ToInt32(this.txtRent.Text.Replace(",", string.Empty)),
        Convert.ToInt32(this.txtDecChar.Text.Replace(",", string.Empty)),
        Convert.ToInt32(this.lblTotalAmount.Text.Replace(",", string.Empty)),
        Convert.ToDouble(this.txtSalesTaxRate.Text.Replace(",", string.Empty)),
        Convert.ToInt32(this.txtSalesTaxAmount.Text.Replace(",", string.Empty)),
        Convert.ToInt32(this.txtDiscount.Text.Replace(",", string.Empty)),
        this.txtDiscountPersonName.Text,
        Convert.ToInt32(this.lblNetAmount.Text.Replace(",", string.Empty)),
        Convert.ToInt32(this.lblBalance.Text.Replace(",", string.Empty)),
        Convert.ToInt32(this.lblPayable.Text.Replace(",", string.Empty)),
        this.lblPaymentStatus.Text,
        Convert.ToInt32(this.txtAdvance.Text.Replace(",", string.Empty)),
        this.cmbPaymentMode.Text,
        this.txtNotes.Text
      };
      // The Add request reuses the same tblBooking key used by the ID check in
      // txtBookingID_TextChanged.
      RequestSettings.response = Helper.Manager("tblBooking", ActionType.Add, RequestSettings.request, RequestType.Transaction);
      if (RequestSettings.response[0].ToString() == "1")
      {
        MessageBox.Show(RequestSettings.response[1].ToString(), "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        DataSet ds = (DataSet) RequestSettings.response[2];
        // Takes the first column of the first row in the returned table as the new booking's id.
        string bookingId = ds.Tables[0].Rows[0][0].ToString();
        this.OpenViewBookingForm(bookingId);
      }
      else
      {
        MessageBox.Show(RequestSettings.response[1].ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    /// <summary>
    /// Fetches the booking by lawn, id, function date and portion. The isNewForm flag on the first
    /// row decides which of the two view forms opens. Any exception, including a result with no
    /// table or no row, opens an ErrorPage instead.
    /// </summary>
    private void OpenViewBookingForm(string l_strBookingId)
    {
      try
      {
        RequestSettings.request = new object[5]
      {
        ApplicationSettings.lawnId,
        l_strBookingId,
        lblFunctionDate.Text,
        lblPortion.Text,
        null
      };
        RequestSettings.response = Helper.Manager("tblBooking", ActionType.Get, RequestSettings.request, RequestType.Transaction);
        DataSet dsBookingInformation = (DataSet)RequestSettings.response[2];

        if (Convert.ToBoolean(dsBookingInformation.Tables[0].Rows[0]["isNewForm"]))
        {
          CommonHelper.OpenForm(this, new ViewBookingInformation(dsBookingInformation));
        }
        else
        {
          CommonHelper.OpenForm(this, new ViewBookingInformationOld(dsBookingInformation));
        }
        dsBookingInformation.Dispose();
        dsBookingInformation = null;
      }
      catch (Exception ex)
      {
        CommonHelper.OpenForm(this, new ErrorPage(ex));
      }

    }

    /// <summary>
    /// When the advance is zero the user must confirm first, and answering No returns without
    /// submitting. The button is hidden while SubmitBooking runs so it cannot be pressed again
    /// during the call.
    /// </summary>
    protected override void btnSubmit_Click(object sender, EventArgs e)
    {
      if (this.ValidateForm())
      {
        try
        {
          if (Convert.ToInt32(txtAdvance.Text) == 0)
          {
            DialogResult result = MessageBox.Show("Are you sure you have not received any advance payment?", "Confirm Advance Payment!", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {

              this.btnSubmit.Visible = false;
              this.SubmitBooking();
              this.btnSubmit.Visible = true;
            }
            else
              return;
          }
          else
          {
            
            this.btnSubmit.Visible = false;
            this.SubmitBooking();
            this.btnSubmit.Visible = true;
          }
        }
        catch (Exception ex)
        {
          CommonHelper.OpenForm(this, new ErrorPage(ex));
        }
      }
    }

    /// <summary>
    /// Shows the typed-name box. SubmitBooking reads rdbNew.Checked to decide whether the name and
    /// id come from this box or from the customer list.
    /// </summary>
    private void rdbNew_CheckedChanged(object sender, EventArgs e)
    {
      this.txtCustomerName.Visible = true;
      this.cmbCustomerList.Visible = false;
    }

    /// <summary>
    /// Shows the existing-customer list in place of the name box. Both controls sit at the same
    /// position in the designer.
    /// </summary>
    private void rdbOld_CheckedChanged(object sender, EventArgs e)
    {
      this.txtCustomerName.Visible = false;
      this.cmbCustomerList.Visible = true;
    }

    /// <summary>
    /// Queries portion A's bookings again instead of using dtLawnA, so a day booked since the form
    /// loaded is still caught. Both sides are compared as short date strings in the current
    /// culture. On a match the three labels are cleared, so ValidateForm will refuse the booking.
    /// Otherwise the labels are filled, with the date as a two-digit day, the full month name and a
    /// four-digit year. Any exception shows a message and leaves the labels as they were.
    /// </summary>
    private void ClnA_DayClick(object sender, DayClickEventArgs e)
    {
      try
      {
        DateTime dt = Convert.ToDateTime(e.Date);
        string date = dt.ToShortDateString();
        bool isAllowed = true;
        RequestSettings.request = new object[3] { "A", ApplicationSettings.lawnId, BookingStatus.Booked };
        RequestSettings.response = Helper.Manager("tblBookingDates", ActionType.Get, RequestSettings.request, RequestType.Transaction);
        if (RequestSettings.response[0].ToString() == "1")
        {
          if (((DataSet)RequestSettings.response[2]).Tables.Count > 0)
          {
            DataTable dtTemp = ((DataSet)RequestSettings.response[2]).Tables[0];
            for (int i = 0; i < dtTemp.Rows.Count; i++)
            {
              // Column 0 of each row is read as the function date.
              string dateTemp = Convert.ToDateTime(dtTemp.Rows[i][0].ToString()).ToShortDateString();
              
              if (date == dateTemp)
              {
                isAllowed = false;
                lblPortion.Text = string.Empty;
                lblFunctionDate.Text = string.Empty;
                lblFunctionDay.Text = string.Empty;
                break;
              }
            }

            dtTemp.Dispose();
            dtTemp = null;
          }
        }

        if (isAllowed)
        {
          lblFunctionDate.Text = Convert.ToDateTime(date).ToString("dd-MMMM-yyyy");
          string day = Convert.ToDateTime(date).DayOfWeek.ToString();

          // The portion letter sent with the booking comes from which calendar was clicked, not
          // from any user input.
          lblPortion.Text = "A";
          lblFunctionDay.Text = day;
        }
      }
      catch
      {
        MessageBox.Show("Please Click showly");
      }
    }

    /// <summary>
    /// Unlike ResetForm, this also restores the new-customer choice, sets the booking date to today
    /// and zeroes the derived invoice boxes directly, because setting Text does not raise the KeyUp
    /// recalculation. It does not reload the booked dates or run SetPermission again.
    /// </summary>
    private void btnReset_Click(object sender, EventArgs e)
    {
      this.txtBookingID.Text = string.Empty;
      this.lblBookingExist.Text = string.Empty;
      this.lblPortion.Text = string.Empty;
      this.lblFunctionDate.Text = string.Empty;
      this.dtBookingDate.Text = DateTime.Now.ToLongDateString();
      this.lblFunctionDay.Text = string.Empty;
      this.txtNoOfguest.Text = string.Empty;
      this.txtCeremony.Text = string.Empty;
      this.txtInstructions.Text = string.Empty;
      this.rdbNew.Checked = true;
      this.rdbOld.Checked = false;
      this.cmbCustomerList.Visible = false;
      this.txtCustomerName.Visible = true;
      this.txtCustomerName.Text = string.Empty;
      this.txtphone.Text = string.Empty;
      this.txtCell.Text = string.Empty;
      this.txtCnic.Text = string.Empty;
      this.txtNTN.Text = string.Empty;
      this.txtAddress.Text = string.Empty;
      this.txtRent.Text = "0";
      this.txtDecChar.Text = "0";
      this.lblTotalAmount.Text = "0";
      this.txtSalesTaxRate.Text = "0";
      this.txtSalesTaxAmount.Text = "0";
      this.lblNetAmount.Text = "0";
      this.txtDiscount.Text = "0";
      this.txtDiscountPersonName.Text = string.Empty;
      this.lblPayable.Text = "0";
      this.txtAdvance.Text = "0";
      this.txtNotes.Text = "0";
      this.cmbPaymentMode.SelectedIndex = 0;
      // Rebinds the employee list and ceremony suggestions, then selects the logged-in manager
      // again.
      this.LoadPrerequisites();
      this.cmbEmployeeList.SelectedIndex = this.cmbEmployeeList.FindString(ApplicationSettings.EmployeeName);
    }

    /// <summary>
    /// Does the same as ClnA_DayClick for portion B: it queries B's bookings, blocks a day that is
    /// already booked and otherwise sets the portion to "B".
    /// </summary>
    private void ClnB_DayClick(object sender, DayClickEventArgs e)
    {
      try
      {
        DateTime dt = Convert.ToDateTime(e.Date);
        string date = dt.ToShortDateString();
        bool isAllowed = true;
        RequestSettings.request = new object[3] { "B", ApplicationSettings.lawnId, BookingStatus.Booked };
        RequestSettings.response = Helper.Manager("tblBookingDates", ActionType.Get, RequestSettings.request, RequestType.Transaction);
        if (RequestSettings.response[0].ToString() == "1")
        {
          if (((DataSet)RequestSettings.response[2]).Tables.Count > 0)
          {
            DataTable dtTemp = ((DataSet)RequestSettings.response[2]).Tables[0];
            for (int i = 0; i < dtTemp.Rows.Count; i++)
            {
              string dateTemp = Convert.ToDateTime(dtTemp.Rows[i][0].ToString()).ToShortDateString();
              
              if (date == dateTemp)
              {
                isAllowed = false;
                lblPortion.Text = string.Empty;
                lblFunctionDate.Text = string.Empty;
                lblFunctionDay.Text = string.Empty;
                break;
              }
            }

            dtTemp.Dispose();
            dtTemp = null;
          }
        }

        if (isAllowed)
        {
          lblFunctionDate.Text = Convert.ToDateTime(date).ToString("dd-MMMM-yyyy");
          string day = Convert.ToDateTime(date).DayOfWeek.ToString();

          lblPortion.Text = "B";
          lblFunctionDay.Text = day;
        }
      }
      catch
      {
        MessageBox.Show("Please Click showly");
      }
    }
    /// <summary>
    /// The comparison is case-insensitive. Choosing a cheque shows the cheque label and the notes
    /// box, and the notes text is sent in the last request slot.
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
    /// The calendar only paints the active month, so each month change filters the cached table
    /// again. The null check covers a table that never loaded.
    /// </summary>
    private void ClnA_MonthChanged(object sender, MonthChangedEventArgs e)
    {
      if (this.dtLawnA != null)
      {
        LoadCalendar(ref this.ClnA, this.dtLawnA);
      }
    }

    private void ClnB_MonthChanged(object sender, MonthChangedEventArgs e)
    {
      if (this.dtLawnB != null)
      {
        LoadCalendar(ref this.ClnB, this.dtLawnB);
      }
    }

    /// <summary>
    /// Builds a month-long filter written as month/day/year. For month 2 of a leap year,
    /// daysInMonth is 29, so the range runs from 2/1 to 2/29 of that year. Each matching row
    /// becomes a DateItem that carries its booking id and a colour, and the whole set is handed to
    /// the calendar.
    /// </summary>
    private void LoadCalendar(ref Pabo.Calendar.MonthCalendar calendar, DataTable functionDates)
    {
      calendar.SelectedDates.Clear();
      int daysInMonth = DateTime.DaysInMonth(calendar.ActiveMonth.Year, calendar.ActiveMonth.Month);
      string datesRange =
        "functionDate >= '" + calendar.ActiveMonth.Month.ToString() + "/1/" + calendar.ActiveMonth.Year.ToString() +
        "' and functionDate <= '" + calendar.ActiveMonth.Month.ToString() + "/" + daysInMonth.ToString() + "/" + calendar.ActiveMonth.Year.ToString() + "'";
      // The string bounds are compared against the DateTime column set up in LoadForm.
      DataRow[] dates = functionDates.Select(datesRange);

      DateItem[] dtis = new DateItem[dates.Length];
      dtis.Initialize();

      int index = 0;
      foreach (DataRow row in dates)
      {
        dtis[index] = new DateItem();
        bool isFreezed = Convert.ToBoolean(row["isFreezed"]);
        // Expects text of the form month/day/year followed by " 12:00:00 AM". Part 0 is the month,
        // part 1 the day, and part 2 the year once the time is stripped.
        string[] dateParts = row["functionDate"].ToString().Split('/');
        dtis[index].Date = new DateTime(Convert.ToInt32(dateParts[2].Replace(" 12:00:00 AM", string.Empty)), Convert.ToInt32(dateParts[0]), Convert.ToInt32(dateParts[1]));
        // The Tag keeps the booking id with the calendar day.
        dtis[index].Tag = row["bookingID"].ToString();
        // Only a frozen day that is already past is shown in sea green. A frozen future day and
        // every unfrozen day are shown in orange.
        dtis[index].BackColor1 = isFreezed && dtis[index].Date < DateTime.Now ? Color.LightSeaGreen : Color.Orange;
        index++;
      }
      calendar.AddDateInfo(dtis);
    }
  }
}
