/*
 * Shows the bookings of two lawn portions, A and B, each on its own month calendar, and opens a
 * booking's details when a marked day is clicked. On load, LoadForm fetches the Booked dates of
 * each portion for the current lawn through Helper.Manager and retypes their functionDate column
 * to DateTime. LoadCalendar then marks the active month's bookings as date items whose Tag holds
 * the booking ID. Changing month reruns LoadCalendar on the cached table without a new request. A
 * day click reads the Tag back, requests that booking and replaces this form with a booking view.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Pabo.Calendar;
using System.Net.Http.Headers;
using System.Globalization;
using EMSBL;


namespace EMS
{
    public class Calendar : BaseForm
    {
        #region Private Member(s)
        /// <summary>
        /// Booked dates for portion A, with functionDate already retyped to DateTime; kept for the
        /// form's lifetime so month changes can refilter without fetching again. Null until
        /// LoadForm assigns it.
        /// </summary>
        private DataTable dtLawnA;
        private DataTable dtLawnB;
        private Pabo.Calendar.MonthCalendar clnLawnA;
        private Pabo.Calendar.MonthCalendar clnLawnB;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor(s)
        public Calendar()
        {
            // InitializeComponent must run first, since it creates both calendars that the
            // following lines configure.
            InitializeComponent();
            lblHeader.Text = "Calendar";
            this.Text = "Calendar";
            // Both calendars open on the current month, and MaxDate replaces the designer's fixed
            // bound with now plus NumberOfYears; with NumberOfYears 2, months up to two years
            // ahead can be shown.
            clnLawnA.SelectedDates.Clear();
            clnLawnA.ActiveMonth.Month = DateTime.Now.Month;
            clnLawnA.ActiveMonth.Year = DateTime.Now.Year;
            clnLawnA.MaxDate = DateTime.Now.AddYears(ApplicationSettings.NumberOfYears);
            clnLawnB.SelectedDates.Clear();
            clnLawnB.ActiveMonth.Month = DateTime.Now.Month;
            clnLawnB.ActiveMonth.Year = DateTime.Now.Year;
            clnLawnB.MaxDate = DateTime.Now.AddYears(ApplicationSettings.NumberOfYears);
        }
        #endregion

        #region Event(s)
        /// <summary>
        /// Only a day carrying date info triggers a lookup, and LoadCalendar adds date info solely
        /// for booked days, so clicks on free days do nothing. The first item's Tag, the booking
        /// ID, is sent with the lawn, the date and the portion letter.
        /// </summary>
        private void ClnA_DayClick(object sender, DayClickEventArgs e)
        {
            try
            {
                if (clnLawnA.GetDateInfo(Convert.ToDateTime(e.Date)).Length > 0)
                {
                    #region Get Booking Details
                    RequestSettings.request = new object[]
                    {
                        ApplicationSettings.lawnId,
                        clnLawnA.GetDateInfo(Convert.ToDateTime(e.Date))[0].Tag,
                        Convert.ToDateTime(e.Date),
                        "A",
                        null
                    };
                    RequestSettings.response = Helper.Manager("tblBooking", ActionType.Get, RequestSettings.request, RequestType.Transaction);
                    // Element 2 of the response carries the DataSet, the same slot LoadForm reads.
                    DataSet dsBooking = (DataSet)RequestSettings.response[2];
                    #endregion
                    if (dsBooking.Tables.Count > 0)
                    {
                        // The first row's isNewForm flag picks which of the two booking views
                        // shows the data; OpenForm then closes and disposes this calendar form.
                        if (Convert.ToBoolean(dsBooking.Tables[0].Rows[0]["isNewForm"]))
                        {
                            CommonHelper.OpenForm(this, new ViewBookingInformation(dsBooking));
                        }
                        else
                        {
                            CommonHelper.OpenForm(this, new ViewBookingInformationOld(dsBooking));
                        }
                        dsBooking.Dispose();
                        dsBooking = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including an empty first table when Rows[0] is read, is shown on an
                // ErrorPage that replaces this form.
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }
        }

        /// <summary>
        /// Same lookup as ClnA_DayClick, but it reads clnLawnB and sends "B" as the portion.
        /// </summary>
        private void ClnB_DayClick(object sender, DayClickEventArgs e)
        {
            try
            {
                if (clnLawnB.GetDateInfo(Convert.ToDateTime(e.Date)).Length > 0)
                {
                    #region Get Booking Details
                    RequestSettings.request = new object[]
                    {
                        ApplicationSettings.lawnId,
                        clnLawnB.GetDateInfo(Convert.ToDateTime(e.Date))[0].Tag,
                        Convert.ToDateTime(e.Date),
                        "B",
                        null
                    };
                    RequestSettings.response = Helper.Manager("tblBooking", ActionType.Get, RequestSettings.request, RequestType.Transaction);
                    DataSet dsBooking = (DataSet)RequestSettings.response[2];
                    #endregion
                    if (dsBooking.Tables.Count > 0)
                    {
                        if (Convert.ToBoolean(dsBooking.Tables[0].Rows[0]["isNewForm"]))
                        {
                            CommonHelper.OpenForm(this, new ViewBookingInformation(dsBooking));
                        }
                        else
                        {
                            CommonHelper.OpenForm(this, new ViewBookingInformationOld(dsBooking));
                        }
                        dsBooking.Dispose();
                        dsBooking = null;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonHelper.OpenForm(this, new ErrorPage(ex));
            }
        }

        /// <summary>
        /// LoadForm fills both calendars before SetPermission runs, so portion B is loaded even
        /// when it is then hidden.
        /// </summary>
        private void Calendar_Load(object sender, EventArgs e)
        {
            LoadForm();
            SetPermission();
        }
        #endregion

        #region Method(s)
        /// <summary>
        /// With a single portion, B is hidden and A is widened to 1324 pixels, roughly the span
        /// both 647-wide calendars cover side by side (A at x 14, B at x 680).
        /// </summary>
        private void SetPermission()
        {
            if (ApplicationSettings.Portions == 1)
            {
                clnLawnB.Visible = false;
                clnLawnA.Width = 1324;
            }
        }

        /// <summary>
        /// Replaces the marks for the calendar's active month: it selects rows whose functionDate
        /// lies between day 1 and the month's last day, builds one DateItem per row and passes them
        /// to AddDateInfo. The range comparison relies on functionDate being a DateTime column,
        /// which LoadForm arranges.
        /// </summary>
        private void LoadCalendar(ref Pabo.Calendar.MonthCalendar calendar, DataTable functionDates)
        {
            calendar.SelectedDates.Clear();
            int days = DateTime.DaysInMonth(calendar.ActiveMonth.Year, calendar.ActiveMonth.Month);
            // DaysInMonth supplies the last day, so for month 4 of year Y the filter runs from
            // '4/1/Y' to '4/30/Y', and for month 2 of a leap year it ends on day 29.
            string filter = "functionDate >= '" + calendar.ActiveMonth.Month.ToString() + "/1/" + calendar.ActiveMonth.Year.ToString() + "' and functionDate <= '" + calendar.ActiveMonth.Month.ToString() +
                "/" + days.ToString() + "/" + calendar.ActiveMonth.Year.ToString() + "'";
            DataRow[] drValues = functionDates.Select(filter);
            // The array is sized to the matched rows, so each row fills exactly one slot through
            // i.
            DateItem[] oDateItems = new DateItem[drValues.Length];
            oDateItems.Initialize();
            int i = 0;
            foreach (DataRow row in drValues)
            {
                oDateItems[i] = new DateItem();
                bool isFreezed = Convert.ToBoolean(row["isFreezed"]);
                // The date is rebuilt from the cell's text, assuming an M/d/yyyy form with a "
                // 12:00:00 AM" time suffix, which the en-US culture that Program.Main sets gives.
                string[] dateParts = row["functionDate"].ToString().Split(new char[] { '/' });
                oDateItems[i].Date = new DateTime(Convert.ToInt32(dateParts[2].Replace(" 12:00:00 AM", string.Empty)), Convert.ToInt32(dateParts[0]), Convert.ToInt32(dateParts[1]));
                // The cell text shows the booking number above the customer name.
                oDateItems[i].Text = row["bookingNumber"].ToString() + Environment.NewLine + row["CustomerName"].ToString();
                // The day-click handlers read this booking ID back from the first DateItem of the
                // clicked day.
                oDateItems[i].Tag = row["bookingID"].ToString();
                // Green marks a frozen booking whose date has already passed; every other booking,
                // including frozen future ones, is orange.
                oDateItems[i].BackColor1 = (isFreezed && (oDateItems[i].Date < DateTime.Now)) ? Color.LightSeaGreen : Color.Orange;
                i++;
            }
            calendar.AddDateInfo(oDateItems);
        }

        private void LoadForm()
        {
            #region Lawn - A
            // Asks for every Booked date of portion A at the current lawn; the trailing comments
            // name the parameter each element fills, so the order must stay.
            RequestSettings.request = new object[]
            {
                "A",                                //-@masterType varchar(50), 
                ApplicationSettings.lawnId,         //-@masterTypeValue varchar(100),
                BookingStatus.Booked                //-@bookingStatus varchar(100)
            };
            RequestSettings.response = Helper.Manager("tblBookingDates", ActionType.Get, RequestSettings.request, RequestType.Transaction);
            // An element 0 of "1" signals success and element 2 holds the DataSet; only then is
            // dtLawnA replaced.
            if (RequestSettings.response[0].ToString() == "1")
            {
                if (((DataSet)RequestSettings.response[2]).Tables.Count > 0)
                {
                    dtLawnA = ((DataSet)RequestSettings.response[2]).Tables[0];
                }
            }
            // Clone copies the schema without rows, so the column type can still be changed to
            // DateTime; ImportRow then converts each functionDate value into the new type, letting
            // LoadCalendar's filter compare dates rather than text.
            var tempLawnA = dtLawnA.Clone();
            tempLawnA.Columns["functionDate"].DataType = typeof(DateTime);
            foreach (DataRow row in dtLawnA.Rows)
            {
                tempLawnA.ImportRow(row);
            }
            dtLawnA = tempLawnA;
            #endregion

            #region Lawn - B
            // Same fetch and retyping as for portion A, with "B" as the master type.
            RequestSettings.request = new object[]
            {
                "B",                                //-@masterType varchar(50), 
                ApplicationSettings.lawnId,         //-@masterTypeValue varchar(100),
                BookingStatus.Booked                //-@bookingStatus varchar(100)
            };
            RequestSettings.response = Helper.Manager("tblBookingDates", ActionType.Get, RequestSettings.request, RequestType.Transaction);
            if (RequestSettings.response[0].ToString() == "1")
            {
                if (((DataSet)RequestSettings.response[2]).Tables.Count > 0)
                {
                    dtLawnB = ((DataSet)RequestSettings.response[2]).Tables[0];
                }
            }
            var tempLawnB = dtLawnB.Clone();
            tempLawnB.Columns["functionDate"].DataType = typeof(DateTime);
            foreach (DataRow row in dtLawnB.Rows)
            {
                tempLawnB.ImportRow(row);
            }
            dtLawnB = tempLawnB;
            #endregion

            // Both calendars are filled only after both tables are ready.
            LoadCalendar(ref clnLawnA, dtLawnA);
            LoadCalendar(ref clnLawnB, dtLawnB);
        }

        /// <summary>
        /// Month navigation refilters the cached table for the new active month. The null check
        /// matters because the constructor changes ActiveMonth after InitializeComponent has
        /// attached this handler, before any table is loaded.
        /// </summary>
        private void ClnB_MonthChanged(object sender, MonthChangedEventArgs e)
        {
            if (dtLawnB != null)
            {
                LoadCalendar(ref clnLawnB, dtLawnB);
            }
        }

        private void ClnA_MonthChanged(object sender, MonthChangedEventArgs e)
        {
            if (dtLawnA != null)
            {
                LoadCalendar(ref clnLawnA, dtLawnA);
            }
        }
        #endregion

        #region Dispose Method
        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this form, so disposal here rests on the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {            
            clnLawnA = new Pabo.Calendar.MonthCalendar();
            clnLawnB = new Pabo.Calendar.MonthCalendar();
            this.SuspendLayout();
            // 
            // clnLawnA
            // 
            clnLawnA.ActiveMonth.Month = 3;
            clnLawnA.ActiveMonth.Year = 2011;
            clnLawnA.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            clnLawnA.Culture = new CultureInfo("en-US");
            clnLawnA.Footer.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            clnLawnA.Footer.Format = mcTodayFormat.Long;
            clnLawnA.Footer.TextColor = Color.Maroon;
            clnLawnA.Header.BackColor1 = Color.Gainsboro;
            clnLawnA.Header.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            clnLawnA.Header.TextColor = Color.Maroon;
            clnLawnA.ImageList = null;
            clnLawnA.Location = new Point(14, 96);
            clnLawnA.MaxDate = new DateTime(2025, 3, 13, 0, 0, 0, 0);
            clnLawnA.MinDate = new DateTime(2001, 3, 13, 22, 36, 5, 31);
            clnLawnA.Month.BackgroundImage = null;
            clnLawnA.Month.Colors.BackColor1 = Color.Empty;
            clnLawnA.Month.DateFont = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            clnLawnA.Month.TextFont = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            clnLawnA.Name = "clnLawnA";
            clnLawnA.SelectionMode = mcSelectionMode.One;
            clnLawnA.Size = new Size(647, 621);
            clnLawnA.TabIndex = 50001;
            clnLawnA.TabStop = false;
            clnLawnA.Weekdays.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            clnLawnA.Weekdays.TextColor = Color.Maroon;
            clnLawnA.Weeknumbers.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.clnLawnA.MonthChanged += new MonthChangedEventHandler(this.ClnA_MonthChanged);
            this.clnLawnA.DayClick += new DayClickEventHandler(this.ClnA_DayClick);
            // 
            // clnLawnB
            // 
            clnLawnB.ActiveMonth.Month = 3;
            clnLawnB.ActiveMonth.Year = 2011;
            clnLawnB.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            clnLawnB.Culture = new CultureInfo("en-US");
            clnLawnB.Footer.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            clnLawnB.Footer.Format = mcTodayFormat.Long;
            clnLawnB.Footer.TextColor = Color.Maroon;
            clnLawnB.Header.BackColor1 = Color.Gainsboro;
            clnLawnB.Header.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            clnLawnB.Header.TextColor = Color.Maroon;
            clnLawnB.ImageList = null;
            clnLawnB.Location = new Point(680, 96);
            clnLawnB.MaxDate = new DateTime(2025, 3, 13, 0, 0, 0, 0);
            clnLawnB.MinDate = new DateTime(2001, 3, 13, 22, 36, 5, 31);
            clnLawnB.Month.BackgroundImage = null;
            clnLawnB.Month.Colors.BackColor1 = Color.Empty;
            clnLawnB.Month.DateFont = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            clnLawnB.Month.TextFont = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            clnLawnB.Name = "clnLawnB";
            clnLawnB.SelectionMode = mcSelectionMode.One;
            clnLawnB.Size = new Size(647, 621);
            clnLawnB.TabIndex = 50002;
            clnLawnB.TabStop = false;
            clnLawnB.Weekdays.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            clnLawnB.Weekdays.TextColor = Color.Maroon;
            clnLawnB.Weeknumbers.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.clnLawnB.MonthChanged += new MonthChangedEventHandler(this.ClnB_MonthChanged);
            this.clnLawnB.DayClick += new DayClickEventHandler(this.ClnB_DayClick);
            // 
            // Calendar
            // 
            this.Controls.Add(clnLawnB);
            this.Controls.Add(clnLawnA);
            this.Location = new Point(0, 0);
            this.Name = "Calendar";
            this.Text = "Calendar";
            this.Load += new EventHandler(Calendar_Load);
            this.Controls.SetChildIndex(clnLawnA, 0);
            this.Controls.SetChildIndex(clnLawnB, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
