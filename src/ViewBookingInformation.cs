/*
 * Shows one booking that already exists and lets the user edit it, record payments, fix a single
 * payment, transfer the booking or cancel it. The constructor fills every control from the DataSet
 * it is given. Role rules come from SetPermission, which is applied again whenever the form is
 * re-enabled. Edits to the money fields run InvoiceCaluculator, which rebuilds all derived totals
 * and the payment status from the current inputs. Server calls all follow one pattern: write
 * RequestSettings.request as a positional array, call Helper.Manager, then read a status, a
 * message and a DataSet from RequestSettings.response. Three hidden group boxes serve as popups;
 * they are moved on-screen when opened and share one saved background colour.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Pabo.Calendar;
using EMSBL;

namespace EMS
{
    public partial class ViewBookingInformation : BaseForm
    {
        /// <summary>
        /// Holds the form's BackColor from before a popup was opened, so that closing the popup can
        /// restore it. Each Open…Popup method overwrites it, so popups must be opened and closed in
        /// pairs.
        /// </summary>
        Color m_DefaultColor;
        /// <summary>
        /// The booking data passed in. Table 0 is the booking row; tables 1 and 2, when present,
        /// hold payments and value-added services.
        /// </summary>
        readonly DataSet m_DsViewBookingInfo;

        /// <summary>
        /// Applies role-based limits on top of whatever enabled state the panels already have. It
        /// only ever disables or hides specific controls; the booking date is the one control it
        /// can re-enable. EnableForm calls it last so that these limits survive a re-enable.
        /// </summary>
        private void SetPermission()
        {
            dtBookingDate.Enabled = false;
            // The booking date picker stays editable only when the logged-in employee id equals
            // 37; for every other user it remains disabled.
            if (ApplicationSettings.EmployeeId == 37)
            {
                dtBookingDate.Enabled = true;
            }

            //Portions=1 means only 1 lawn
            if (ApplicationSettings.Portions == 1)
            {
                pnlTransfercmbLawn.Visible = false;
                label31.Visible = false;
            }

            // Role 3 loses the employee pickers, the discount field, the freeze checkbox and the
            // status combo. Role 2 loses only the employee pickers. Any other role keeps
            // everything.
            if (ApplicationSettings.UserRoleID == 3)
            {
                cmbEmployeeList.Enabled = false;
                txtDiscount.Enabled = false;
                cmbReceivedEmployeeList.Enabled = false;
                chkIsFreezed.Visible = false;

                //Invoice detail popup
                PnlInvoiceDetailcmbEmployeeList.Enabled = false;
                cmbBookingStatus.Enabled = false;

            }
            else if (ApplicationSettings.UserRoleID == 2)
            {
                cmbEmployeeList.Enabled = false;
                cmbReceivedEmployeeList.Enabled = false;

                //Invoice detail popup
                PnlInvoiceDetailcmbEmployeeList.Enabled = false;
            }
        }

        /// <summary>
        /// Binds the lookup combos before filling values, because SelectedValue can only select
        /// items that are already bound. Any exception during construction is routed to an
        /// ErrorPage rather than thrown to the caller.
        /// </summary>
        public ViewBookingInformation(DataSet p_BookingForm)
        {
            try
            {
                InitializeComponent();

                m_DsViewBookingInfo = p_BookingForm;

                // RequestSettings.request is a shared slot that is overwritten before every server
                // call, so each binding builds its own array right before it uses it.
                RequestSettings.request = new object[]
                {
                    null,
                    ApplicationSettings.lawnId,
                    null,
                    null,
                    null,
                    true
                };

                cmbEmployeeList.DataSource = null;
                // Clearing DataSource first drops any earlier binding before BindCombo rebinds the
                // list of managers who booked the event.
                Binder.BindCombo("tblEmployee", ActionType.Get, RequestSettings.request, ref cmbEmployeeList, "Name", "eID");


                // This array differs from the previous one only in its fifth element, so the
                // received-by list can return a different set of employees.
                RequestSettings.request = new object[]
                {
                    null,
                    ApplicationSettings.lawnId,
                    null,
                    null,
                    true,
                    true
                };

                cmbReceivedEmployeeList.DataSource = null;
                Binder.BindCombo("tblEmployee", ActionType.Get, RequestSettings.request, ref cmbReceivedEmployeeList, "Name", "eID", true);
                // FindString matches by prefix on the display text, which preselects the logged-in
                // employee as receiver. If nothing matches, it returns -1 and the combo is left
                // with no selection.
                cmbReceivedEmployeeList.SelectedIndex = cmbReceivedEmployeeList.FindString(ApplicationSettings.EmployeeName);

                RequestSettings.request = new object[] { };
                // An empty request array asks for all booking statuses. This must be bound before
                // the SelectedValue assignment further down.
                Binder.BindCombo("tblBookingStatus", ActionType.Get, RequestSettings.request, ref cmbBookingStatus, "Name", "bookingStatusID");

                DataTable dtBookingInformation = m_DsViewBookingInfo.Tables[0];

                DataTable invoiceDetail = null;
                DataTable valueAddedSerices = null;
                // The type of table 1 is decided by its columns. It becomes the payment history if
                // it has invoiceDetailId, or the services list if it has valueAddedServiceId. If
                // neither column is present, both grids stay unbound.
                if (m_DsViewBookingInfo.Tables.Count > 1 && m_DsViewBookingInfo.Tables[1].Columns.Contains("invoiceDetailId"))
                {
                    invoiceDetail = m_DsViewBookingInfo.Tables[1];
                }
                else if (m_DsViewBookingInfo.Tables.Count > 1 && m_DsViewBookingInfo.Tables[1].Columns.Contains("valueAddedServiceId"))
                {
                    valueAddedSerices = m_DsViewBookingInfo.Tables[1];
                }

                // A third table always becomes the services source. It replaces table 1 even when
                // table 1 was itself taken as services.
                if (m_DsViewBookingInfo.Tables.Count > 2)
                {
                    valueAddedSerices = m_DsViewBookingInfo.Tables[2];
                }

                // With auto-generation off, only the designer columns whose DataPropertyName
                // matches a source column are shown. Any extra source columns stay hidden.
                dgvInvoiceDetail.AutoGenerateColumns = false;
                // A missing table leaves the grid's DataSource null. InvoiceCaluculator and
                // SubmitValueAddedServices both branch on that null.
                dgvInvoiceDetail.DataSource = invoiceDetail?.DefaultView;

                dgvValueAddedServices.AutoGenerateColumns = false;
                dgvValueAddedServices.DataSource = valueAddedSerices?.DefaultView;

                // lblSysBookingID keeps the internal bookingID, which is sent to the server.
                // lblBookingId shows the bookingNumber to the user.
                lblSysBookingID.Text = dtBookingInformation.Rows[0]["bookingID"].ToString();
                lblBookingId.Text = dtBookingInformation.Rows[0]["bookingNumber"].ToString();
                dtBookingDate.Text = dtBookingInformation.Rows[0]["bookingDate"].ToString();
                lblFunctionDate.Text = dtBookingInformation.Rows[0]["functionDate"].ToString();
                // The weekday label is derived from functionDate, so it always matches the loaded
                // date.
                lblFunctionDay.Text = Convert.ToDateTime(dtBookingInformation.Rows[0]["functionDate"]).DayOfWeek.ToString();
                lblPortion.Text = dtBookingInformation.Rows[0]["portion"].ToString();
                txtNoOfguest.Text = dtBookingInformation.Rows[0]["noOfGuest"].ToString();
                txtCeremony.Text = dtBookingInformation.Rows[0]["ceremony"].ToString();
                txtInstructions.Text = dtBookingInformation.Rows[0]["instructions"].ToString();
                // SelectedValue is set as a string, so it matches only if the bound eID values
                // compare equal to that string.
                cmbEmployeeList.SelectedValue = dtBookingInformation.Rows[0]["eID"].ToString();

                lblHeader.Text = $"{dtBookingInformation.Rows[0]["CustomerName"]} - {dtBookingInformation.Rows[0]["bookingRef"]}";

                // Setting the status raises cmbBookingStatus_SelectedIndexChanged. If the loaded
                // status text is transfer or cancel, that handler opens the matching popup during
                // construction.
                cmbBookingStatus.SelectedValue = dtBookingInformation.Rows[0]["bookingStatusID"].ToString();
                // Changing Checked raises chkIsFreezed_CheckedChanged, which calls DisableForm
                // when the loaded value is true.
                chkIsFreezed.Checked = Convert.ToBoolean(dtBookingInformation.Rows[0]["isFreezed"]);

                lblCID.Text = dtBookingInformation.Rows[0]["cID"].ToString();
                txtCustomerName.Text = dtBookingInformation.Rows[0]["CustomerName"].ToString();
                txtAddress.Text = dtBookingInformation.Rows[0]["address"].ToString();
                txtphone.Text = dtBookingInformation.Rows[0]["phone"].ToString();
                txtCell.Text = dtBookingInformation.Rows[0]["cell"].ToString();
                txtCnic.Text = dtBookingInformation.Rows[0]["cnic"].ToString();
                txtNTN.Text = dtBookingInformation.Rows[0]["ntn"].ToString();

                // Removing ".00" makes stored amounts show as whole numbers, for example
                // "45000.00" becomes "45000". The money boxes recalculate only on KeyUp, so these
                // assignments do not trigger InvoiceCaluculator. The totals shown come directly
                // from the server row.
                txtRent.Text = dtBookingInformation.Rows[0]["rent"].ToString().Replace(".00", string.Empty);
                txtDecChar.Text = dtBookingInformation.Rows[0]["decorationCharges"].ToString().Replace(".00", string.Empty);
                // Totals are shown with thousands separators, for example 125000 as "125,000".
                // Every later read of these labels strips the commas before parsing.
                lblTotalAmount.Text = String.Format("{0:n0}", Convert.ToInt32(dtBookingInformation.Rows[0]["totalAmount"]));
                lblNetAmount.Text = String.Format("{0:n0}", Convert.ToInt32(dtBookingInformation.Rows[0]["netAmount"]));
                txtOtherCharges.Text = dtBookingInformation.Rows[0]["otherCharges"].ToString().Replace(".00", string.Empty);
                lblExtraCharges.Text = String.Format("{0:n0}", Convert.ToInt32(dtBookingInformation.Rows[0]["extraCharges"].ToString().Replace(".00", string.Empty)));
                txtDiscount.Text = dtBookingInformation.Rows[0]["discount"].ToString().Replace(".00", string.Empty);
                lblBalance.Text = String.Format("{0:n0}", Convert.ToInt32(dtBookingInformation.Rows[0]["invoiceBalance"].ToString().Replace(".00", string.Empty)));
                lblNetPayable.Text = String.Format("{0:n0}", Convert.ToInt32(dtBookingInformation.Rows[0]["totalPayable"].ToString().Replace(".00", string.Empty)));
                lblTotalReceived.Text = String.Format("{0:n0}", Convert.ToInt32(dtBookingInformation.Rows[0]["totalReceived"]));
                lblPaymentStatus.Text = dtBookingInformation.Rows[0]["invoiceStatus"].ToString();
                txtDiscountPersonName.Text = dtBookingInformation.Rows[0]["discountPersonName"].ToString();
                txtSalesTaxRate.Text = dtBookingInformation.Rows[0]["salesTaxPercent"].ToString();
                txtSalesTaxAmount.Text = String.Format("{0:n0}", Convert.ToInt32(dtBookingInformation.Rows[0]["salesTaxAmount"]));
                txtRefund.Text = String.Format("{0:n0}", Convert.ToInt32(dtBookingInformation.Rows[0]["refund"]));

                txtAdvance.Focus();

                // Index 0 selects the first payment mode, Cash. This raises
                // cmbPaymentMode_SelectedIndexChanged, which hides the cheque fields.
                cmbPaymentMode.SelectedIndex = 0;

                // DisableForm runs again here even though the checkbox handler may already have
                // disabled the panels. Either way, a frozen booking opens read-only.
                if (chkIsFreezed.Checked)
                {
                    DisableForm();
                }

                //Check for cancel booking
                if (dtBookingInformation.Rows[0]["bookingStatusID"].ToString().Equals("3"))
                {
                    // For status "3", the status list is copied from the bound DataView into a new
                    // table so that a row can be removed without touching the original lookup.
                    DataTable dtBookingstatus = ((DataView)cmbBookingStatus.DataSource).ToTable();

                    cmbBookingStatus.DataSource = null;
                    // Drops the first status row. The DataSource is set to null first, then
                    // rebound, and DisplayMember and ValueMember are set again because rebinding
                    // resets them.
                    dtBookingstatus.Rows.RemoveAt(0);
                    cmbBookingStatus.DataSource = dtBookingstatus.DefaultView;
                    cmbBookingStatus.DisplayMember = "Name";
                    cmbBookingStatus.ValueMember = "bookingStatusID";

                    cmbBookingStatus.SelectedValue = dtBookingInformation.Rows[0]["bookingStatusID"].ToString();

                    // Hides the cancel panel and restores BackColor. The reselection just above
                    // may have opened that panel through the status handler.
                    CloseCancelBookingPopup();

                    // Unlike DisableForm, this also disables the freeze checkbox, so a booking
                    // with status "3" cannot be unfrozen from this form.
                    pnlBookingInformation.Enabled = false;
                    pnlCustomerInformation.Enabled = false;
                    pnlInvoiceInformation.Enabled = false;
                    pnlInvoiceDetails.Enabled = false;
                    pnlValueAddedServices.Enabled = false;
                    chkIsFreezed.Enabled = false;

                    cmbReceivedEmployeeList.SelectedValue = dtBookingInformation.Rows[0]["eID"].ToString();

                }

                // Runs after every enable and disable step above, so role limits always have the
                // final say.
                SetPermission();

                txtAdvance.Focus();


            }
            catch (Exception ex)
            {
                // The ErrorPage replaces this form, so a failed load never shows a half-filled
                // screen.
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }
        }


        /// <summary>
        /// Only cleans the guest count. The guest count takes no part in the totals, so
        /// InvoiceCaluculator is not called.
        /// </summary>
        private void txtNoOfguest_TextChanged(object sender, EventArgs e)
        {
            Helper.CheckAndSetAmount(ref txtNoOfguest);
        }

        /// <summary>
        /// Wired to KeyUp in the designer despite its name. It fires on user typing only, then
        /// recalculates every derived figure.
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
        /// <summary>
        /// The rate goes through the float variant, so values such as 17.5 are kept. The other
        /// money fields use the integer variant.
        /// </summary>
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
        /// Column 2 is quantity, column 3 is unit price (TotalPrice) and column 4 is the row total
        /// (amount). Only edits to quantity in real rows trigger a recalculation.
        /// </summary>
        private void dgvValueAddedServices_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //Caculate total charges for value added services
                if (e.ColumnIndex == 2 && e.RowIndex >= 0)
                {
                    //Validate quantity.
                    string pattern = @"^-?[0-9]\d*(\.\d+)?$";
                    // The pattern accepts an optional minus sign, digits and an optional decimal
                    // part. Anything else, including an empty string, is reset to "0".
                    string input = dgvValueAddedServices.Rows[e.RowIndex].Cells[2].Value.ToString();
                    if (!Regex.Match(input, pattern).Success)
                    {
                        // Writing a cell value inside this handler raises the handler again. The
                        // second pass sees an already normalised integer, so it writes nothing.
                        dgvValueAddedServices.Rows[e.RowIndex].Cells[2].Value = "0";
                    }
                    // Rewrites the cell with its integer text only when the two differ, for
                    // example "007" becomes "7". The write raises this handler once more, and that
                    // second pass finds nothing to change.
                    string normalised = Convert.ToInt32(dgvValueAddedServices.Rows[e.RowIndex].Cells[2].Value).ToString();
                    if (normalised != dgvValueAddedServices.Rows[e.RowIndex].Cells[2].Value.ToString())
                        dgvValueAddedServices.Rows[e.RowIndex].Cells[2].Value = normalised;

                    // Row total equals quantity times unit price, for example 3 × 1500 = 4500,
                    // stored as "4,500".
                    int quantity = Convert.ToInt32(dgvValueAddedServices.Rows[e.RowIndex].Cells[2].Value) * Convert.ToInt32(dgvValueAddedServices.Rows[e.RowIndex].Cells[3].Value);
                    dgvValueAddedServices.Rows[e.RowIndex].Cells[4].Value = String.Format("{0:n0}", quantity);

                    Int32 result = 0;
                    // RefreshEdit pushes the current cell value into the display before the loop
                    // reads every row's total.
                    dgvValueAddedServices.RefreshEdit();
                    foreach (DataGridViewRow dr in dgvValueAddedServices.Rows)
                    {
                        // Sums column 4 across all rows, stripping commas and treating null as 0.
                        // For example, "4,500" plus "2,000" gives extra charges of 6,500.
                        result += Convert.ToInt32(dr.Cells[4].Value == null ? "0" : dr.Cells[4].Value.ToString().Replace(",", string.Empty));
                    }
                    lblExtraCharges.Text = String.Format("{0:n0}", result);
                    InvoiceCaluculator();
                }
            }
            catch (Exception ex)
            {
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }
        }

        /// <summary>
        /// Recomputes every derived figure from the current inputs. Unparsable text counts as 0
        /// because of TryParse. It writes results only to labels and the read-only tax box, so it
        /// can be called repeatedly without side effects on the inputs.
        /// </summary>
        private void InvoiceCaluculator()
        {
            int totalAmount = 0;
            int paymentReceived = 0;
            int.TryParse(txtRent.Text, out int rent);
            int.TryParse(txtDecChar.Text, out int decChar);
            decimal.TryParse(txtSalesTaxRate.Text, out decimal salesTaxRate);
            int.TryParse(txtAdvance.Text, out int advance);
            int.TryParse(txtDiscount.Text, out int discount);
            int.TryParse(txtOtherCharges.Text, out int otherCharges);
            int.TryParse(lblExtraCharges.Text.Replace(",", string.Empty), out int extraCharges);


            // With no payment grid bound, the last shown total received is reused. Otherwise the
            // receivedAmount values are summed from the underlying rows, not from the
            // comma-formatted cells.
            if (dgvInvoiceDetail.DataSource == null)
            {
                int.TryParse(lblTotalReceived.Text.Replace(",",string.Empty), out paymentReceived);
            }
            else
            {
                foreach (DataRow dr in ((DataView)dgvInvoiceDetail.DataSource).ToTable().Rows)
                {
                    paymentReceived += Convert.ToInt32(dr["receivedAmount"].ToString());
                }
            }


            // Example: rent 100,000 plus decoration 20,000 gives a total of 120,000. At 5% tax
            // that adds 6,000, and with other charges of 3,000 and extra charges of 1,000 the net
            // is 130,000. A discount of 10,000 brings net payable to 120,000.
            totalAmount = rent + decChar;
            // The tax is cast to int when it is used, so fractions are dropped. For example, 2.5%
            // of 1,001 is 25.025, which becomes 25.
            decimal salesTaxAmount = totalAmount * (salesTaxRate / 100);
            int netAmount = totalAmount + (int)salesTaxAmount + otherCharges + extraCharges;
            int netPayable = netAmount - discount;
            // Using the example above with advance 5,000 and 50,000 already received: 130,000 −
            // (5,000 + 10,000 + 50,000) = 65,000, so the status becomes PENDING.
            int balance = netAmount - (advance + discount + paymentReceived);

            // Zero, positive and negative balances each set their own status text and colour. The
            // status text is later sent to the server as part of SubmitBooking.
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
            lblTotalReceived.Text = String.Format("{0:n0}", paymentReceived);
            lblTotalAmount.Text = String.Format("{0:n0}", totalAmount);
            lblNetAmount.Text = String.Format("{0:n0}", netAmount);
            txtSalesTaxAmount.Text = String.Format("{0:n0}", (int)salesTaxAmount);
            lblBalance.Text = String.Format("{0:n0}", balance);
            lblNetPayable.Text = String.Format("{0:n0}", netPayable);


        }
        /// <summary>
        /// Column 2 is the receivedAmount link column. Its value is shown with separators, for
        /// example 25000 as "25,000". The underlying data stays unformatted, which
        /// InvoiceCaluculator relies on.
        /// </summary>
        private void dgvInvoiceDetail_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 2 && e.RowIndex != dgvInvoiceDetail.NewRowIndex)
            {
                int data = int.Parse(e.Value.ToString());
                e.Value = String.Format("{0:n0}", data);
            }
        }

        /// <summary>
        /// Clicking an amount link opens the edit-payment popup for that row. The rest of the form
        /// is disabled until the popup is closed.
        /// </summary>
        private void dgvInvoiceDetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 2 && e.RowIndex >= 0)
                {
                    // OpenInvoiceDetailPopup clears the popup fields and rebinds its employee
                    // list. The server values must therefore be filled in after it runs, or they
                    // would be wiped.
                    DisableForm();
                    OpenInvoiceDetailPopup();

                    int invoiceDetailId = Convert.ToInt32(dgvInvoiceDetail.Rows[e.RowIndex].Cells["invoiceDetailId"].Value);

                    PnlInvoiceDetailSno.Text = invoiceDetailId.ToString();
                    RequestSettings.request = new object[] { invoiceDetailId };



                    // The response array holds a status at index 0 ("1" means success), a message
                    // at index 1 and a DataSet at index 2. Only the first row of table 0 is read.
                    RequestSettings.response = Helper.Manager("tblInvoiceDetail", ActionType.Get, RequestSettings.request, RequestType.Transaction);
                    var dataset = (DataSet)RequestSettings.response[2];

                    if (dataset != null)
                    {
                        PnlInvoiceDetaillblBookingId.Text = dataset.Tables[0].Rows[0]["bookingID"].ToString();
                        PnlInvoiceDetaillawn.Text = dataset.Tables[0].Rows[0]["portion"].ToString();
                        PnlInvoiceDetailFunctionDate.Text = dataset.Tables[0].Rows[0]["functionDate"].ToString();
                        PnlInvoiceDetailtxtAmount.Text = dataset.Tables[0].Rows[0]["receivedAmount"].ToString();
                        PnlInvoiceDetailcmbEmployeeList.SelectedValue = dataset.Tables[0].Rows[0]["eID"].ToString();
                        PnlInvoiceDetailReceivedDateTime.Text = dataset.Tables[0].Rows[0]["receivedDate"].ToString();
                        lblInvoiceNumber.Text = dataset.Tables[0].Rows[0]["invoiceID"].ToString();

                        dataset.Dispose();
                        dataset = null;
                    }



                }

            }
            catch (Exception ex)
            {
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }


        }

        /// <summary>
        /// Leaves the freeze checkbox and the Update button active, so a frozen form can still be
        /// unfrozen.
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
        /// Turns every panel back on, then reapplies the role limits that this blanket enable would
        /// otherwise undo.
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
        /// Restores the background saved by OpenInvoiceDetailPopup. It does not re-enable the form;
        /// pnlEditPaymentslblClose_Click does that.
        /// </summary>
        private void CloseInvoiceDetailPopup()
        {
            pnlEditPayments.Visible = false;
            BackColor = m_DefaultColor;
        }

        private void OpenInvoiceDetailPopup()
        {
            try
            {
                m_DefaultColor = BackColor;
                this.BackColor = Color.WhiteSmoke;
                // The designer places this panel beyond the form's 1350-pixel client width. Moving
                // it to (200,150) is what brings it into view.
                pnlEditPayments.Location = new Point(200, 150);
                pnlEditPayments.Visible = true;


                RequestSettings.request = new object[]
                {
                    null,
                    ApplicationSettings.lawnId,
                    null,
                    null,
                    true,
                    true
                };
                
                PnlInvoiceDetailcmbEmployeeList.DataSource = null;
                Binder.BindCombo("tblEmployee", ActionType.Get, RequestSettings.request, ref PnlInvoiceDetailcmbEmployeeList, "Name", "eID");



                // Resets every field to a blank or "0" state so that values from a previously
                // edited payment cannot linger.
                PnlInvoiceDetailSno.Text = string.Empty;
                PnlInvoiceDetaillblBookingId.Text = string.Empty;
                PnlInvoiceDetaillawn.Text = string.Empty;
                PnlInvoiceDetailFunctionDate.Text = string.Empty;
                PnlInvoiceDetailtxtAmount.Text = "0";
                PnlInvoiceDetailReceivedDateTime.Text = DateTime.Now.ToLongDateString();

            }
            catch (Exception ex)
            {
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }
        }

        /// <summary>
        /// Closing the popup also re-enables the form, which reverses the DisableForm call made
        /// when it opened.
        /// </summary>
        private void pnlEditPaymentslblClose_Click(object sender, EventArgs e)
        {
            CloseInvoiceDetailPopup();
            EnableForm();
        }

        private void PnlInvoiceDetailtxtAmount_TextChanged(object sender, EventArgs e)
        {
            Helper.CheckAndSetAmount(ref PnlInvoiceDetailtxtAmount);
        }

        /// <summary>
        /// Sends the edited payment as a six-element positional array: the detail id, the invoice
        /// number, the employee, the received date, the amount and a timestamp.
        /// </summary>
        private void btnInvoiceDetail_Click(object sender, EventArgs e)
        {
            try
            {
                //Validation
                if (PnlInvoiceDetailcmbEmployeeList.SelectedValue == null || PnlInvoiceDetailcmbEmployeeList.SelectedValue.ToString() == "0")
                {
                    MessageBox.Show("Kindly select Manager from the list", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    PnlInvoiceDetailcmbEmployeeList.Focus();
                    return;
                }

                RequestSettings.request = new object[]
                {
                    PnlInvoiceDetailSno.Text,
                    lblInvoiceNumber.Text,
                    PnlInvoiceDetailcmbEmployeeList.SelectedValue,
                    PnlInvoiceDetailReceivedDateTime.Text,
                    PnlInvoiceDetailtxtAmount.Text,
                    Helper.GetDateTime()
                };

                RequestSettings.response = Helper.Manager("tblInvoiceDetail", ActionType.Update, RequestSettings.request, RequestType.Transaction);

                // The payment grid is rebound from the response before its status is checked, so
                // the grid shows what the server returned even on a warning.
                dgvInvoiceDetail.DataSource = ((DataSet)RequestSettings.response[2]).Tables[0].DefaultView;

                if (RequestSettings.response[0].ToString().Equals("1"))
                {
                    MessageBox.Show(RequestSettings.response[1].ToString(), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Make invoice detail amount zero BEGIN
                    txtAdvance.Text = "0";
                    // Setting txtAdvance in code does not fire its KeyUp handler. SubmitBooking
                    // calls InvoiceCaluculator itself, so the totals are rebuilt from the updated
                    // grid with no new payment added.
                    SubmitBooking();
                    // Make invoice detail amount zero END
                }
                else
                {
                    MessageBox.Show(RequestSettings.response[1].ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

            }
            catch (Exception ex)
            {
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }
        }

        /// <summary>
        /// Compares the lowercased display text, so the status names themselves, not their ids,
        /// decide which popup opens.
        /// </summary>
        private void cmbBookingStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbBookingStatus.Text.ToLower().Equals("transfer"))
            {
                OpenTransferBookingPopup();
            }
            else if (cmbBookingStatus.Text.ToLower().Equals("cancel"))
            {
                OpenCancelBookingPopup();
            }
        }

        /// <summary>
        /// Resets the transfer labels to empty. ValidateTransferBookingInputs uses these empty
        /// labels to detect that no free date has been picked yet.
        /// </summary>
        private void OpenTransferBookingPopup()
        {
            try
            {
                m_DefaultColor = this.BackColor;
                this.BackColor = Color.WhiteSmoke;
                pnlTransfer.Location = new Point(200, 50);
                pnlTransfer.Visible = true;
                pnlTransferlblTransferFrom.Text = string.Empty;
                pnlTransferlblTransferingTo.Text = string.Empty;
                pnlTransferlblToDay.Text = string.Empty;
                pnlTransferlblLawn.Text = string.Empty;
                pnlTransfertxtReason.Text = string.Empty;
                pnlTransferDateTime.Text = DateTime.Now.ToLongDateString();
                pnlTransfercmbLawn.SelectedIndex = 0;
                // Setting index 0 and then the index of the current portion raises
                // pnlTransfercmbLawn_SelectedIndexChanged whenever the index changes. If the
                // portion text is not found, FindString returns -1 and the lawn text becomes
                // empty.
                pnlTransfercmbLawn.SelectedIndex = pnlTransfercmbLawn.FindString(lblPortion.Text);
                // Loads the calendar explicitly, because assigning an index that is already
                // selected raises no change event.
                LoadTransferBookingCalender(pnlTransfercmbLawn.Text);
            }
            catch (Exception ex)
            {
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }
        }

        /// <summary>
        /// Resets the calendar to the current month and clears earlier marks. It then marks each
        /// booked date for the given portion in orange. Marks are added, not replaced, so the
        /// clearing must come first.
        /// </summary>
        private void LoadTransferBookingCalender(string Portion)
        {
            ClnA.SelectedDates.Clear();
            ClnA.ClearSelection();
            ClnA.Dates.Clear();
            ClnA.ActiveMonth.Month = DateTime.Now.Month;
            ClnA.ActiveMonth.Year = DateTime.Now.Year;
            // The upper limit moves with ApplicationSettings.NumberOfYears, while the lower limit
            // is fixed.
            ClnA.MaxDate = DateTime.Now.AddYears(ApplicationSettings.NumberOfYears);
            ClnA.MinDate = new DateTime(2003, 1, 1);

            RequestSettings.request = new object[]
            {
                Portion,
                ApplicationSettings.lawnId,
                BookingStatus.Booked
            };
            RequestSettings.response = Helper.Manager("tblBookingDates", ActionType.Get, RequestSettings.request, RequestType.Transaction);
            if (RequestSettings.response[0].ToString().Equals("1"))
            {
                if (((DataSet)RequestSettings.response[2]).Tables.Count > 0)
                {
                    DataTable tblBookingDates = ((DataSet)RequestSettings.response[2]).Tables[0];

                    DateItem[] dateArr = new DateItem[tblBookingDates.Rows.Count];
                    dateArr.Initialize();
                    for (int i = 0; i < tblBookingDates.Rows.Count; i++)
                    {
                        dateArr[i] = new DateItem();
                        // Each date text is split on '/', and pieces 2, 0 and 1 become year, month
                        // and day. The data is therefore expected in month/day/year order.
                        string[] fdt = tblBookingDates.Rows[i][0].ToString().Split('/');
                        dateArr[i].Date = new DateTime(Convert.ToInt32(fdt[2]), Convert.ToInt32(fdt[0]), Convert.ToInt32(fdt[1]));
                        dateArr[i].BackColor1 = Color.Orange;
                        dateArr[i].BackColor2 = Color.Orange;
                    }
                    if (dateArr.Length > 0)
                    {
                        // AddDateInfo is skipped for an empty result, so a portion with no
                        // bookings shows a plain calendar.
                        ClnA.AddDateInfo(dateArr);
                    }

                    tblBookingDates.Dispose();
                }
            }
            else
            {
                // On a failed lookup the warning is shown and the calendar stays cleared, with no
                // dates marked.
                MessageBox.Show(RequestSettings.response[1].ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }


        private void CloseTransferBookingPopup()
        {
            pnlTransfer.Visible = false;
            BackColor = m_DefaultColor;

            // Resetting the status to the first entry raises the status handler again. A popup
            // opens only if that entry's text is transfer or cancel.
            cmbBookingStatus.SelectedIndex = 0;
        }

        /// <summary>
        /// The booking id, lawn and function date are copied from the main form's labels.
        /// CancelBooking later parses the function date back from this label.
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
        /// Only hides the panel and restores BackColor. Callers decide whether to reset the status
        /// combo.
        /// </summary>
        private void CloseCancelBookingPopup()
        {
            pnlCancel.Visible = false;
            BackColor = m_DefaultColor;
        }

        /// <summary>
        /// The X button also puts the status back to the first entry, so the cancel choice does not
        /// stay selected.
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
        /// Each lawn choice reloads the calendar with that portion's booked dates.
        /// </summary>
        private void pnlTransfercmbLawn_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadTransferBookingCalender(pnlTransfercmbLawn.Text);
        }

        /// <summary>
        /// The booked dates are fetched again on every click, not read from the calendar marks. The
        /// clicked day is compared as a short date string against each booked date.
        /// </summary>
        private void ClnA_DayClick(object sender, DayClickEventArgs e)
        {
            try
            {
                DateTime dtClickedDate = Convert.ToDateTime(e.Date);
                string strClickedDate = dtClickedDate.ToShortDateString();
                bool isNotBooked = true;

                RequestSettings.request = new object[]
                {
                    pnlTransfercmbLawn.Text,
                    ApplicationSettings.lawnId,
                    BookingStatus.Booked
                };
                RequestSettings.response = Helper.Manager("tblBookingDates", ActionType.Get, RequestSettings.request, RequestType.Transaction);
                if (RequestSettings.response[0].ToString().Equals("1"))
                {
                    if (((DataSet)RequestSettings.response[2]).Tables.Count > 0)
                    {
                        DataTable tblBookingDates = ((DataSet)RequestSettings.response[2]).Tables[0];

                        for (int i = 0; i < tblBookingDates.Rows.Count; i++)
                        {
                            string strBookedDate = Convert.ToDateTime(tblBookingDates.Rows[i][0].ToString()).ToShortDateString();
                            if (strClickedDate == strBookedDate)
                            {
                                // A booked day clears the transfer labels. That leaves
                                // ValidateTransferBookingInputs to reject the transfer until a
                                // free day is clicked.
                                isNotBooked = false;

                                pnlTransferlblTransferFrom.Text = string.Empty;
                                pnlTransferlblTransferingTo.Text = string.Empty;
                                pnlTransferlblToDay.Text = string.Empty;
                                pnlTransferlblLawn.Text = string.Empty;
                                pnlTransferDateTime.Text = DateTime.Now.ToLongDateString();
                                break;
                            }
                        }

                        tblBookingDates.Dispose();
                        tblBookingDates = null;
                    }
                }
                if (isNotBooked)
                {
                    // For a free day, the source and target dates are shown in dd-MMMM-yyyy form.
                    // TransferBooking parses these texts back with Convert.ToDateTime.
                    pnlTransferlblTransferFrom.Text = Convert.ToDateTime(lblFunctionDate.Text).ToString("dd-MMMM-yyyy");
                    pnlTransferlblTransferingTo.Text = Convert.ToDateTime(strClickedDate).ToString("dd-MMMM-yyyy");
                    pnlTransferlblToDay.Text = Convert.ToDateTime(strClickedDate).DayOfWeek.ToString();
                    pnlTransferlblLawn.Text = pnlTransfercmbLawn.Text;
                    pnlTransferDateTime.Text = DateTime.Now.ToLongDateString();

                }

            }
            catch
            {
                // Any failure in the lookup or parsing is swallowed here and reported only as a
                // generic message.
                MessageBox.Show("Please Click showly");
            }
        }

        /// <summary>
        /// The transfer is sent only after the reason, both date labels, the day label and a
        /// receiving employee are all present.
        /// </summary>
        private void btnTransferBooking_Click(object sender, EventArgs e)
        {
            if (ValidateTransferBookingInputs())
            {
                TransferBooking();
            }
        }

        private void TransferBooking()
        {
            try
            {
                // Eight positional fields are sent: the lawn id, the internal booking id, the
                // employee, the target lawn, the source and target dates, the reason and a
                // timestamp.
                RequestSettings.request = new object[]
                {
                    ApplicationSettings.lawnId,
                    Convert.ToInt32(lblSysBookingID.Text),
                    cmbReceivedEmployeeList.SelectedValue.ToString(),
                    pnlTransfercmbLawn.Text,
                    Convert.ToDateTime(pnlTransferlblTransferFrom.Text).ToString(),
                    Convert.ToDateTime(pnlTransferlblTransferingTo.Text).ToString(),
                    pnlTransfertxtReason.Text,
                    Helper.GetDateTime()
                };
                RequestSettings.response = Helper.Manager("tblTransfer", ActionType.Add, RequestSettings.request, RequestType.Transaction);
                if (RequestSettings.response[0].ToString().Equals("1"))
                {
                    MessageBox.Show(RequestSettings.response[1].ToString(), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // On success this form is replaced by Home, so the transferred booking is not
                    // shown in its old state.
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

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (ValidateCancelBooking())
            {
                CancelBooking();
            }
        }
        /// <summary>
        /// Mirrors TransferBooking, sending the cancellation date and reason instead of a target
        /// date. On success it also navigates to Home.
        /// </summary>
        private void CancelBooking()
        {
            try
            {
                RequestSettings.request = new object[]
                {
                    ApplicationSettings.lawnId,
                    Convert.ToInt32(lblSysBookingID.Text),
                    cmbReceivedEmployeeList.SelectedValue.ToString(),
                    pnlCancellblLawn.Text,
                    Convert.ToDateTime(pnlCancellblFunctionDate.Text).ToString(),
                    Convert.ToDateTime(dtpnlCancel.Text).ToString(),
                    pnlCanceltxtReason.Text,
                    Helper.GetDateTime()
                };
                RequestSettings.response = Helper.Manager("tblCancel", ActionType.Add, RequestSettings.request, RequestType.Transaction);
                if (RequestSettings.response[0].ToString().Equals("1"))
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

        /// <summary>
        /// Runs ValidateForm first. An advance of zero needs an explicit Yes before saving, and any
        /// other amount saves directly.
        /// </summary>
        private void btnUpdateBooking_Click(object sender, EventArgs e)
        {
            if (ValidateForm())
            {
                try
                {
                    //Confirmation if paymant is not received during booking
                    if (Convert.ToInt32(txtAdvance.Text) == 0)
                    {
                        DialogResult result = MessageBox.Show("Are you sure you have not received any payment?", "Confirm Payment!",
                            MessageBoxButtons.YesNo);
                        if (result == DialogResult.Yes)
                        {
                            SubmitBooking();
                        }
                        else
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
        /// Saves the whole booking. The totals are recalculated first so that the labels sent match
        /// the inputs exactly, even if the last edit raised no KeyUp.
        /// </summary>
        private void SubmitBooking()
        {

            InvoiceCaluculator();


            // This 41-element array is positional, and the server reads each slot by index.
            // Reordering or inserting an element shifts every later field. Empty instructions are
            // sent as null, and each formatted label has its commas stripped before parsing.
            RequestSettings.request = new object[]
                {
                            ApplicationSettings.lawnId,//0
                            lblSysBookingID.Text,
                            cmbReceivedEmployeeList.SelectedValue?.ToString(),
                            lblCID.Text,
                            lblBookingId.Text,
                            lblBookingId.Text,
                            Convert.ToInt32(txtNoOfguest.Text.Replace(",", string.Empty)),
                            lblPortion.Text,
                            Convert.ToDateTime(dtBookingDate.Text).ToString(),//8
                            lblFunctionDate.Text,
                            txtCeremony.Text,
                            txtInstructions.Text.Length > 0 ? txtInstructions.Text : null,
                            cmbBookingStatus.SelectedValue.ToString(),
                            Helper.GetDateTime(),

                            txtCustomerName.Text,
                            txtAddress.Text,
                            txtphone.Text,
                            txtCell.Text,
                            txtCnic.Text,
                            txtNTN.Text,

                            Convert.ToInt32(txtRent.Text.Replace(",", string.Empty)),
                            Convert.ToInt32(txtDecChar.Text.Replace(",", string.Empty)),//21
                            Convert.ToInt32(lblTotalAmount.Text.Replace(",", string.Empty)),
                            Convert.ToDouble(txtSalesTaxRate.Text.Replace(",", string.Empty)),
                            Convert.ToInt32(txtSalesTaxAmount.Text.Replace(",", string.Empty)),
                            Convert.ToInt32(lblNetAmount.Text.Replace(",", string.Empty)),
                            Convert.ToInt32(txtDiscount.Text.Replace(",", string.Empty)),
                            Convert.ToInt32(txtOtherCharges.Text.Replace(",", string.Empty)),
                            Convert.ToInt32(lblExtraCharges.Text.Replace(",", string.Empty)),
                            Convert.ToInt32(lblNetPayable.Text.Replace(",", string.Empty)),
                            Convert.ToInt32(lblBalance.Text.Replace(",", string.Empty)),
                            lblPaymentStatus.Text,
                            txtDiscountPersonName.Text,

                            Convert.ToInt32(txtAdvance.Text.Replace(",", string.Empty)),
                            Convert.ToDateTime(dtReceiving.Text).ToString(),//34
                            "Part payment",
                            cmbPaymentMode.Text,
                            txtNotes.Text,
                            chkIsFreezed.Checked,
                            true,
                            Convert.ToInt32(lblTotalReceived.Text.Replace(",",string.Empty))
                };

            // The booking update must succeed before the services are saved and the booking is
            // fetched again. A warning stops the whole chain.
            RequestSettings.response = Helper.Manager("tblBooking", ActionType.Update, RequestSettings.request, RequestType.Transaction);
            if (RequestSettings.response[0].ToString().Equals("1"))
            {
                MessageBox.Show(RequestSettings.response[1].ToString(), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

                try
                {
                    // Saves the services grid only after the booking row has been stored.
                    SubmitValueAddedServices();

                    RequestSettings.request = new object[]
                   {
                        ApplicationSettings.lawnId,
                        Convert.ToInt32(lblSysBookingID.Text),
                        Convert.ToDateTime(lblFunctionDate.Text),
                        lblPortion.Text,
                        null
                   };

                    // Fetches the booking again by lawn, id, function date and portion. If
                    // isNewForm is set, a fresh form is opened from that data so the screen shows
                    // what the server stored.
                    RequestSettings.response = Helper.Manager("tblBooking", ActionType.Get, RequestSettings.request, RequestType.Transaction);

                    var dataset = (DataSet)RequestSettings.response[2];

                    //NEW FORM Redirection
                    if (Convert.ToBoolean(dataset.Tables[0].Rows[0]["isNewForm"]))
                    {
                        CommonHelper.OpenForm(this, new ViewBookingInformation(dataset));
                    }

                    dataset.Dispose();
                    dataset = null;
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
        /// Does nothing when no services grid is bound. Otherwise it deletes every saved service
        /// for this booking and re-adds the grid rows one by one. Because of this delete-then-add
        /// order, a row edited twice is never stored twice.
        /// </summary>
        private void SubmitValueAddedServices()
        {
            if (dgvValueAddedServices.DataSource != null)
            {
                //first delete all previous booked value added service
                RequestSettings.request = new object[]
                {
                    ApplicationSettings.lawnId,
                    lblSysBookingID.Text
                };

                RequestSettings.response = Helper.Manager("tblBookedValueAddedService", ActionType.Delete, RequestSettings.request, RequestType.Transaction);



                foreach (DataGridViewRow dr in dgvValueAddedServices.Rows)
                {
                    int id = Convert.ToInt32(dr.Cells[0].Value);
                    int qty = Convert.ToInt32(dr.Cells[2].Value);
                    int price = Convert.ToInt32(dr.Cells[3].Value);
                    // The row total is read from the comma-formatted column 4 text, so "4,500" is
                    // parsed as 4500.
                    int amount = Convert.ToInt32(dr.Cells[4].Value.ToString().Replace(",", string.Empty));

                    // Only rows with a positive total are stored. A quantity set to 0 therefore
                    // removes that service from the booking.
                    if (amount > 0)
                    {
                        RequestSettings.request = new object[]
                        {
                        ApplicationSettings.lawnId,
                        lblSysBookingID.Text,
                        id,
                        qty,
                        price,
                        amount
                        };

                        RequestSettings.response = Helper.Manager("tblBookedValueAddedService", ActionType.Add, RequestSettings.request, RequestType.Transaction);
                    }
                }
            }
        }

        /// <summary>
        /// Checks the fields in a fixed order. The first failure shows its message, focuses the
        /// field where it can and returns false, so only one problem is reported at a time.
        /// </summary>
        private bool ValidateForm()
        {
            if (string.IsNullOrEmpty(lblBookingId.Text) || (Convert.ToInt32(lblBookingId.Text) == 0))
            {
                MessageBox.Show("Kindly enter Booking ID", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lblBookingId.Focus();
                return false;
            }
            else if (cmbEmployeeList.SelectedValue == null || cmbEmployeeList.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Kindly select Manager from the list", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbEmployeeList.Focus();
                return false;
            }
            else if (cmbReceivedEmployeeList.SelectedValue == null || cmbReceivedEmployeeList.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Kindly select Manager from the list", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbReceivedEmployeeList.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(lblPortion.Text))
            {
                MessageBox.Show("Kindly select Function portion", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lblPortion.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(lblFunctionDate.Text))
            {
                MessageBox.Show("Kindly select Function date", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lblFunctionDate.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(lblFunctionDay.Text))
            {
                MessageBox.Show("Kindly select Function day", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lblFunctionDay.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(txtNoOfguest.Text) || (Convert.ToInt32(txtNoOfguest.Text) == 0))
            {
                MessageBox.Show("Kindly enter No. of guests", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtNoOfguest.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(txtCeremony.Text))
            {
                MessageBox.Show("Kindly enter Ceremony", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCeremony.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(txtCustomerName.Text))
            {
                MessageBox.Show("Kindly enter Customer name", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCustomerName.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(txtCell.Text))
            {
                MessageBox.Show("Kindly enter Cell number", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCell.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(txtAddress.Text))
            {
                MessageBox.Show("Kindly enter Address", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtAddress.Focus();
                return false;
            }
            else if (Convert.ToInt32(lblBalance.Text.Replace(",", string.Empty)) < 0)
            {
                // A negative balance blocks saving. For example, a net of 100,000 with 105,000
                // received gives −5,000, which is rejected.
                MessageBox.Show("You have received access payment, kindly specify amount", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// A reason of whitespace only counts as empty. A received-by value of "0" counts as no
        /// employee selected.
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
            else
            {
                return true;
            }
        }

        /// <summary>
        /// The three label checks all rely on ClnA_DayClick filling them only for free dates, so
        /// they stand in for a valid calendar pick.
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
                MessageBox.Show("Kindly select free slot from calender to transfer booking", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else if (string.IsNullOrEmpty(pnlTransferlblTransferingTo.Text.Trim()))
            {
                MessageBox.Show("Kindly select free slot from calender to transfer booking", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else if (string.IsNullOrEmpty(pnlTransferlblToDay.Text.Trim()))
            {
                MessageBox.Show("Kindly select free slot from calender to transfer booking", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }


            else if (cmbReceivedEmployeeList.SelectedValue == null || cmbReceivedEmployeeList.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Kindly select manager from the list", "Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbReceivedEmployeeList.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// The cheque label and notes box are shown only for the cheque mode. SubmitBooking still
        /// sends txtNotes.Text even while the box is hidden.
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
        /// Unfreezing re-enables the panels and the status combo.
        /// </summary>
        private void chkIsFreezed_CheckedChanged(object sender, EventArgs e)
        {
            // Freezing calls DisableForm, which leaves this checkbox itself enabled, so the form
            // can always be unfrozen from here.
            if (chkIsFreezed.Checked)
            {
                DisableForm();
            }
            else
            {
                EnableForm();
            }
        }
    }
}
