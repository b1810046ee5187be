/*
 * Drives the SSHMonitor form as a user would, one test per job, by clicking its menus and buttons,
 * editing its bound grids and clicking Dashboard action cells. Results are then read from private
 * controls and the sshDs tables through Harness reflection. Each test writes its settings file
 * before Open, so the form's Load reads it. The SSH commands touch, remove and test a single flag
 * file, so a server's state shows both on disk and in the status, action and log columns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SSHMonitor.Tests
{
    /// <summary>One test for each job in ../shared/NOTES.md, through the form's own controls and handlers.</summary>
    public class JobTests : Harness
    {
        [Fact]
        public void StartOpensTheMainWindowWithNoSettingsFile()
        {
            // With no settings file written, Load must still build the full window and leave both
            // the Servers table and the Dashboard empty.
            Open();

            var tabs = Get<TabControl>("tabControl1").TabPages.Cast<TabPage>().Select(t => t.Text);
            Assert.Equal(new[] { "Dashboard", "Configure Servers", "Configure SSH Commands" }, tabs);
            var menus = Get<MenuStrip>("menuStrip1").Items.Cast<ToolStripItem>().Select(i => i.Text);
            Assert.Equal(new[] { "File", "Refresh Speed", "Help" }, menus);
            Assert.Equal("Last Refresh:", Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
            Assert.NotNull(Form.Icon);
            Assert.Equal(0, Table("Servers").Rows.Count);
            Assert.Equal(0, Get<DataGridView>("dataGridViewDashboard").Rows.Count);
        }

        [Fact]
        public void LoadSettingsFillsTablesAndGridsWithDefaults()
        {
            WriteSettings(Server("one"), Server("two"));
            Open();

            // WriteSettings always writes five commands: start, stop, check, up and down.
            Assert.Equal(5, Table("Commands").Rows.Count);
            Assert.Equal(new[] { "one", "two" }, Table("Servers").Rows.Cast<DataRow>().Select(r => (string)r["server"]));
            // Status and action are not in the settings file, so these are the values Load fills
            // in for each row.
            Assert.Equal("Unknown", ServerRow(1)["status"]);
            Assert.Equal("Check", ServerRow(1)["action"]);
            var dashboard = Get<DataGridView>("dataGridViewDashboard");
            Assert.Equal("two", dashboard.Rows[1].Cells["serverName2"].Value);
            Assert.Equal("Check", dashboard.Rows[1].Cells["Action"].Value);
        }

        [Fact]
        public void ConfigureCommandsEditsCommandsInTheGrid()
        {
            WriteSettings();
            Open();
            // Index 2 is the Configure SSH Commands tab, and DoEvents lets the selection take
            // effect before the grid is read.
            Get<TabControl>("tabControl1").SelectedIndex = 2;
            Application.DoEvents();
            var grid = Get<DataGridView>("dataGridViewCommands");
            Assert.Equal(new[] { "shortCode", "sshCommand" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.DataPropertyName));

            grid.Rows[0].Cells["sshCommand"].Value = "uptime";

            Assert.Equal("uptime", Table("Commands").Rows[0]["sshCommand"]);
        }

        [Fact]
        public void ConfigureServersCopiesComboPicksToTheTableAndBack()
        {
            WriteSettings(Server("one"), Server("two"));
            Open();
            var tabs = Get<TabControl>("tabControl1");
            tabs.SelectedIndex = 1;
            Application.DoEvents();
            var grid = Get<DataGridView>("dataGridViewServers");
            Assert.Equal("stop", grid.Rows[0].Cells["sshStopCommand"].Value);

            // The combo pick reaches the Servers table only after the stop cell is made current,
            // edited, and then left for another row.
            grid.CurrentCell = grid.Rows[0].Cells["sshStopCommand"];
            grid.Rows[0].Cells["sshStopCommand"].Value = "check";
            grid.CurrentCell = grid.Rows[1].Cells["Server"];
            Assert.Equal("check", ServerRow(0)["sshStopCommand"]);

            // This checks the reverse direction: after a table change, a descending sort and
            // leaving and returning to the tab, the grid's first row, which is then "two", must
            // show "down".
            ServerRow(1)["sshCheckExpectedResult"] = "down";
            grid.Sort(grid.Columns["Server"], ListSortDirection.Descending);
            tabs.SelectedIndex = 0;
            Application.DoEvents();
            tabs.SelectedIndex = 1;
            Application.DoEvents();
            Assert.Equal("down", grid.Rows[0].Cells["sshCheckExpectedResult"].Value);
        }

        [Fact]
        public void SaveChangesWritesBothTablesForTheNextStart()
        {
            WriteSettings(Server("one"));
            Open();
            // There is one change per table, so the saved file must carry both Servers and
            // Commands.
            ServerRow(0)["server"] = "renamed";
            Table("Commands").Rows.Add("extra", "true");

            Get<ToolStripMenuItem>("saveChangesToolStripMenuItem").PerformClick();
            // Disposing and reopening builds a new form, which reads the file saved in the test's
            // directory.
            Form.Dispose();
            Open();

            Assert.Equal("renamed", ServerRow(0)["server"]);
            // The five written commands take indexes 0 to 4, so the added row is at index 5.
            Assert.Equal("true", Table("Commands").Rows[5]["sshCommand"]);
        }

        [Fact]
        public void ActionButtonChecksStartsAndStops()
        {
            // Sorted by name, "one" is the Dashboard's first row and the table's second.
            WriteSettings(Server("two"), Server("one"));
            Open();
            var dashboard = Get<DataGridView>("dataGridViewDashboard");
            // Sorting moves "one" to Dashboard row 0, while it stays the second table row.
            dashboard.Sort(dashboard.Columns["serverName2"], ListSortDirection.Ascending);

            // Each click runs the cell's current action. Check finds no flag and prints DOWN,
            // which differs from the up command's UP, so the server is Offline and offers Start.
            // Start then touches the flag, and Stop removes it.
            ClickAction(0);
            Assert.Equal(new object[] { "Offline", "Start", "DOWN\n" }, Status(1));
            ClickAction(0);
            Assert.True(File.Exists(Flag));
            Assert.Equal(new object[] { "Online", "Stop", "UP\n" }, Status(1));
            ClickAction(0);
            Assert.False(File.Exists(Flag));
            Assert.Equal(new object[] { "Offline", "Start", "DOWN\n" }, Status(1));
            // Row "two" was never clicked, so only the row behind the sorted Dashboard row
            // changed.
            Assert.Equal("Unknown", ServerRow(0)["status"]);
        }

        [Fact]
        public void CheckStatusForAllChecksEveryServer()
        {
            // Neither server is started, so check prints DOWN for both. "up" expects UP and reads
            // Offline, while "down" expects DOWN and reads Online.
            WriteSettings(Server("up", expected: "up"), Server("down", expected: "down"));
            Open();

            Get<Button>("checkStatusForAll").PerformClick();

            Assert.Equal(new object[] { "Offline", "Start", "DOWN\n" }, Status(0));
            Assert.Equal(new object[] { "Online", "Stop", "DOWN\n" }, Status(1));
        }

        [Fact]
        public void StartAllServersStartsEveryServer()
        {
            WriteSettings(Server("one"), Server("two"));
            Open();

            // Both servers share one flag file, so a start on either makes every check print UP.
            Get<Button>("startAllServers").PerformClick();

            Assert.True(File.Exists(Flag));
            Assert.Equal(new object[] { "Online", "Stop", "UP\n" }, Status(0));
            Assert.Equal(new object[] { "Online", "Stop", "UP\n" }, Status(1));
        }

        [Fact]
        public void StopAllServersStopsEveryServer()
        {
            WriteSettings(Server("one"), Server("two"));
            Open();
            // Starting first makes the flag exist, so stop has something to remove.
            Get<Button>("startAllServers").PerformClick();

            Get<Button>("stopAllServers").PerformClick();

            Assert.False(File.Exists(Flag));
            Assert.Equal(new object[] { "Offline", "Start", "DOWN\n" }, Status(0));
            Assert.Equal(new object[] { "Offline", "Start", "DOWN\n" }, Status(1));
        }

        [Fact]
        public void RefreshSpeedSetsTheTimerAndTheCheckMark()
        {
            Open();
            var timer = Get<Timer>("timer");
            var items = Get<ToolStripMenuItem>("refreshToolStripMenuItem").DropDownItems.Cast<ToolStripMenuItem>().ToArray();
            // These are the millisecond intervals for the items in order; item 0 turns the timer
            // off, so its entry is never compared.
            var intervals = new[] { 0, 10000, 30000, 60000, 300000, 3600000 };

            // Walking from the last item to the first makes every click pick a different item than
            // the one before.
            for (int i = items.Length - 1; i >= 0; i--)
            {
                items[i].PerformClick();
                Assert.Equal(i > 0, timer.Enabled);
                if (i > 0)
                {
                    Assert.Equal(intervals[i], timer.Interval);
                }
                // Only the clicked item is checked, and every other item is cleared.
                Assert.Equal(items.Select((item, n) => n == i), items.Select(item => item.Checked));
            }
        }

        [Fact]
        public void StatusBarShowsWorkingThenTheTimeOfTheCall()
        {
            WriteSettings(Server("one"));
            Open();
            var label = Get<ToolStripStatusLabel>("lastRefreshDate");
            var seen = new System.Collections.Generic.List<string>();
            // Every text the label takes is recorded, since only the final one remains after the
            // click.
            label.TextChanged += (s, e) => seen.Add(label.Text);

            ClickAction(0);

            // The first text set is "Working..", shown before the SSH call completes.
            Assert.Equal("Working..", seen.First());
            // ParseExact throws if the final text doesn't fit this month/day/year, 24-hour, offset
            // pattern, which fails the test.
            DateTime.ParseExact(label.Text, "MM/dd/yy H:mm:ss zzz", CultureInfo.InvariantCulture);
        }

        [Fact]
        public void HelpAboutOpensTheAboutWindow()
        {
            Open();

            Get<ToolStripMenuItem>("aboutSSHMonitorToolStripMenuItem").PerformClick();

            // Single fails unless exactly one About window is open.
            var about = Application.OpenForms.OfType<AboutSSHMonitor>().Single();
            Assert.Equal("About SSHMonitor", about.Text);
            Assert.Equal("SSHMonitor " + typeof(SSHMonitor).Assembly.GetName().Version, about.Controls[0].Text);
            // Harness disposes only the main form, so the About window is disposed here.
            about.Dispose();
        }

        [Fact]
        public void FileExitClosesTheProgram()
        {
            Open();

            Get<ToolStripMenuItem>("exitToolStripMenuItem").PerformClick();

            Assert.DoesNotContain(Form, Application.OpenForms.Cast<Form>());
        }

        /// <summary>
        /// Gathers the status, action and log columns of a Servers table row so they can be
        /// compared in one assertion.
        /// </summary>
        object[] Status(int row)
        {
            return new[] { ServerRow(row)["status"], ServerRow(row)["action"], ServerRow(row)["log"] };
        }
    }
}
