/*
 * Runs a Windows Forms monitor that keeps SSH servers and named commands in one DataSet, loads and
 * saves that DataSet as XML, and runs start, stop and check commands on each server over SSH.
 * readDataFromXml builds the schema of both tables and fills them from the settings file, and
 * Form1_Load binds the three grids through two BindingSources and hooks up the refresh timer.
 * Dashboard clicks, the three bulk buttons and timer ticks all lead into startServer, stopServer
 * and getServerStatus. Those methods turn a short code into command text with getCommand and run
 * it through connectAndExecute. The results go back into the server row's status, action and log
 * columns, which the dashboard grid shows through its binding.
 */
using Renci.SshNet;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SSHMonitor
{
    public partial class SSHMonitor : Form
    {
        /// <summary>
        /// Holds a client only while connectAndExecute is inside its using block, and is reset to
        /// null on both of its exits.
        /// </summary>
        SshClient sshClient;
        /// <summary>
        /// The only data store: a "Commands" table and a "Servers" table. Form1_Load replaces it
        /// with the DataSet that readDataFromXml builds.
        /// </summary>
        DataSet sshDs = new DataSet();
        /// <summary>
        /// Marks combo cells edited since their row was last validated, indexed [grid row, grid
        /// column]. Row indices must stay in 0–999 and column indices in 0–19.
        /// </summary>
        bool[,] serversDirtyCombo = new bool[1000, 20];
        /// <summary>
        /// Gates both log overloads. While false, nothing is written to the console.
        /// </summary>
        static bool VERBOSE_MODE = false;
        /// <summary>
        /// Only names from System.Windows.Forms are imported here, so this is the Forms timer, and
        /// its Tick runs on the UI thread. It stays disabled until a Refresh Speed item starts it.
        /// </summary>
        Timer timer = new Timer();

        public SSHMonitor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disconnects only a client that is still connected. Outside connectAndExecute the field
        /// is null, so this shows the message instead.
        /// </summary>
        private void disconnectButton1_Click(object sender, EventArgs e)
        {
            if (sshClient != null && sshClient.IsConnected)
            {
                sshClient.Disconnect();
            }
            else
            {
                MessageBox.Show("Disconnected Already!");
            }
        }

        /// <summary>
        /// Opens a new SSH connection with password authentication, runs one command and returns
        /// its standard output. On an exception it returns "" and puts the exception message in
        /// error. If the connection reports not connected without throwing, both the result and
        /// error are "". Every call sets the status label to "Working.." and finally to the current
        /// time.
        /// </summary>
        private String connectAndExecute(String host, int port, String user, String pass, String command, out String error)
        {
            log("connectAndExecute(start)");
            lastRefreshDate.Text = "Working..";
            String result = "";
            error = "";

            log("connectAndExecute - connectionInfo=" + user + "@" + host + ":" + port);
            //conn in form : uname@hostname:port
            var connectionInfo = new PasswordConnectionInfo(host, port, user, pass);

            // Execute the command on a fresh client
            using (sshClient = new SshClient(connectionInfo))
            {
                try
                {
                    sshClient.Connect();
                    log("connectAndExecute - sshClient connected=" + sshClient.IsConnected);

                    // A connect that fails usually throws, which the catch below handles; this
                    // check only guards the RunCommand call.
                    if (sshClient.IsConnected)
                    {
                        log("connectAndExecute - command=" + command);
                        var sshCommand = sshClient.RunCommand(command);
                        log("sshCommand.ExitStatus=" + sshCommand.ExitStatus);
                        result = sshCommand.Result;
                        log("sshCommand.Result=" + sshCommand.Result);
                        sshClient.Disconnect();
                    }
                }
                catch (Exception e)
                {
                    // The calling methods test error against "" to choose between the log-only
                    // path and the success path.
                    error = e.Message;
                    // The using statement disposes the client it captured on entry, so clearing
                    // the field here does not stop that disposal.
                    sshClient = null;
                    log("connectAndExecute(end)");
                    lastRefreshDate.Text = System.DateTime.Now.ToString("MM/dd/yy H:mm:ss zzz");
                    return "";
                }
            }
            // The client is disposed now, so disconnectButton1_Click must not reach it.
            sshClient = null;
            log("connectAndExecute(end)");
            lastRefreshDate.Text = System.DateTime.Now.ToString("MM/dd/yy H:mm:ss zzz");
            return result;
        }

        /// <summary>
        /// Order matters: the tables must exist before the BindingSources point at them, and the
        /// combo columns need their Value and Display members before the grids bind.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            sshDs = readDataFromXml();

            // Populate the server form with data from the datasets
            DataTable sshServers = sshDs.Tables["Servers"];
            DataTable commands = sshDs.Tables["Commands"];
            bindingSourceCommands.DataSource = sshDs;
            bindingSourceCommands.DataMember = commands.TableName;
            // DataMember first: Mono's grid fails on an empty table's list while the whole DataSet is bound.
            bindingSourceServers.DataMember = sshServers.TableName;
            bindingSourceServers.DataSource = sshDs;

            // All four combo columns list the Commands table's shortCode values. Their
            // DataPropertyName, "shortCode", is not a Servers column, so the grid does not fill
            // them from the row; dataGridViewServers_VisibleChanged and
            // dataGridViewServers_RowValidated copy the values by hand.
            sshStopCommand.ValueMember = "shortCode";
            sshStopCommand.DisplayMember = "shortCode";

            sshStartCommand.ValueMember = "shortCode";
            sshStartCommand.DisplayMember = "shortCode";

            sshCheckCommand.ValueMember = "shortCode";
            sshCheckCommand.DisplayMember = "shortCode";

            sshCheckExpectedResult.ValueMember = "shortCode";
            sshCheckExpectedResult.DisplayMember = "shortCode";

            dataGridViewCommands.DataSource = bindingSourceCommands;
            // Lets the commands grid build its own columns from the Commands table, because the
            // designer gives it none.
            dataGridViewCommands.AutoGenerateColumns = true;
            dataGridViewServers.DataSource = bindingSourceServers;
            // Bound here, not in the designer: Mono maps columns to DataPropertyName only when a grid binds.
            dataGridViewDashboard.DataSource = bindingSourceServers;

            // Each tick checks every server, just like the "Check Status for All" button.
            timer.Tick += new EventHandler(checkStatusForAll_Click);
            timer.Enabled = false;
        }


        /// <summary>
        /// Defines every column before ReadXml so the file's elements load into this schema.
        /// Columns added by name alone are string-typed, so port is stored as text and converted
        /// when used. If the file is missing, both tables are returned empty.
        /// </summary>
        private DataSet readDataFromXml()
        {
            sshDs = new DataSet();

            DataTable commands = sshDs.Tables.Add("Commands");
            commands.Columns.Add("shortCode");
            commands.Columns.Add("sshCommand");

            DataTable servers = sshDs.Tables.Add("Servers");
            servers.Columns.Add("server");
            servers.Columns.Add("hostname");
            servers.Columns.Add("port");
            servers.Columns.Add("username");
            servers.Columns.Add("password");
            servers.Columns.Add("sshStartCommand");
            servers.Columns.Add("sshStopCommand");
            servers.Columns.Add("sshCheckCommand");
            servers.Columns.Add("sshCheckExpectedResult");

            // New rows start as "Unknown", so a server shows that status until it has been
            // checked.
            DataColumn statusColumn = new DataColumn();
            statusColumn.ColumnName = "status";
            statusColumn.DefaultValue = "Unknown";
            servers.Columns.Add(statusColumn);

            // New rows start as "Check", so the first dashboard click on a server runs
            // getServerStatus.
            DataColumn actionColumn = new DataColumn();
            actionColumn.ColumnName = "action";
            actionColumn.DefaultValue = "Check";
            servers.Columns.Add(actionColumn);

            servers.Columns.Add("log");

            if (System.IO.File.Exists("sshmonitorsettings.xml"))
            {
                // The status, action and log values are saved too, so a reload shows the last
                // results.
                sshDs.ReadXml("sshmonitorsettings.xml");
                // Mono's ReadXml leaves a missing element DBNull instead of the column's default.
                foreach (DataRow row in servers.Rows)
                {
                    if (row.IsNull(statusColumn))
                    {
                        row[statusColumn] = statusColumn.DefaultValue;
                    }
                    if (row.IsNull(actionColumn))
                    {
                        row[actionColumn] = actionColumn.DefaultValue;
                    }
                }
            }
            return sshDs;
        }

        private void dataGridViewServers_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
        }


        /// <summary>
        /// Copies each server row's values into its combo cells by position. Grid columns 0–8 and
        /// table columns 0–8 line up (for example, index 5 is sshStartCommand in both), so
        /// ItemArray[col] is the right field.
        /// </summary>
        private void dataGridViewServers_VisibleChanged(object sender, EventArgs e)
        {
            BindingSource bindingSource = (BindingSource)dataGridViewServers.DataSource;
            DataSet ds = (DataSet)bindingSource.DataSource;
            DataTable dt = ds.Tables[bindingSource.DataMember];

            for (int row = 0; row < dataGridViewServers.Rows.Count; row++)
            {
                // The grid has one more row than the table, the empty add row, and this count test
                // skips it.
                if (dt.Rows.Count > row && dt.Rows[row] != null)
                {
                    for (int col = 0; col < dataGridViewServers.Rows[row].Cells.Count; col++)
                    {
                        if (dataGridViewServers.Rows[row].Cells[col] is DataGridViewComboBoxCell)
                        {
                            var cell = dataGridViewServers.Rows[row].Cells[col] as DataGridViewComboBoxCell;
                            DataRow myRow = ((DataRowView)dataGridViewServers.Rows[row].DataBoundItem).Row;
                            cell.Value = myRow.ItemArray[col];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes every field of every server to the log and changes nothing. The name "servers"
        /// resolves to the "Servers" table because DataSet table lookup falls back to a
        /// case-insensitive match.
        /// </summary>
        private void saveServerChanges_Click(object sender, EventArgs e)
        {
            DataTable servers = sshDs.Tables["servers"];
            for (int row = 0; row < servers.Rows.Count; row++)
            {
                DataRow myRow = servers.Rows[row];
                for (int col = 0; col < servers.Columns.Count; col++)
                {
                    log("i=" + row + ",j=" + col + ",value=" + myRow[col]);
                }
            }
        }

        /// <summary>
        /// Writes combo edits back into the bound DataRow at the same column index, relying on the
        /// same column alignment that dataGridViewServers_VisibleChanged uses. Only cells flagged
        /// by dataGridViewServers_CellValueChanged are copied, and each flag is cleared after its
        /// copy, so a second call from RowLeave does not copy the cell again.
        /// </summary>
        private void dataGridViewServers_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            log("Row validated:" + e.RowIndex + " rows=" + sshDs.Tables["servers"].Rows.Count);
            for (int col = 0; col < dataGridViewServers.Rows[e.RowIndex].Cells.Count; col++)
            {
                if (dataGridViewServers.Rows[e.RowIndex].Cells[col] is DataGridViewComboBoxCell)
                {
                    if (serversDirtyCombo[e.RowIndex, col] == true)
                    {
                        var cell = dataGridViewServers.Rows[e.RowIndex].Cells[col] as DataGridViewComboBoxCell;
                        // The bound row, which a new row has before it reaches the table.
                        DataRow myRow = ((DataRowView)dataGridViewServers.Rows[e.RowIndex].DataBoundItem).Row;
                        myRow[col] = cell.Value;
                        serversDirtyCombo[e.RowIndex, col] = false;
                    }
                }
            }
        }

        /// <summary>
        /// The RowIndex check skips header cells, which are reported with index -1.
        /// </summary>
        private void dataGridViewServers_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            log("Cell value changed:" + e.RowIndex + "," + e.ColumnIndex + " rows=");

            // Mark changed combo box cells so they are copied back when the row is validated
            if (e.RowIndex >= 0 && dataGridViewServers.Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewComboBoxCell)
            {
                serversDirtyCombo[e.RowIndex, e.ColumnIndex] = true;
            }
        }

        /// <summary>
        /// Swallows grid data errors, such as a combo value missing from its list, so the grid
        /// shows no error dialog. They are logged only in verbose mode.
        /// </summary>
        private void dataGridViewServers_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            log(e.Exception);
        }

        /// <summary>
        /// Acts on the table row bound to the clicked grid row, which after a column sort is not
        /// the row at the same index.
        /// </summary>
        private void dataGridViewDashboard_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Check for a valid row and column and make sure the button column was clicked
            if (e.RowIndex >= 0 && e.ColumnIndex == dataGridViewDashboard.Columns["Action"].Index)
            {
                // DataBoundItem gives the DataRowView that is actually bound, so the row is right
                // even when the grid is sorted.
                DataRow dr = ((DataRowView)dataGridViewDashboard.Rows[e.RowIndex].DataBoundItem).Row;
                log("action clicked:" + dr["action"] + " for " + dr["server"]);

                // The cast needs a string. readDataFromXml defaults action to "Check", and the
                // other methods only ever write "Start" or "Stop".
                string action = (string)dr["action"];

                if (action == "Start")
                {
                    // Perform Start
                    startServer(dr);
                }
                else if (action == "Stop")
                {
                    // Perform Stop
                    stopServer(dr);
                }
                else if (action == "Check")
                {
                    // Perform Status Check
                    getServerStatus(dr);
                }
            }
        }

        /// <summary>
        /// Finds the first Commands row whose shortCode equals the argument and returns its
        /// sshCommand text. Returns "" when there is no match, including when shortCode is null.
        /// </summary>
        private String getCommand(String shortCode)
        {
            log("getCommand(" + shortCode + ")");
            String command = "";
            for (int row = 0; row < sshDs.Tables["commands"].Rows.Count; row++)
            {
                DataRow dr = sshDs.Tables["commands"].Rows[row];
                if (dr["shortCode"].ToString() == shortCode)
                {
                    command = dr["sshCommand"].ToString();
                    break;
                }
            }
            log("command=" + command);
            return command;
        }

        /// <summary>
        /// Reads the row's connection fields and runs its start command. On failure it logs the
        /// error and keeps action at "Start" so the button offers a retry. It then always runs a
        /// status check, whose output or error replaces this log text.
        /// </summary>
        private void startServer(DataRow dr)
        {
            log("startServer(begin)");
            String hostname = (String)dr["hostname"];
            // Port is stored as text, so "22" becomes 22. An empty or non-numeric value throws
            // here before any connection is made.
            int port = Convert.ToInt32(dr["port"]);
            String username = (String)dr["username"];
            String password = (String)dr["password"];

            // The row holds a short code, and getCommand turns it into the command text to run.
            String command = getCommand((String)dr["sshStartCommand"]);
            String error;
            String result = connectAndExecute(hostname, port, username, password, command, out error);
            log("result=" + result + " , error=" + error);

            if (error != "")
            {
                dr["log"] = error;
                dr["action"] = "Start";
            }
            else
            {

                dr["log"] = result;
            }

            getServerStatus(dr);
            log("startServer(end)");
        }

        /// <summary>
        /// Mirrors startServer with the stop command: on failure action stays "Stop", and the final
        /// status check decides the status, the action and the log text that remain.
        /// </summary>
        private void stopServer(DataRow dr)
        {
            log("stopServer(begin)");
            String hostname = (String)dr["hostname"];
            int port = Convert.ToInt32(dr["port"]);
            String username = (String)dr["username"];
            String password = (String)dr["password"];

            String command = getCommand((String)dr["sshStopCommand"]);
            String error;
            String result = connectAndExecute(hostname, port, username, password, command, out error);
            log("result=" + result + " , error=" + error);


            if (error != "")
            {
                dr["log"] = error;
                dr["action"] = "Stop";
            }
            else
            {

                dr["log"] = result;
            }

            getServerStatus(dr);
            log("stopServer(end)");
        }

        /// <summary>
        /// Runs the check command and compares its output with an expected text. If the connection
        /// or command fails, only the log changes and status and action stay as they were.
        /// </summary>
        private void getServerStatus(DataRow dr)
        {
            log("getServerStatus(begin)");
            String hostname = (String)dr["hostname"];
            int port = Convert.ToInt32(dr["port"]);
            String username = (String)dr["username"];
            String password = (String)dr["password"];

            String command = getCommand((String)dr["sshCheckCommand"]);
            String error;

            String result = connectAndExecute(hostname, port, username, password, command, out error);

            if (error != "")
            {
                dr["log"] = error;
            }
            else
            {
                dr["log"] = result;

                // The expected result is also stored as a Commands short code; its sshCommand text
                // is the substring to look for.
                String expectedResult = getCommand((String)dr["sshCheckExpectedResult"]);

                // This is a substring test. For example, if the output is "service is running" and
                // the expected text is "running", the server is Online and the button offers Stop.
                // An expected text of "" always matches.
                if (result.Contains(expectedResult))
                {
                    dr["status"] = "Online";
                    dr["action"] = "Stop";
                }
                else
                {
                    dr["status"] = "Offline";
                    dr["action"] = "Start";
                }

            }
            log("getServerStatus(end)");
        }


        /// <summary>
        /// All tracing in this class goes through these two overloads.
        /// </summary>
        void log(String message)
        {
            if (VERBOSE_MODE)
            {
                Console.WriteLine(message);
            }
        }

        void log(Exception e)
        {
            if (VERBOSE_MODE)
            {
                Console.WriteLine(e);
            }
        }

        /// <summary>
        /// Checks every server in table order, not grid order, one at a time on the UI thread. Each
        /// check opens its own connection.
        /// </summary>
        private void checkStatusForAll_Click(object sender, EventArgs e)
        {
            for (int row = 0; row < sshDs.Tables["servers"].Rows.Count; row++)
            {
                DataRow dr = sshDs.Tables["servers"].Rows[row];
                getServerStatus(dr);
            }
        }

        /// <summary>
        /// Starts every server in table order, one after another. Each startServer call also runs
        /// its own status check.
        /// </summary>
        private void startAllServers_Click(object sender, EventArgs e)
        {
            for (int row = 0; row < sshDs.Tables["servers"].Rows.Count; row++)
            {
                DataRow dr = sshDs.Tables["servers"].Rows[row];
                startServer(dr);
            }
        }

        /// <summary>
        /// Stops every server in table order, one after another. Each stopServer call also runs its
        /// own status check.
        /// </summary>
        private void stopAllServers_Click(object sender, EventArgs e)
        {
            for (int row = 0; row < sshDs.Tables["servers"].Rows.Count; row++)
            {
                DataRow dr = sshDs.Tables["servers"].Rows[row];
                stopServer(dr);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Opens a new modeless About window on each click.
        /// </summary>
        private void aboutSSHMonitorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var aboutSSHMonitor = new AboutSSHMonitor();
            aboutSSHMonitor.Show();
        }

        /// <summary>
        /// Writes both tables, including the current status, action and log values, to a file in
        /// the working directory. This overwrites the previous file.
        /// </summary>
        private void saveChangesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            sshDs.WriteXml("sshmonitorsettings.xml");
        }

        /// <summary>
        /// Only this item stops the timer. Like the other Refresh Speed items, it sets the six
        /// check marks by hand so exactly one is checked.
        /// </summary>
        private void stoppedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            timer.Stop();
            stoppedToolStripMenuItem.Checked = true;
            sToolStripMenuItem.Checked = false;
            sToolStripMenuItem1.Checked = false;
            sToolStripMenuItem2.Checked = false;
            minutesToolStripMenuItem.Checked = false;
            hourToolStripMenuItem.Checked = false;
        }

        private void sToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Disabling before setting the interval restarts the count, so the first tick comes a
            // full interval after the click.
            timer.Enabled = false;
            timer.Interval = 10000; // 10 seconds
            timer.Enabled = true;
            stoppedToolStripMenuItem.Checked = false;
            sToolStripMenuItem.Checked = true;
            sToolStripMenuItem1.Checked = false;
            sToolStripMenuItem2.Checked = false;
            minutesToolStripMenuItem.Checked = false;
            hourToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// Same pattern as the 10-second item, with an interval of 30,000 ms.
        /// </summary>
        private void sToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            timer.Enabled = false;
            timer.Interval = 30000; // 30 seconds
            timer.Enabled = true;
            stoppedToolStripMenuItem.Checked = false;
            sToolStripMenuItem.Checked = false;
            sToolStripMenuItem1.Checked = true;
            sToolStripMenuItem2.Checked = false;
            minutesToolStripMenuItem.Checked = false;
            hourToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// Same pattern, with an interval of 60,000 ms.
        /// </summary>
        private void sToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            timer.Enabled = false;
            timer.Interval = 60000; // 1 minute
            timer.Enabled = true;
            stoppedToolStripMenuItem.Checked = false;
            sToolStripMenuItem.Checked = false;
            sToolStripMenuItem1.Checked = false;
            sToolStripMenuItem2.Checked = true;
            minutesToolStripMenuItem.Checked = false;
            hourToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// Same pattern, with an interval of 300,000 ms (5 × 60 × 1000).
        /// </summary>
        private void minutesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            timer.Enabled = false;
            timer.Interval = 300000; // 5 minutes
            timer.Enabled = true;
            stoppedToolStripMenuItem.Checked = false;
            sToolStripMenuItem.Checked = false;
            sToolStripMenuItem1.Checked = false;
            sToolStripMenuItem2.Checked = false;
            minutesToolStripMenuItem.Checked = true;
            hourToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// Same pattern, with an interval of 3,600,000 ms (60 × 60 × 1000).
        /// </summary>
        private void hourToolStripMenuItem_Click(object sender, EventArgs e)
        {
            timer.Enabled = false;
            timer.Interval = 3600000; // 1 hour
            timer.Enabled = true;
            stoppedToolStripMenuItem.Checked = false;
            sToolStripMenuItem.Checked = false;
            sToolStripMenuItem1.Checked = false;
            sToolStripMenuItem2.Checked = false;
            minutesToolStripMenuItem.Checked = false;
            hourToolStripMenuItem.Checked = true;
        }

    }
}
