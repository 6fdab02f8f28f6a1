/*
 * Covers the startup plumbing in CommonHelper and Helper.Manager. One test runs a one-shot HTTP
 * server on a loopback TcpListener to see the request that CommonHelper.GetResponse sends. The
 * Manager tests run a procedure and read back an object array of status code, message and DataSet.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using EMSBL;
using Xunit;

namespace EMS.Tests
{
    public class StartTests
    {
        [Fact]
        public void RunningVersionFallsBackToTheAssemblyVersionWhenNotDeployed()
        {
            // Outside a deployed install, the running version equals the version of the assembly
            // that holds CommonHelper.
            Assert.Equal(typeof(CommonHelper).Assembly.GetName().Version, CommonHelper.GetRunningVersion());
        }

        [Fact]
        public void GetResponseSendsBasicCredentialsAndReturnsTheBody()
        {
            // Port 0 lets the system pick a free port, which is then read back from LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Task<string> server = Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    string line, authorization = null;
                    // Header lines are read up to the blank line that ends them. Substring(14)
                    // drops the 14-character "Authorization:" prefix.
                    while (!string.IsNullOrEmpty(line = reader.ReadLine()))
                        if (line.StartsWith("Authorization:")) authorization = line.Substring(14).Trim();
                    // A fixed reply with Content-Length 5 carries the body hello and closes the
                    // connection.
                    byte[] reply = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 5\r\nConnection: close\r\n\r\nhello");
                    stream.Write(reply, 0, reply.Length);
                    return authorization;
                }
            });
            // The credentials are read from static ApplicationSettings, so they are set before the
            // request.
            ApplicationSettings.SzeryfUserName = "user";
            ApplicationSettings.SzeryfUserPassword = "secret";

            EMSShared.EMSResponse response = new CommonHelper { URL = "http://127.0.0.1:" + port + "/status" }.GetResponse();

            Assert.Equal("hello", response.Result);
            // server.Result waits for the server task. Basic auth sends the base64 of
            // "user:secret".
            Assert.Equal("Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes("user:secret")), server.Result);
            listener.Stop();
        }

        [Fact]
        public void ManagerReturnsStatusMessageAndDataSetOfAProcedure()
        {
            Db.Reset();
            // Element 0 is the status as a string, element 1 is a message, and element 2 is the
            // DataSet.
            object[] response = Helper.Manager("tblBookingStatus", ActionType.Get, new object[] { }, RequestType.Transaction);

            Assert.Equal("1", response[0]);
            Assert.False(string.IsNullOrEmpty(response[1].ToString()));
            DataTable statuses = ((DataSet)response[2]).Tables[0];
            // Booking statuses come back in the order Booked, Transfer, Cancel, with Cancel at id
            // 3.
            Assert.Equal(new[] { "Booked", "Transfer", "Cancel" }, new[] { statuses.Rows[0]["Name"], statuses.Rows[1]["Name"], statuses.Rows[2]["Name"] });
            Assert.Equal(3, Convert.ToInt32(statuses.Rows[2]["bookingStatusID"]));
        }

        [Fact]
        public void ManagerReturnsZeroAndTheMessageWhenTheProcedureRefuses()
        {
            Db.SignIn();
            int accountId = Db.Insert("INSERT INTO tblAccount (lawnID, name) VALUES (@0, 'Staff salary')", ApplicationSettings.lawnId);
            Db.Insert("INSERT INTO tblDailyExpenses (lawnID, eID, accountId, expenseDate, description, amount) VALUES (@0, @1, @2, NOW(), 'x', 5)",
                ApplicationSettings.lawnId, ApplicationSettings.EmployeeId, accountId);

            // The delete is refused because an expense refers to the account. The status is "0",
            // the procedure's message comes back word for word, and a DataSet is still returned.
            object[] response = Helper.Manager("tblAccount", ActionType.Delete, new object[] { accountId, ApplicationSettings.lawnId }, RequestType.Transaction);

            Assert.Equal("0", response[0]);
            Assert.Equal("This account has expenses and can not be deleted", response[1]);
            Assert.IsType<DataSet>(response[2]);
        }
    }
}
