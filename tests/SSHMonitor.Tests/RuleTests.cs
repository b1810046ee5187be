/*
 * Covers how Dashboard actions read check results: an expected-result short code that matches no
 * command, and SSH failures from a rejected password or a closed port.
 */
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace SSHMonitor.Tests
{
    /// <summary>The rules the Dashboard jobs rest on.</summary>
    public class RuleTests : Harness
    {
        [Fact]
        public void ExpectedResultShortCodeThatMatchesNoCommandReadsAsOnline()
        {
            // No command has the short code "missing", and the server still comes out Online with
            // a Stop action.
            WriteSettings(Server("one", expected: "missing"));
            Open();

            ClickAction(0);

            Assert.Equal("Online", ServerRow(0)["status"]);
            Assert.Equal("Stop", ServerRow(0)["action"]);
        }

        [Fact]
        public void FailedLoginOrClosedPortLogsTheErrorAndLeavesStatusAlone()
        {
            // Binding to port 0 takes a free port from the OS, and stopping the listener leaves
            // nothing listening there, so the connection is refused.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string closedPort = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
            listener.Stop();
            WriteSettings(Server("badlogin", password: "wrong-" + Password), Server("closed", port: closedPort));
            Open();

            Get<System.Windows.Forms.Button>("checkStatusForAll").PerformClick();

            for (int row = 0; row < 2; row++)
            {
                Assert.Equal("Unknown", ServerRow(row)["status"]);
                Assert.Equal("Check", ServerRow(row)["action"]);
                Assert.NotEqual("", ServerRow(row)["log"]);
            }
            // With the wrong password, the server's rejection text, which contains "denied", ends
            // up in the first row's log.
            Assert.Contains("denied", (string)ServerRow(0)["log"]);

            // A failed Start or Stop keeps its action, so the user can retry it.
            ServerRow(0)["action"] = "Start";
            ServerRow(1)["action"] = "Stop";
            ClickAction(0);
            ClickAction(1);
            Assert.Equal("Start", ServerRow(0)["action"]);
            Assert.Equal("Stop", ServerRow(1)["action"]);
        }
    }
}
