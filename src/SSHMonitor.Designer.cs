namespace SSHMonitor
{
    partial class SSHMonitor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lastRefreshDate;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.DataGridView dataGridViewServers;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridView dataGridViewCommands;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stoppedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem sToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem minutesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hourToolStripMenuItem;
        private System.Windows.Forms.Button checkStatusForAll;
        private System.Windows.Forms.DataGridView dataGridViewDashboard;
        private System.Windows.Forms.Button stopAllServers;
        private System.Windows.Forms.Button startAllServers;
        private System.Windows.Forms.BindingSource bindingSourceCommands;
        private System.Windows.Forms.BindingSource bindingSourceServers;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Server;
        private System.Windows.Forms.DataGridViewTextBoxColumn IPAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn Port;
        private System.Windows.Forms.DataGridViewTextBoxColumn Username;
        private System.Windows.Forms.DataGridViewTextBoxColumn Password;
        private System.Windows.Forms.DataGridViewComboBoxColumn sshStartCommand;
        private System.Windows.Forms.DataGridViewComboBoxColumn sshStopCommand;
        private System.Windows.Forms.DataGridViewComboBoxColumn sshCheckCommand;
        private System.Windows.Forms.DataGridViewComboBoxColumn sshCheckExpectedResult;
        private System.Windows.Forms.ToolStripMenuItem saveChangesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutSSHMonitorToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn serverName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private System.Windows.Forms.DataGridViewButtonColumn Action;
        private System.Windows.Forms.DataGridViewTextBoxColumn Log;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SSHMonitor));
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            stopAllServers = new System.Windows.Forms.Button();
            startAllServers = new System.Windows.Forms.Button();
            dataGridViewDashboard = new System.Windows.Forms.DataGridView();
            checkStatusForAll = new System.Windows.Forms.Button();
            tabPage2 = new System.Windows.Forms.TabPage();
            dataGridViewServers = new System.Windows.Forms.DataGridView();
            Server = new System.Windows.Forms.DataGridViewTextBoxColumn();
            IPAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Username = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Password = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sshStartCommand = new System.Windows.Forms.DataGridViewComboBoxColumn();
            sshStopCommand = new System.Windows.Forms.DataGridViewComboBoxColumn();
            sshCheckCommand = new System.Windows.Forms.DataGridViewComboBoxColumn();
            sshCheckExpectedResult = new System.Windows.Forms.DataGridViewComboBoxColumn();
            tabPage3 = new System.Windows.Forms.TabPage();
            dataGridViewCommands = new System.Windows.Forms.DataGridView();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            lastRefreshDate = new System.Windows.Forms.ToolStripStatusLabel();
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            saveChangesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            stoppedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            sToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            sToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            sToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            minutesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            hourToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            aboutSSHMonitorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            bindingSourceServers = new System.Windows.Forms.BindingSource(this.components);
            bindingSourceCommands = new System.Windows.Forms.BindingSource(this.components);
            serverName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Action = new System.Windows.Forms.DataGridViewButtonColumn();
            Log = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridViewDashboard).BeginInit();
            tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridViewServers).BeginInit();
            tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridViewCommands).BeginInit();
            statusStrip1.SuspendLayout();
            menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bindingSourceServers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceCommands).BeginInit();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Location = new System.Drawing.Point(0, 31);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(1145, 386);
            tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(stopAllServers);
            tabPage1.Controls.Add(startAllServers);
            tabPage1.Controls.Add(dataGridViewDashboard);
            tabPage1.Controls.Add(checkStatusForAll);
            tabPage1.Location = new System.Drawing.Point(4, 25);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(1137, 357);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Dashboard";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // stopAllServers
            // 
            stopAllServers.Location = new System.Drawing.Point(720, 300);
            stopAllServers.Name = "stopAllServers";
            stopAllServers.Size = new System.Drawing.Size(212, 50);
            stopAllServers.TabIndex = 5;
            stopAllServers.Text = "Stop All Servers";
            stopAllServers.UseVisualStyleBackColor = true;
            stopAllServers.Click += new System.EventHandler(stopAllServers_Click);
            // 
            // startAllServers
            // 
            startAllServers.Location = new System.Drawing.Point(459, 300);
            startAllServers.Name = "startAllServers";
            startAllServers.Size = new System.Drawing.Size(213, 50);
            startAllServers.TabIndex = 4;
            startAllServers.Text = "Start All Servers";
            startAllServers.UseVisualStyleBackColor = true;
            startAllServers.Click += new System.EventHandler(startAllServers_Click);
            // 
            // dataGridViewDashboard
            // 
            dataGridViewDashboard.AllowUserToAddRows = false;
            dataGridViewDashboard.AllowUserToDeleteRows = false;
            dataGridViewDashboard.AllowUserToResizeColumns = false;
            dataGridViewDashboard.AllowUserToResizeRows = false;
            dataGridViewDashboard.AutoGenerateColumns = false;
            dataGridViewDashboard.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewDashboard.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewDashboard.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewDashboard.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { serverName2, status, Action, Log });
            dataGridViewDashboard.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            dataGridViewDashboard.Location = new System.Drawing.Point(0, 3);
            dataGridViewDashboard.Name = "dataGridViewDashboard";
            dataGridViewDashboard.ReadOnly = true;
            dataGridViewDashboard.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewDashboard.RowTemplate.Height = 24;
            dataGridViewDashboard.ShowEditingIcon = false;
            dataGridViewDashboard.Size = new System.Drawing.Size(1137, 291);
            dataGridViewDashboard.TabIndex = 3;
            dataGridViewDashboard.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridViewDashboard_CellClick);
            // 
            // checkStatusForAll
            // 
            checkStatusForAll.Location = new System.Drawing.Point(223, 300);
            checkStatusForAll.Name = "checkStatusForAll";
            checkStatusForAll.Size = new System.Drawing.Size(174, 51);
            checkStatusForAll.TabIndex = 2;
            checkStatusForAll.Text = "Check Status for All";
            checkStatusForAll.UseVisualStyleBackColor = true;
            checkStatusForAll.Click += new System.EventHandler(checkStatusForAll_Click);
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(dataGridViewServers);
            tabPage2.Location = new System.Drawing.Point(4, 25);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(1137, 357);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Configure Servers";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // dataGridViewServers
            // 
            dataGridViewServers.AutoGenerateColumns = false;
            dataGridViewServers.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewServers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewServers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Server, IPAddress, Port, Username, Password, sshStartCommand, sshStopCommand, sshCheckCommand, sshCheckExpectedResult });
            // Set after the columns: Mono measures the add-row's cells, which a column being added lacks.
            dataGridViewServers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridViewServers.DataSource = bindingSourceServers;
            dataGridViewServers.Location = new System.Drawing.Point(-4, 0);
            dataGridViewServers.Name = "dataGridViewServers";
            dataGridViewServers.RowTemplate.Height = 24;
            dataGridViewServers.Size = new System.Drawing.Size(1141, 357);
            dataGridViewServers.TabIndex = 0;
            dataGridViewServers.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridViewServers_CellValueChanged);
            dataGridViewServers.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(dataGridViewServers_DataError);
            dataGridViewServers.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(dataGridViewServers_RowsAdded);
            dataGridViewServers.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridViewServers_RowValidated);
            // Mono raises no RowValidated, so the same copy also runs when the row is left.
            dataGridViewServers.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridViewServers_RowValidated);
            dataGridViewServers.VisibleChanged += new System.EventHandler(dataGridViewServers_VisibleChanged);
            // 
            // Server
            // 
            Server.DataPropertyName = "server";
            Server.HeaderText = "Server";
            Server.Name = "Server";
            Server.Width = 75;
            // 
            // IPAddress
            // 
            IPAddress.DataPropertyName = "hostname";
            IPAddress.HeaderText = "Hostname";
            IPAddress.Name = "IPAddress";
            IPAddress.Width = 97;
            // 
            // Port
            // 
            Port.DataPropertyName = "port";
            Port.HeaderText = "Port";
            Port.Name = "Port";
            Port.Width = 59;
            // 
            // Username
            // 
            Username.DataPropertyName = "username";
            Username.HeaderText = "Username";
            Username.Name = "Username";
            Username.Width = 98;
            // 
            // Password
            // 
            Password.DataPropertyName = "password";
            Password.HeaderText = "Password";
            Password.Name = "Password";
            Password.Width = 94;
            // 
            // sshStartCommand
            // 
            sshStartCommand.DataPropertyName = "shortCode";
            sshStartCommand.DataSource = bindingSourceCommands;
            sshStartCommand.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            sshStartCommand.HeaderText = "sshStartCommand";
            sshStartCommand.Name = "sshStartCommand";
            sshStartCommand.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            sshStartCommand.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            sshStartCommand.Width = 148;
            // 
            // sshStopCommand
            // 
            sshStopCommand.DataPropertyName = "shortCode";
            sshStopCommand.DataSource = bindingSourceCommands;
            sshStopCommand.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            sshStopCommand.HeaderText = "sshStopCommand";
            sshStopCommand.Name = "sshStopCommand";
            sshStopCommand.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            sshStopCommand.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            sshStopCommand.Width = 147;
            // 
            // sshCheckCommand
            // 
            sshCheckCommand.DataPropertyName = "shortCode";
            sshCheckCommand.DataSource = bindingSourceCommands;
            sshCheckCommand.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            sshCheckCommand.HeaderText = "sshCheckCommand";
            sshCheckCommand.Name = "sshCheckCommand";
            sshCheckCommand.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            sshCheckCommand.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            sshCheckCommand.Width = 157;
            // 
            // sshCheckExpectedResult
            // 
            sshCheckExpectedResult.DataPropertyName = "shortCode";
            sshCheckExpectedResult.DataSource = bindingSourceCommands;
            sshCheckExpectedResult.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            sshCheckExpectedResult.HeaderText = "sshCheckExpectedResult";
            sshCheckExpectedResult.Name = "sshCheckExpectedResult";
            sshCheckExpectedResult.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            sshCheckExpectedResult.Width = 192;
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(dataGridViewCommands);
            tabPage3.Location = new System.Drawing.Point(4, 25);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new System.Windows.Forms.Padding(3);
            tabPage3.Size = new System.Drawing.Size(1137, 357);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "Configure SSH Commands";
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // dataGridViewCommands
            // 
            dataGridViewCommands.AutoGenerateColumns = false;
            dataGridViewCommands.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCommands.DataSource = bindingSourceCommands;
            dataGridViewCommands.Location = new System.Drawing.Point(-4, 0);
            dataGridViewCommands.Name = "dataGridViewCommands";
            dataGridViewCommands.RowTemplate.Height = 24;
            dataGridViewCommands.Size = new System.Drawing.Size(1141, 354);
            dataGridViewCommands.TabIndex = 0;
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripStatusLabel1, lastRefreshDate });
            statusStrip1.Location = new System.Drawing.Point(0, 420);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(1145, 25);
            statusStrip1.TabIndex = 3;
            statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new System.Drawing.Size(91, 20);
            toolStripStatusLabel1.Text = "Last Refresh:";
            // 
            // lastRefreshDate
            // 
            lastRefreshDate.Name = "lastRefreshDate";
            lastRefreshDate.Size = new System.Drawing.Size(0, 20);
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { fileToolStripMenuItem, refreshToolStripMenuItem, helpToolStripMenuItem });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(1145, 28);
            menuStrip1.TabIndex = 4;
            menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { saveChangesToolStripMenuItem, exitToolStripMenuItem });
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            fileToolStripMenuItem.Size = new System.Drawing.Size(44, 24);
            fileToolStripMenuItem.Text = "File";
            // 
            // saveChangesToolStripMenuItem
            // 
            saveChangesToolStripMenuItem.Name = "saveChangesToolStripMenuItem";
            saveChangesToolStripMenuItem.Size = new System.Drawing.Size(169, 24);
            saveChangesToolStripMenuItem.Text = "Save Changes";
            saveChangesToolStripMenuItem.Click += new System.EventHandler(saveChangesToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            exitToolStripMenuItem.Size = new System.Drawing.Size(169, 24);
            exitToolStripMenuItem.Text = "Exit";
            exitToolStripMenuItem.Click += new System.EventHandler(exitToolStripMenuItem_Click);
            // 
            // refreshToolStripMenuItem
            // 
            refreshToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { stoppedToolStripMenuItem, sToolStripMenuItem, sToolStripMenuItem1, sToolStripMenuItem2, minutesToolStripMenuItem, hourToolStripMenuItem });
            refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            refreshToolStripMenuItem.Size = new System.Drawing.Size(116, 24);
            refreshToolStripMenuItem.Text = "Refresh Speed";
            // 
            // stoppedToolStripMenuItem
            // 
            stoppedToolStripMenuItem.Checked = true;
            stoppedToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            stoppedToolStripMenuItem.Name = "stoppedToolStripMenuItem";
            stoppedToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            stoppedToolStripMenuItem.Text = "Stopped";
            stoppedToolStripMenuItem.Click += new System.EventHandler(stoppedToolStripMenuItem_Click);
            // 
            // sToolStripMenuItem
            // 
            sToolStripMenuItem.Name = "sToolStripMenuItem";
            sToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            sToolStripMenuItem.Text = "10s";
            sToolStripMenuItem.Click += new System.EventHandler(sToolStripMenuItem_Click);
            // 
            // sToolStripMenuItem1
            // 
            sToolStripMenuItem1.Name = "sToolStripMenuItem1";
            sToolStripMenuItem1.Size = new System.Drawing.Size(142, 24);
            sToolStripMenuItem1.Text = "30s";
            sToolStripMenuItem1.Click += new System.EventHandler(sToolStripMenuItem1_Click);
            // 
            // sToolStripMenuItem2
            // 
            sToolStripMenuItem2.Name = "sToolStripMenuItem2";
            sToolStripMenuItem2.Size = new System.Drawing.Size(142, 24);
            sToolStripMenuItem2.Text = "60s";
            sToolStripMenuItem2.Click += new System.EventHandler(sToolStripMenuItem2_Click);
            // 
            // minutesToolStripMenuItem
            // 
            minutesToolStripMenuItem.Name = "minutesToolStripMenuItem";
            minutesToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            minutesToolStripMenuItem.Text = "5 minutes";
            minutesToolStripMenuItem.Click += new System.EventHandler(minutesToolStripMenuItem_Click);
            // 
            // hourToolStripMenuItem
            // 
            hourToolStripMenuItem.Name = "hourToolStripMenuItem";
            hourToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            hourToolStripMenuItem.Text = "1 hour";
            hourToolStripMenuItem.Click += new System.EventHandler(hourToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { aboutSSHMonitorToolStripMenuItem });
            helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            helpToolStripMenuItem.Size = new System.Drawing.Size(53, 24);
            helpToolStripMenuItem.Text = "Help";
            // 
            // aboutSSHMonitorToolStripMenuItem
            // 
            aboutSSHMonitorToolStripMenuItem.Name = "aboutSSHMonitorToolStripMenuItem";
            aboutSSHMonitorToolStripMenuItem.Size = new System.Drawing.Size(203, 24);
            aboutSSHMonitorToolStripMenuItem.Text = "About SSHMonitor";
            aboutSSHMonitorToolStripMenuItem.Click += new System.EventHandler(aboutSSHMonitorToolStripMenuItem_Click);
            // 
            // serverName2
            // 
            serverName2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            serverName2.DataPropertyName = "server";
            serverName2.HeaderText = "Server Name";
            serverName2.Name = "serverName2";
            serverName2.ReadOnly = true;
            serverName2.Width = 116;
            // 
            // status
            // 
            status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            status.DataPropertyName = "status";
            status.HeaderText = "Status";
            status.Name = "status";
            status.ReadOnly = true;
            status.Width = 73;
            // 
            // Action
            // 
            Action.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            Action.DataPropertyName = "action";
            Action.HeaderText = "Action";
            Action.Name = "Action";
            Action.ReadOnly = true;
            Action.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Action.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            Action.Text = "Check";
            Action.Width = 72;
            // 
            // Log
            // 
            Log.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            Log.DataPropertyName = "log";
            Log.HeaderText = "Log";
            Log.Name = "Log";
            Log.ReadOnly = true;
            // 
            // SSHMonitor
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1145, 445);
            Controls.Add(statusStrip1);
            Controls.Add(menuStrip1);
            Controls.Add(tabControl1);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MainMenuStrip = menuStrip1;
            Name = "SSHMonitor";
            Text = "SSHMonitor";
            Load += new System.EventHandler(Form1_Load);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataGridViewDashboard).EndInit();
            tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataGridViewServers).EndInit();
            tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataGridViewCommands).EndInit();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)bindingSourceServers).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceCommands).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
