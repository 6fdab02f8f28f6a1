/*
 * Drives the booking form, the calendar and the booking view through the main MDI window, and
 * checks both the screens and the rows left in the database. Each test signs in, opens the window
 * and closes it at the end. Book is the shared path: it fills every booking field for hall A,
 * submits, and returns a list that the tests search for message text. Book's fixed rent of 100,000
 * sets the numbers: the default advance of 20,000 leaves 80,000, and larger advances or discounts
 * push the balance below zero and are refused.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EMSBL;
using Pabo.Calendar;
using MonthCalendar = Pabo.Calendar.MonthCalendar;
using Xunit;

namespace EMS.Tests
{
    public class BookingTests
    {
        /// <summary>Fills the booking form for the given number and day of hall A.</summary>
        public static List<string> Book(MDI mdi, int number, DateTime day, string advance = "20000", DialogResult answer = DialogResult.OK, string discount = "0", BookingForm form = null)
        {
            // A form passed in is used as it is, so a test can fill a form it has already changed;
            // otherwise a new one is opened from the menu.
            form = form ?? Ui.Open<BookingForm>(mdi, "bookingFormToolStripMenuItem");
            Ui.Type(form, "txtBookingID", number.ToString());
            // The day-click handler gets a null sender and a DayClickEventArgs for the day, which
            // picks hall A when that day is free there.
            Ui.Call(form, "ClnA_DayClick", null, new DayClickEventArgs(day));
            Ui.Type(form, "txtNoOfguest", "200");
            Ui.Type(form, "txtCeremony", "Wedding");
            Ui.Type(form, "txtCustomerName", "Zain");
            Ui.Type(form, "txtCell", "0300-1234567");
            Ui.Type(form, "txtAddress", "Street 1");
            // With rent 100,000 and the default advance of 20,000, the saved balance is 80,000, as
            // the first test checks.
            Ui.Type(form, "txtRent", "100000");
            Ui.Type(form, "txtAdvance", advance);
            Ui.Type(form, "txtDiscount", discount);
            // answer is OK unless a test needs No or Yes for the zero-advance confirmation; the
            // tests search the returned list for the text shown.
            return Ui.Answer(() => Ui.Click(form, "btnSubmit"), answer);
        }

        [Fact]
        public void SavedBookingOpensInItsViewAndMarksItsDayOnTheCalendar()
        {
            Db.SignIn();
            DateTime day = DateTime.Today.AddDays(10);
            MDI mdi = Ui.OpenMdi();

            List<string> messages = Book(mdi, 101, day);

            Assert.Contains(messages, m => m.Contains("Booking saved successfully"));
            // After a successful save, the new booking's view is the active child.
            var view = Assert.IsType<ViewBookingInformation>(Ui.Child(mdi));
            Assert.Equal("101", Ui.Field<Label>(view, "lblBookingId").Text);
            Assert.Equal(20000, Convert.ToInt32(Db.Scalar("SELECT receivedAmount FROM tblInvoiceDetail")));
            Assert.Equal(80000, Convert.ToInt32(Db.Scalar("SELECT invoiceBalance FROM tblBooking WHERE bookingNumber = 101")));

            Calendar calendar = Ui.Open<Calendar>(mdi, "calenderToolStripMenuItem");
            MonthCalendar hallA = Ui.Field<MonthCalendar>(calendar, "clnLawnA");
            // Moves hall A's calendar by the whole-month distance to the booked day. For example,
            // from 25 December to 4 January of the next year: 12 + 1 - 12 = 1 month.
            hallA.MoveMonth((day.Year - DateTime.Today.Year) * 12 + day.Month - DateTime.Today.Month);
            // Single fails unless exactly one mark exists for that day.
            DateItem mark = hallA.GetDateInfo(day).Single();
            Assert.Equal("101" + Environment.NewLine + "Zain", mark.Text);
            Assert.Equal(Color.Orange, mark.BackColor1);
            // Hall B keeps no mark for the same day, because the booking was made in hall A.
            Assert.Empty(Ui.Field<MonthCalendar>(calendar, "clnLawnB").GetDateInfo(day));

            // Clicking the marked day on the calendar opens that booking's view again.
            Ui.Call(calendar, "ClnA_DayClick", hallA, new DayClickEventArgs(day));
            Assert.Equal("101", Ui.Field<Label>(Assert.IsType<ViewBookingInformation>(Ui.Child(mdi)), "lblBookingId").Text);
            Ui.Close(mdi);
        }

        [Fact]
        public void TakenBookingNumberDisablesBook()
        {
            Db.SignIn();
            MDI mdi = Ui.OpenMdi();
            Book(mdi, 101, DateTime.Today.AddDays(3));
            BookingForm form = Ui.Open<BookingForm>(mdi, "bookingFormToolStripMenuItem");

            // The warning and the disabled button follow from typing alone, with no submit.
            Ui.Type(form, "txtBookingID", "101");

            Assert.Equal("Booking number already exists", Ui.Field<Label>(form, "lblBookingExist").Text);
            Assert.False(Ui.Field<Button>(form, "btnSubmit").Enabled);
            Ui.Type(form, "txtBookingID", "102");
            Assert.True(Ui.Field<Button>(form, "btnSubmit").Enabled);
            Ui.Close(mdi);
        }

        [Fact]
        public void BookedDayIsRefusedInItsHallOnly()
        {
            Db.SignIn();
            DateTime day = DateTime.Today.AddDays(3);
            MDI mdi = Ui.OpenMdi();
            Book(mdi, 101, day);
            BookingForm form = Ui.Open<BookingForm>(mdi, "bookingFormToolStripMenuItem");

            // Hall A already holds this day, so the click leaves the function date empty.
            Ui.Call(form, "ClnA_DayClick", null, new DayClickEventArgs(day));
            Assert.Equal(string.Empty, Ui.Field<Label>(form, "lblFunctionDate").Text);
            // Hall B is free that day, so the click is accepted and the portion switches to B.
            Ui.Call(form, "ClnB_DayClick", null, new DayClickEventArgs(day));
            Assert.Equal("B", Ui.Field<Label>(form, "lblPortion").Text);
            Assert.Equal(day.ToString("dd-MMMM-yyyy"), Ui.Field<Label>(form, "lblFunctionDate").Text);
            Ui.Close(mdi);
        }

        [Fact]
        public void ZeroAdvanceIsSavedOnlyAfterConfirmation()
        {
            Db.SignIn();
            MDI mdi = Ui.OpenMdi();

            // Answering No to the zero-advance prompt writes no booking. Yes writes the booking
            // but no payment row, since nothing was received.
            Book(mdi, 101, DateTime.Today.AddDays(3), "0", DialogResult.No);
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM tblBooking"));
            Book(mdi, 101, DateTime.Today.AddDays(3), "0", DialogResult.Yes);
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM tblBooking"));
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM tblInvoiceDetail"));
            Ui.Close(mdi);
        }

        [Fact]
        public void AdvanceOrDiscountAboveTheNetAmountIsRefused()
        {
            Db.SignIn(role: 2);
            MDI mdi = Ui.OpenMdi();

            // An advance of 110,000 on rent of 100,000 gives a balance of -10,000 and is refused.
            List<string> messages = Book(mdi, 101, DateTime.Today.AddDays(3), "110000");

            Assert.Equal("-10,000", Ui.Field<Control>(Ui.Child(mdi), "lblBalance").Text);
            Assert.Contains(messages, m => m.Contains("Advance amount can not be greater then balance amount"));
            // A discount of 150,000 with no advance gives a payable of 100,000 - 150,000 =
            // -50,000. Yes answers the zero-advance prompt, so the invoice check is reached.
            messages = Book(mdi, 101, DateTime.Today.AddDays(3), "0", DialogResult.Yes, "150000");
            Assert.Equal("-50,000", Ui.Field<Control>(Ui.Child(mdi), "lblPayable").Text);
            Assert.Contains(messages, m => m.Contains("Kindly check invoice detail"));
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM tblBooking"));
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM tblInvoiceDetail"));
            Ui.Close(mdi);
        }

        [Fact]
        public void ResetClearsTheFormAndKeepsTheLoggedInManager()
        {
            int eId = Db.SignIn(role: 2);
            // A second employee with rights on the same lawn exists, so the checks below show that
            // Reset does not hand the booking to someone else.
            int other = Db.Insert("INSERT INTO tblEmployee (userTypeId, fullName, loginId, pwd) VALUES (1, 'Aamir', 'aamir', 'x')");
            Db.Insert("INSERT INTO tblPermissionRight (lawnID, eID) VALUES (@0, @1)", ApplicationSettings.lawnId, other);
            MDI mdi = Ui.OpenMdi();
            BookingForm form = Ui.Open<BookingForm>(mdi, "bookingFormToolStripMenuItem");
            Ui.Type(form, "txtCustomerName", "Zain");
            Ui.Type(form, "txtRent", "5000");

            Ui.Click(form, "btnReset");

            Assert.Equal(string.Empty, Ui.Field<TextBox>(form, "txtCustomerName").Text);
            // Reset puts the rent back to 0, not to an empty box.
            Assert.Equal("0", Ui.Field<TextBox>(form, "txtRent").Text);
            Book(mdi, 101, DateTime.Today.AddDays(3), form: form);
            // Both the booking and its payment keep the signed-in employee's id after the reset.
            Assert.Equal(eId, Convert.ToInt32(Db.Scalar("SELECT eID FROM tblBooking")));
            Assert.Equal(eId, Convert.ToInt32(Db.Scalar("SELECT eID FROM tblInvoiceDetail")));
            Ui.Close(mdi);
        }

        [Fact]
        public void OnePortionShowsHallAOnly()
        {
            Db.SignIn();
            // With one portion set for the lawn, hall B's calendar is hidden on both the calendar
            // window and the booking form.
            Db.Scalar("UPDATE tblLawn SET portions = 1");
            MDI mdi = Ui.OpenMdi();

            Assert.False(Ui.Field<MonthCalendar>(Ui.Open<Calendar>(mdi, "calenderToolStripMenuItem"), "clnLawnB").Visible);
            Assert.False(Ui.Field<MonthCalendar>(Ui.Open<BookingForm>(mdi, "bookingFormToolStripMenuItem"), "ClnB").Visible);
            Ui.Close(mdi);
        }
    }
}
