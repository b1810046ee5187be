using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The form is driven from one thread at a time, as a user would.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SSHMonitor.Tests
{
    /// <summary>
    /// Runs each test in a fresh working directory, where the program reads and writes
    /// sshmonitorsettings.xml, and opens the form as Program.Main does. The sshd that .ci/run
    /// starts is named by SSHMONITOR_TEST_HOST, _PORT, _USER and _PASSWORD.
    /// </summary>
    public abstract class Harness : IDisposable
    {
        protected static readonly string Host = Environment.GetEnvironmentVariable("SSHMONITOR_TEST_HOST");
        protected static readonly string Port = Environment.GetEnvironmentVariable("SSHMONITOR_TEST_PORT");
        protected static readonly string User = Environment.GetEnvironmentVariable("SSHMONITOR_TEST_USER");
        protected static readonly string Password = Environment.GetEnvironmentVariable("SSHMONITOR_TEST_PASSWORD");

        readonly string oldDirectory = Environment.CurrentDirectory;
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "sshmonitor-test-" + Guid.NewGuid().ToString("N"));
        protected SSHMonitor Form;

        protected Harness()
        {
            Directory.CreateDirectory(Dir);
            Environment.CurrentDirectory = Dir;
        }

        public void Dispose()
        {
            if (Form != null && !Form.IsDisposed)
            {
                Form.Dispose();
            }
            Environment.CurrentDirectory = oldDirectory;
            Directory.Delete(Dir, true);
            File.Delete(Flag);
        }

        /// <summary>The file on the SSH server that start creates, stop removes and check looks for.</summary>
        protected string Flag
        {
            get { return "/tmp/" + Path.GetFileName(Dir) + ".flag"; }
        }

        /// <summary>Writes a settings file with the start, stop, check, up and down commands and the given servers.</summary>
        protected void WriteSettings(params string[] servers)
        {
            File.WriteAllText("sshmonitorsettings.xml", "<NewDataSet>"
                + Command("start", "touch " + Flag + "; echo started")
                + Command("stop", "rm -f " + Flag + "; echo stopped")
                + Command("check", "test -f " + Flag + " && echo UP || echo DOWN")
                + Command("up", "UP")
                + Command("down", "DOWN")
                + string.Concat(servers) + "</NewDataSet>");
        }

        static string Command(string shortCode, string sshCommand)
        {
            return "<Commands><shortCode>" + shortCode + "</shortCode><sshCommand>"
                + System.Security.SecurityElement.Escape(sshCommand) + "</sshCommand></Commands>";
        }

        /// <summary>A server on the test sshd; expected is its expected-result short code.</summary>
        protected string Server(string name, string port = null, string password = null, string expected = "up")
        {
            return "<Servers><server>" + name + "</server><hostname>" + Host + "</hostname><port>" + (port ?? Port)
                + "</port><username>" + User + "</username><password>" + (password ?? Password) + "</password>"
                + "<sshStartCommand>start</sshStartCommand><sshStopCommand>stop</sshStopCommand>"
                + "<sshCheckCommand>check</sshCheckCommand><sshCheckExpectedResult>" + expected
                + "</sshCheckExpectedResult></Servers>";
        }

        /// <summary>Creates the form and shows it, which raises Load, as Application.Run does.</summary>
        protected SSHMonitor Open()
        {
            Form = new SSHMonitor();
            Form.Show();
            Application.DoEvents();
            return Form;
        }

        protected T Get<T>(string field)
        {
            return (T)typeof(SSHMonitor).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        protected void Call(string method, params object[] args)
        {
            typeof(SSHMonitor).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);
        }

        protected DataTable Table(string name)
        {
            return Get<DataSet>("sshDs").Tables[name];
        }

        protected DataRow ServerRow(int row)
        {
            return Table("Servers").Rows[row];
        }

        /// <summary>Clicks the Action cell of a Dashboard row.</summary>
        protected void ClickAction(int row)
        {
            var grid = Get<DataGridView>("dataGridViewDashboard");
            Call("dataGridViewDashboard_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["Action"].Index, row));
        }
    }
}
