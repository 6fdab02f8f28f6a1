namespace EMSBL
{
    /// <summary>The action of a data call; with the table it names the stored procedure.</summary>
    public enum ActionType { Get, Add, Update, Delete, Check }

    /// <summary>The kind of a data call: a working session's, or the new-account registration's.</summary>
    public enum RequestType { Transaction, NewAccount }

    /// <summary>Booking statuses, as tblBookingStatus ids.</summary>
    public enum BookingStatus { Booked = 1 }

    /// <summary>Employee roles, as userTypeId values.</summary>
    public enum Employees { Admin = 1, Cashoiercum_Receptionist_Admin = 2 }

    /// <summary>The request of the next data call and the response of the last one.</summary>
    public static class RequestSettings
    {
        public static object[] request;
        public static object[] response;
    }
}
