/*
 * Checks the booking view screens once a booking exists: updating charges and payments, editing a
 * payment, transferring, cancelling, the older view used for bookings saved by the old form, and
 * correcting an order number. Bookings are made through BookingTests.Book, so each starts at rent
 * 100,000 with 20,000 received. Search is the path used to reopen a booking by customer name or
 * number. Totals on screen are compared as formatted text with thousands separators, and database
 * values are read back to confirm what each click wrote.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EMSBL;
using Pabo.Calendar;
using Xunit;

namespace EMS.Tests
{
    public class BookingViewTests
    {
        /// <summary>A booking of 100,000 with 20,000 received, open in its view.</summary>
        private static ViewBookingInformation BookAndView(MDI mdi, int number = 101, int days = 10)
        {
            // The cast only holds when Book's save succeeded, because only then is the new
            // booking's view the active child.
            BookingTests.Book(mdi, number, DateTime.Today.AddDays(days));
            return (ViewBookingInformation)Ui.Child(mdi);
        }

        private static string Text(Form form, string field)
        {
            // Reads the Text of any control, label or box alike, by its field name.
            return Ui.Field<Control>(form, field).Text;
        }

        [Fact]
        public void UpdateSavesServicesAndANewPaymentAndReopensWithTheNewTotals()
        {
            Db.SignIn(role: 2);
            // One value-added service priced at 1,000 gives the view's service grid a first row.
            Db.Insert("INSERT INTO tblValueAddedService (lawnID, name, totalPrice) VALUES (@0, 'Lights', 1000)", ApplicationSettings.lawnId);
            MDI mdi = Ui.OpenMdi();
            ViewBookingInformation view = BookAndView(mdi);
            // Column 2 of the first service row is its quantity: 3 × 1,000 makes the 3,000 extra
            // charge checked below.
            Ui.Field<DataGridView>(view, "dgvValueAddedServices").Rows[0].Cells[2].Value = "3";
            Ui.Type(view, "txtAdvance", "30000");

            // A successful update replaces the view with a new one rather than refreshing it,
            // hence NotSame.
            Ui.Answer(() => Ui.Click(view, "btnUpdateBooking"));

            var reopened = Assert.IsType<ViewBookingInformation>(Ui.Child(mdi));
            Assert.NotSame(view, reopened);
            // Received is 20,000 + 30,000 = 50,000, and the balance is 100,000 + 3,000 - 50,000 =
            // 53,000, so the status is still PENDING.
            Assert.Equal("3,000", Text(reopened, "lblExtraCharges"));
            Assert.Equal("50,000", Text(reopened, "lblTotalReceived"));
            Assert.Equal("53,000", Text(reopened, "lblBalance"));
            Assert.Equal("PENDING", Text(reopened, "lblPaymentStatus"));
            Assert.Equal(3000, Convert.ToInt32(Db.Scalar("SELECT amount FROM tblBookedValueAddedService WHERE quantity = 3")));
            // The new payment row is labelled Part payment and carries the signed-in employee.
            Assert.Equal("Part payment", Db.Scalar("SELECT description FROM tblInvoiceDetail WHERE receivedAmount = 30000"));
            Assert.Equal(ApplicationSettings.EmployeeId, Convert.ToInt32(Db.Scalar("SELECT eID FROM tblInvoiceDetail WHERE receivedAmount = 30000")));
            Ui.Close(mdi);
        }

        [Fact]
        public void UpdateRefusesANegativeBalanceAndPaidInFullIsPaid()
        {
            Db.SignIn();
            MDI mdi = Ui.OpenMdi();
            ViewBookingInformation view = BookAndView(mdi);

            // Another 90,000 would make 110,000 received against 100,000, shown as ACCESS PAID
            // before any click. The update is then refused and only the first payment row remains.
            Ui.Type(view, "txtAdvance", "90000");
            Assert.Equal("ACCESS PAID", Text(view, "lblPaymentStatus"));
            List<string> refused = Ui.Answer(() => Ui.Click(view, "btnUpdateBooking"));
            Assert.Contains(refused, m => m.Contains("You have received access payment"));
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM tblInvoiceDetail"));

            // Another 80,000 brings the amount received to exactly 100,000, so the balance is 0
            // and the status is PAID.
            Ui.Type(view, "txtAdvance", "80000");
            Ui.Answer(() => Ui.Click(view, "btnUpdateBooking"));
            Assert.Equal("PAID", Db.Scalar("SELECT invoiceStatus FROM tblBooking"));
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT invoiceBalance FROM tblBooking")));
            Ui.Close(mdi);
        }

        [Fact]
        public void EditedPaymentIsSavedAndTheBookingResavedWithoutANewPayment()
        {
            Db.SignIn();
            MDI mdi = Ui.OpenMdi();
            ViewBookingInformation view = BookAndView(mdi);
            DataGridView payments = Ui.Field<DataGridView>(view, "dgvInvoiceDetail");
            // Clicking column 2 of the first payment row fills the edit panel with that payment's
            // amount.
            Ui.Call(view, "dgvInvoiceDetail_CellContentClick", payments, new DataGridViewCellEventArgs(2, 0));
            Assert.Equal("20000", Text(view, "PnlInvoiceDetailtxtAmount"));
            // The panel's employee list is set by id, as a string, before saving.
            Ui.Field<ComboBox>(view, "PnlInvoiceDetailcmbEmployeeList").SelectedValue = ApplicationSettings.EmployeeId.ToString();
            Ui.Type(view, "PnlInvoiceDetailtxtAmount", "25000");

            Ui.Answer(() => Ui.Click(view, "btnInvoiceDetail"));

            // There is still one payment row: the edit changed 20,000 to 25,000 in place, leaving
            // 100,000 - 25,000 = 75,000.
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM tblInvoiceDetail"));
            Assert.Equal(25000, Convert.ToInt32(Db.Scalar("SELECT receivedAmount FROM tblInvoiceDetail")));
            Assert.Equal(75000, Convert.ToInt32(Db.Scalar("SELECT invoiceBalance FROM tblBooking")));
            Assert.Equal("25,000", Text(Ui.Child(mdi), "lblTotalReceived"));
            Ui.Close(mdi);
        }

        [Fact]
        public void TransferMovesTheBookingToAFreeDayAndRefusesABookedOne()
        {
            Db.SignIn(role: 2);
            MDI mdi = Ui.OpenMdi();
            // Booking 102 takes the day twenty days ahead, so 101 cannot move there.
            BookingTests.Book(mdi, 102, DateTime.Today.AddDays(20));
            ViewBookingInformation view = BookAndView(mdi);
            // Status value 2 shows the transfer panel.
            Ui.Field<ComboBox>(view, "cmbBookingStatus").SelectedValue = "2";
            Assert.True(Ui.Field<Control>(view, "pnlTransfer").Visible);

            // The booked day is refused and leaves the target label empty; the following day is
            // free.
            Ui.Call(view, "ClnA_DayClick", null, new DayClickEventArgs(DateTime.Today.AddDays(20)));
            Assert.Equal(string.Empty, Text(view, "pnlTransferlblTransferingTo"));
            Ui.Call(view, "ClnA_DayClick", null, new DayClickEventArgs(DateTime.Today.AddDays(21)));
            Ui.Type(view, "pnlTransfertxtReason", "Rain");
            List<string> messages = Ui.Answer(() => Ui.Click(view, "btnTransferBooking"));

            Assert.Contains(messages, m => m.Contains("transferred"));
            // After the transfer, the main window shows Home instead of the view.
            Assert.IsType<Home>(Ui.Child(mdi));
            Assert.Equal(DateTime.Today.AddDays(21), Convert.ToDateTime(Db.Scalar("SELECT functionDate FROM tblBooking WHERE bookingNumber = 101")));
            Assert.Equal("Rain", Db.Scalar("SELECT reason FROM tblTransfer"));
            Ui.Close(mdi);
        }

        [Fact]
        public void CancelledBookingFreesItsDayAndOpensReadOnly()
        {
            Db.SignIn(role: 2);
            MDI mdi = Ui.OpenMdi();
            ViewBookingInformation view = BookAndView(mdi);
            Ui.Field<ComboBox>(view, "cmbBookingStatus").SelectedValue = "3";
            Ui.Type(view, "pnlCanceltxtReason", "Called off");

            Ui.Answer(() => Ui.Click(view, "btnCancel"));

            Assert.IsType<Home>(Ui.Child(mdi));
            Assert.Equal(3, Convert.ToInt32(Db.Scalar("SELECT bookingStatusID FROM tblBooking")));
            Search search = Ui.Open<Search>(mdi, "searchToolStripMenuItem");
            // The lower-case name still finds the booking, and column 6 of the result holds its
            // status.
            Ui.Type(search, "txtSearch", "zain");
            Ui.Click(search, "btnSubmit");
            DataGridView found = Ui.Field<DataGridView>(search, "dgvBase");
            Assert.Equal("Cancel", found.Rows[0].Cells[6].Value);
            // Column 1 of a result row opens the booking; a cancelled booking opens with its
            // information panel disabled.
            Ui.Call(search, "dgvBase_CellContentClick", found, new DataGridViewCellEventArgs(1, 0));
            var reopened = Assert.IsType<ViewBookingInformation>(Ui.Child(mdi));
            Assert.False(Ui.Field<Control>(reopened, "pnlBookingInformation").Enabled);
            Assert.Equal("Cancel", Text(reopened, "cmbBookingStatus"));
            Ui.Close(mdi);
        }

        /// <summary>Booking 55 of the old form, five days ahead, found by Search and open in its view.</summary>
        private static ViewBookingInformationOld OldFormView(MDI mdi, int drink = 0)
        {
            int customer = Db.Insert("INSERT INTO tblCustomer (name, cell, address) VALUES ('Hina', '0300-7654321', 'Road 2')");
            // The booking is written straight to the table with isNewForm FALSE, so Search opens
            // it in the old view. drink, 0 by default, is stored as cdName.
            Db.Insert("INSERT INTO tblBooking (lawnID, eID, cID, bookingNumber, noOfGuest, `portion`, bookingDate, functionDate, ceremony, rent, totalAmount, netAmount, totalPayable, invoiceBalance, invoiceStatus, isNewForm, cdName) " +
                "VALUES (@0, @1, @2, 55, 100, 'A', NOW(), @3, 'Mehndi', 50000, 50000, 50000, 50000, 50000, 'PENDING', FALSE, @4)",
                ApplicationSettings.lawnId, ApplicationSettings.EmployeeId, customer, DateTime.Today.AddDays(5), drink);
            Search search = Ui.Open<Search>(mdi, "searchToolStripMenuItem");
            Ui.Type(search, "txtSearch", "55");
            Ui.Click(search, "btnSubmit");
            Ui.Call(search, "dgvBase_CellContentClick", Ui.Field<DataGridView>(search, "dgvBase"), new DataGridViewCellEventArgs(1, 0));
            return Assert.IsType<ViewBookingInformationOld>(Ui.Child(mdi));
        }

        [Fact]
        public void OldViewTransfersTheBookingToADayPickedOnTheCalendarNextMonth()
        {
            Db.SignIn(role: 2);
            MDI mdi = Ui.OpenMdi();
            ViewBookingInformationOld view = OldFormView(mdi);
            Ui.Field<ComboBox>(view, "cmbBookingStatus").SelectedValue = "2";
            // The clicks below go through this calendar's mouse handling rather than a direct
            // day-click call.
            var calendar = Ui.Field<Pabo.Calendar.MonthCalendar>(view, "ClnA");

            // This clicks near the calendar's top-right corner. The target below lies in next
            // month, so this click must leave next month shown.
            Ui.Call(calendar, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, calendar.Width - 5, 5, 0));
            DateTime target = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 15).AddMonths(1);
            // Day 1 sits at its weekday's cell index, so the 15th, two weeks later, is 14 cells
            // on. For example, if next month starts on a Wednesday (3), the target is cell 17.
            var cell = (System.Drawing.Rectangle)Ui.Call(calendar, "CellBounds", (int)target.AddDays(1 - target.Day).DayOfWeek + 14);
            Ui.Call(calendar, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0));
            Ui.Type(view, "pnlTransfertxtReason", "Rain");
            Ui.Answer(() => Ui.Click(view, "btnTransferBooking"));

            Assert.Equal(target, Convert.ToDateTime(Db.Scalar("SELECT functionDate FROM tblBooking")));
            Ui.Close(mdi);
        }

        [Fact]
        public void OldFormBookingOpensInTheOldViewAndSavesItsCharges()
        {
            Db.SignIn(role: 2);
            // The drink's id is kept so the test can check that the update leaves it as cdName.
            int drink = Db.Insert("INSERT INTO tblColdDrinks (name) VALUES ('Cola')");
            MDI mdi = Ui.OpenMdi();
            ViewBookingInformationOld view = OldFormView(mdi, drink);
            // Sound of 5,000 on rent of 50,000 makes the net 55,000, and receiving 10,000 leaves
            // 45,000. The booking stays an old-form one, shown in the old view.
            Ui.Type(view, "txtSound", "5000");
            Ui.Type(view, "txtAdvance", "10000");

            Ui.Answer(() => Ui.Click(view, "btnUpdateBooking"));

            Assert.Equal(5000, Convert.ToInt32(Db.Scalar("SELECT sound FROM tblBooking")));
            Assert.Equal(drink, Convert.ToInt32(Db.Scalar("SELECT cdName FROM tblBooking")));
            Assert.Equal(55000, Convert.ToInt32(Db.Scalar("SELECT netAmount FROM tblBooking")));
            Assert.Equal(45000, Convert.ToInt32(Db.Scalar("SELECT invoiceBalance FROM tblBooking")));
            Assert.False(Convert.ToBoolean(Db.Scalar("SELECT isNewForm FROM tblBooking")));
            Assert.IsType<ViewBookingInformationOld>(Ui.Child(mdi));
            Ui.Close(mdi);
        }

        [Fact]
        public void OrderNumberIsCorrectedOnlyToAFreeNumber()
        {
            Db.SignIn();
            MDI mdi = Ui.OpenMdi();
            BookingTests.Book(mdi, 101, DateTime.Today.AddDays(3));
            BookingTests.Book(mdi, 102, DateTime.Today.AddDays(4));
            // A 3,000 refund expense for booking 101 shows whether the refund follows the booking
            // to its new number.
            int refund = Db.Insert("INSERT INTO tblAccount (lawnID, name) VALUES (@0, 'Refund')", ApplicationSettings.lawnId);
            Db.Insert("INSERT INTO tblDailyExpenses (lawnID, eID, accountId, bookingID, expenseDate, description, amount) VALUES (@0, @1, @2, 101, NOW(), 'x', 3000)",
                ApplicationSettings.lawnId, ApplicationSettings.EmployeeId, refund);
            UpdateBookingNumber form = Ui.Open<UpdateBookingNumber>(mdi, "correctOrderNumberToolStripMenuItem");
            Ui.Type(form, "txtCurrentNumber", "101");

            // 102 is taken, so the label warns as soon as it is typed and a submit is refused with
            // the same text.
            Ui.Type(form, "txtNewNumber", "102");
            Assert.Equal("Booking number already exists", Text(form, "lblBookingExist"));
            Assert.Contains(Ui.Answer(() => Ui.Click(form, "btnSubmit")), m => m.Contains("Booking number already exists"));
            Ui.Type(form, "txtNewNumber", "105");
            Assert.Contains(Ui.Answer(() => Ui.Click(form, "btnSubmit")), m => m.Contains("Order number updated"));

            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM tblBooking WHERE bookingNumber = 105"));
            Search search = Ui.Open<Search>(mdi, "searchToolStripMenuItem");
            Ui.Type(search, "txtSearch", "105");
            Ui.Click(search, "btnSubmit");
            Ui.Call(search, "dgvBase_CellContentClick", Ui.Field<DataGridView>(search, "dgvBase"), new DataGridViewCellEventArgs(1, 0));
            // The reopened booking 105 still shows the 3,000 refund, formatted with a thousands
            // separator.
            Assert.Equal("3,000", Text(Ui.Child(mdi), "txtRefund"));
            Ui.Close(mdi);
        }
    }
}
