/*
 * Connects to a license server over net.tcp, reads a list of client connections and a list of
 * activation keys as delimited strings, and shows them in the two grids; the user can then unlock,
 * release or forget a connection and add or remove activation keys. ConnectedServer is the shared
 * state: null means disconnected, and UpdateUI reads it to enable buttons, clear the grids and
 * start or stop the refresh timer. Every action that changes the server ends with
 * Connect(ConnectedServer), which rebuilds both grids, and the timer calls the same method.
 * Settings come from an XML file in the current directory at startup and are written back after
 * the options or server dialogs.
 */
using System;
using System.Net;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.ServiceModel;
using System.IO;
using System.ServiceModel.Channels;

namespace EvtaNia
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Used twice: as the Action button label for rows that are not locked, and as the command
        /// name that TakeServerAction sends for KillAction.Unlock.
        /// </summary>
        const string STR_Disconnect = "Release";
        const string STR_Unlock = "Unlock";
        /// <summary>
        /// Status text for live connections, and also the prefix the click handlers test with
        /// StartsWith; "Activated?" starts with it too, so a partial connection gets the same
        /// release-and-lock action as an active one.
        /// </summary>
        const string STR_Connected = "Activated";
        /// <summary>
        /// serverName is the target of the Connect button; serverNameInFile holds the value last
        /// loaded or saved, so the server dialog rewrites the file only when the name changed.
        /// </summary>
        internal string serverName;
        internal string serverNameInFile;
        internal string paramFilepath;
        /// <summary>
        /// Null means disconnected; set only after the first server command succeeds in Connect.
        /// </summary>
        internal string ConnectedServer;
        internal bool AutoRefresh = true;
        /// <summary>
        /// In seconds; UpdateUI multiplies it by 1000 for the timer, so 100 gives a 100000 ms
        /// interval.
        /// </summary>
        internal int AutoRefreshFrequency = 100; // 100s
        /// <summary>
        /// In seconds; a connection whose time since last contact is above this is shown as
        /// "Activated?" and greyed.
        /// </summary>
        internal int PartialConectionTimeout = 900; // 15mn
        /// <summary>
        /// Both options are applied as filters while Connect fills the grids, so a change only
        /// shows after the next refresh.
        /// </summary>
        internal bool OptionHideInvalidActivations;
        internal bool OptionHideLockedOutUsers;

        public FormMain()
        {
            // The designer must run first because every later step uses its controls.
            InitializeComponent();
            // Cells are later looked up by these column names ("id", "ColumnUser",
            // "ColumnUsedModules", "ColumnStatus", "ColumnKill"), so renaming a column breaks
            // those lookups.
            InitializeColumns();

            ConnectedServer = null;
            // With ConnectedServer still null this disables the action buttons and stops the timer
            // before any connection exists.
            UpdateUI();

            // Built from the working directory, not the executable's folder, so starting from
            // another folder reads and writes a different file.
            paramFilepath = Directory.GetCurrentDirectory() + "\\" + "AlraVia.xml";
            LoadFromXMLFile(paramFilepath);
            // Recorded before the host-name fallback, so an empty or missing name in the file
            // still compares unequal to the host name later.
            serverNameInFile = serverName;
            if (string.IsNullOrEmpty(serverName))
            {
                serverName = Dns.GetHostName();
            }
            SetConnectToolStripSplitConnectLabel();

            // Wired here in addition to the designer's handlers; RowStateChanged keeps the Remove
            // button in step with the selection.
            dataGridViewLicences.RowStateChanged += DataGridViewLicences_RowStateChanged;
            dataGridViewConnections.MouseClick += DataGridViewConnections_MouseClick;
        }

        private void InitializeColumns()
        {
            id.HeaderText = "Serial Nb"; id.Name = "id";
            Description.HeaderText = "Desc"; Description.Name = "Description";
            IPaddr.HeaderText = "IP"; IPaddr.Name = "IPaddr";
            ColumnUser.HeaderText = "User"; ColumnUser.Name = "ColumnUser";
            NbSec.HeaderText = "Time since last cnx"; NbSec.Name = "NbSec";
            ColumnUsedBundle.HeaderText = "Name"; ColumnUsedBundle.Name = "ColumnUsedBundle";
            ColumnUsedModules.HeaderText = "Used modules"; ColumnUsedModules.Name = "ColumnUsedModules";
            ColumnStatus.HeaderText = "Status"; ColumnStatus.Name = "ColumnStatus";
            ColumnKill.HeaderText = "Action"; ColumnKill.Name = "ColumnKill";
        }

        private void SetConnectToolStripSplitConnectLabel()
        {
            // The line break puts the server name under "Connect" on the tall toolbar button.
            connecttoolStripSplitConnect.Text = (string.IsNullOrEmpty(serverName) ? "Connect" : ("Connect to \r\n" + serverName));
        }

        /// <summary>
        /// Refreshes both grids from serverName and returns true, or returns false after marking
        /// the client disconnected; an empty or null name returns false without touching state,
        /// which is what happens when Refresh-style callers pass a null ConnectedServer.
        /// </summary>
        private bool Connect(string serverName)
        {
            if (string.IsNullOrEmpty(serverName))
            {
                return false;
            }
            toolStripStatusLabel1.Text = "Connecting to " + serverName + "...";
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Port 8000 and path "MyService" are fixed; CallServer builds the same address
                // from ConnectedServer.
                string uriAdr = "net.tcp://" + serverName + ":" + "8000" + "/" + "MyService";
                // Raises the string length quota to 65536 so the long list strings returned below
                // can be read; CallServer does not set this quota.
                XmlDictionaryReaderQuotas quotas = new XmlDictionaryReaderQuotas()
                {
                    MaxStringContentLength = 65536,
                };
                NetTcpBinding binding = new NetTcpBinding
                {
                    TransactionFlow = false,
                    ReaderQuotas = quotas
                };
                binding.Security.Transport.ProtectionLevel = System.Net.Security.ProtectionLevel.EncryptAndSign;
                binding.Security.Transport.ClientCredentialType = TcpClientCredentialType.Windows;
                binding.Security.Mode = SecurityMode.None;
                EndpointAddress adr = new EndpointAddress(uriAdr);
                // A new channel is created for each refresh and disposed by the using block once
                // both list commands have run.
                IServiceLicenseServer proxy = ChannelFactory<IServiceLicenseServer>.CreateChannel(binding, adr);
                using (IDisposable disposeMe = proxy as IDisposable)
                {
                    int returnVersion;
                    string connectionsListInfo;
                    // If this first command throws, the catch below resets ConnectedServer, so an
                    // unreachable server leaves the client disconnected.
                    proxy.Command("GetConnectionList", null, out returnVersion, out connectionsListInfo);

                    // Set before filling the grids: UpdateUI clears the grids only when
                    // ConnectedServer is null, and here it also starts the auto-refresh timer.
                    ConnectedServer = serverName;
                    UpdateUI();

                    dataGridViewConnections.Rows.Clear();
                    // Records are separated by '|', fields by ';': serial, modules, bundle, IP,
                    // user, seconds since last contact, lock flag, and an optional description;
                    // empty records such as after a trailing '|' are skipped, while a record with
                    // fewer than seven fields throws and sends the whole refresh to the catch.
                    string[] connectionsInfosAsStr = connectionsListInfo.Split('|');
                    foreach (string connectionInfoAsStr in connectionsInfosAsStr)
                    {
                        if (!string.IsNullOrEmpty(connectionInfoAsStr))
                        {
                            string[] contentConnectionInfos = connectionInfoAsStr.Split(';');
                            string serialNumber = contentConnectionInfos[0];
                            string usedModules = contentConnectionInfos[1];
                            string usedBundle = contentConnectionInfos[2];
                            string ip = contentConnectionInfos[3];
                            string userName = contentConnectionInfos[4];
                            string nbSec = contentConnectionInfos[5];
                            // Only the exact text "True" marks a connection as locked out.
                            bool isLockedOut = (contentConnectionInfos[6] == "True");


                            // Locked-out users are skipped only when the hide option is on; other
                            // rows are always added.
                            if (!(OptionHideLockedOutUsers && isLockedOut))
                            {
                                string description = string.Empty;
                                if (contentConnectionInfos.Length >= 8)
                                {
                                    description = contentConnectionInfos[7];
                                }
                                // Example: nbSec "1000" exceeds 900, so the row is partial and its
                                // time column shows TimeSpan.FromSeconds(1000) as "00:16:40".
                                bool isPartialConnection = (int.Parse(nbSec) > PartialConectionTimeout);
                                // Value order must match the column order: serial, description,
                                // IP, user, elapsed time, bundle, modules, status, action.
                                dataGridViewConnections.Rows.Add(new object[] { serialNumber, description, ip, userName, TimeSpan.FromSeconds(int.Parse(nbSec)).ToString(), usedBundle, usedModules, GetConnectionDesc(isLockedOut, isPartialConnection), GetActionDesc(isLockedOut, isPartialConnection) });
                                if (isLockedOut || isPartialConnection)
                                {
                                    // Locked and partial rows are greyed; the last row is the one
                                    // just added.
                                    dataGridViewConnections.Rows[dataGridViewConnections.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.FromArgb(150, 150, 150);
                                }
                            }
                        }
                    }
                    dataGridViewConnections.ClearSelection();

                    string licencesListInfo;
                    // Second command on the same channel; the license list uses the same '|' and
                    // ';' layout with its own fields.
                    proxy.Command("GetLicenseList", null, out returnVersion, out licencesListInfo);

                    dataGridViewLicences.Rows.Clear();
                    string[] licencesInfosAsStr = licencesListInfo.Split('|');
                    foreach (string licenceInfoAsStr in licencesInfosAsStr)
                    {
                        // Entries of zero or one character are skipped, so trailing separators or
                        // stray single characters add no row.
                        if (licenceInfoAsStr.Length > 1)
                        {
                            string[] contentLicenceInfos = licenceInfoAsStr.Split(';');
                            string activationKey = contentLicenceInfos[0];
                            string type = contentLicenceInfos[1];
                            string valid = contentLicenceInfos[2];
                            // Count and used count must be integers; a non-numeric value throws
                            // and the refresh ends in the catch as a failed connection.
                            int nb = int.Parse(contentLicenceInfos[3]);
                            string nbUsedAsStr = contentLicenceInfos[4];
                            int nbUsed = int.Parse(nbUsedAsStr);
                            string modules = contentLicenceInfos[5];
                            string Bundle = contentLicenceInfos[6];
                            string validFrom = contentLicenceInfos[7];
                            string validTo = contentLicenceInfos[8];
                            string moduleVersion = string.Empty;
                            // The tenth field is optional; when missing or empty the version
                            // column shows "4".
                            if (contentLicenceInfos.Length >= 10)
                            {
                                moduleVersion = contentLicenceInfos[9];
                            }
                            if (string.IsNullOrEmpty(moduleVersion))
                            {
                                moduleVersion = "4";
                            }
                            // Status text from the validity code: "C" gives Corrupted, "S" gives
                            // Wrong server, any other code keeps Valid unless the date check below
                            // overrides it.
                            string validDesc = "Valid";
                            if (valid == "C")
                            {
                                validDesc = "Corrupted";
                            }
                            if (valid == "S")
                            {
                                validDesc = "Wrong server";
                            }
                            // Empty dates are not checked; if today is before validFrom or after
                            // validTo the row becomes Not valid and its code is forced to "I",
                            // which also overrides C or S; dates are parsed with the current
                            // culture.
                            if (((validFrom != "") && (System.DateTime.Today < (System.DateTime.Parse(validFrom)))) || ((validTo != "") && (System.DateTime.Today > (System.DateTime.Parse(validTo)))))
                            {
                                validDesc = "Not valid";
                                valid = "I";
                            }
                            // With the hide option on, only rows still coded "V" after the date
                            // check are added.
                            if ((!OptionHideInvalidActivations) || (valid == "V"))
                            {
                                if ((valid == "V") || (valid == "I"))
                                {
                                    string validFromAsStr = "";
                                    if (!string.IsNullOrEmpty(validFrom))
                                    {
                                        try
                                        {
                                            // A date that fails to parse is shown as "?" instead
                                            // of aborting the row.
                                            validFromAsStr = System.DateTime.Parse(validFrom).ToShortDateString();
                                        }
                                        catch (Exception _ex)
                                        {
                                            validFromAsStr = "?";
                                        }
                                    }
                                    string validToAsStr = "";
                                    if (!string.IsNullOrEmpty(validTo))
                                    {
                                        try
                                        {
                                            validToAsStr = System.DateTime.Parse(validTo).ToShortDateString();
                                        }
                                        catch (Exception _ex)
                                        {
                                            validToAsStr = "?";
                                        }
                                    }
                                    // Example: nb 5 and nbUsed 2 give nbFree 3, and type "C" shows
                                    // "5 (concurrent)"; nbFree can go negative when used exceeds
                                    // the count.
                                    int nbFree = nb - nbUsed;
                                    string descNb = string.Format("{0} {1}", nb, type == "C" ? "(concurrent)" : "");

                                    dataGridViewLicences.Rows.Add(new object[] { activationKey, validDesc, descNb, nbUsedAsStr, nbFree, validFromAsStr, validToAsStr, Bundle, moduleVersion, modules });
                                }
                                else
                                {
                                    dataGridViewLicences.Rows.Add(new object[] { activationKey, validDesc, "", "", "", "", "", "", "", "" });
                                }
                                // A valid key with no users is shown in red; every non-V row is
                                // greyed.
                                if (valid == "V")
                                {
                                    if (nbUsed == 0)
                                    {
                                        dataGridViewLicences.Rows[dataGridViewLicences.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Red;
                                    }
                                }
                                else
                                {
                                    dataGridViewLicences.Rows[dataGridViewLicences.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.FromArgb(150, 150, 150);
                                }
                            }
                        }
                    }
                    dataGridViewLicences.ClearSelection();
                    // Selecting the first row raises RowStateChanged, which is what enables the
                    // Remove button after a refresh.
                    if (dataGridViewLicences.Rows.Count > 0)
                    {
                        dataGridViewLicences.Rows[0].Selected = true;
                    }

                    Cursor.Current = Cursors.Default;
                    return true;
                }

            }
            catch (Exception _ex)
            {
                // Any failure in either command or in parsing lands here and switches the form to
                // the disconnected state, which clears both grids and stops the timer.
                Cursor.Current = Cursors.Default;

                ConnectedServer = null;
                UpdateUI();

                toolStripStatusLabel1.Text = "Could not connect to " + serverName;
                return false;
            }
        }

        /// <summary>
        /// Locked takes precedence over timeout, so a locked partial row reads "Locked out".
        /// </summary>
        private string GetConnectionDesc(bool locked, bool timeout)
        {
            if (locked)
            {
                return "Locked out";
            }
            else if (timeout)
            {
                return "Activated?";
            }
            else
            {
                return STR_Connected;
            }
        }

        /// <summary>
        /// Only locked rows get "Unlock"; partial and active rows both get "Release".
        /// </summary>
        private object GetActionDesc(bool locked, bool timeout)
        {
            if (locked)
            {
                return STR_Unlock;
            }
            else
            {
                return STR_Disconnect;
            }
        }

        /// <summary>
        /// Sends one command to ConnectedServer on a fresh channel and returns the server's result
        /// code; on any exception it returns 10 with the exception text in returnInfo and
        /// returnVersion 0.
        /// </summary>
        internal int CallServer(string cmd, string param, out int returnVersion, out string returnInfo)
        {
            int result;
            try
            {
                string uriAdr = "net.tcp://" + ConnectedServer + ":" + "8000" + "/" + "MyService";
                NetTcpBinding binding = new NetTcpBinding
                {
                    TransactionFlow = false
                };
                binding.Security.Transport.ProtectionLevel = System.Net.Security.ProtectionLevel.EncryptAndSign;
                binding.Security.Transport.ClientCredentialType = TcpClientCredentialType.Windows;
                binding.Security.Mode = SecurityMode.None;

                EndpointAddress adr = new EndpointAddress(uriAdr);
                IServiceLicenseServer proxy = ChannelFactory<IServiceLicenseServer>.CreateChannel(binding, adr);
                using (IDisposable disposeMe = proxy as IDisposable)
                {
                    result = proxy.Command(cmd, param, out returnVersion, out returnInfo);
                }

            }
            catch (Exception ex2)
            {
                returnVersion = 0;
                returnInfo = ex2.ToString();
                result = 10;
            }
            return result;
        }

        /// <summary>
        /// Reads the row by column name, sends "serial|modules" as the parameter and then reloads
        /// the grids; the server's result is not inspected.
        /// </summary>
        private void TakeServerAction(KillAction action, int rowIndex)
        {
            // rowIndex comes from the click or from a context-menu closure, so it refers to the
            // row as it was when the menu was built.
            DataGridViewCellCollection cells = this.dataGridViewConnections.Rows[rowIndex].Cells;
            string userName = cells["ColumnUser"].Value.ToString();
            string serialNb = cells["id"].Value.ToString();
            string usedModules = cells["ColumnUsedModules"].Value.ToString();
            string commandParams = serialNb + "|" + usedModules;
            string cmd;
            string question;

            switch (action)
            {
                // Unlock sends the "Release" command text, ReleaseAndLock sends "Kill", Forget
                // sends "Forget".
                case KillAction.Unlock:
                    cmd = STR_Disconnect;
                    question = string.Format("Do you really want to unlock {0} ({1})?", userName, serialNb);
                    break;
                case KillAction.ReleaseAndLock:
                    cmd = "Kill";
                    question = string.Format("Do you really want to release and lock {0} ({1})?", userName, serialNb);
                    break;
                case KillAction.Forget:
                    cmd = "Forget";
                    question = string.Format("Do you really want to forget {0} ({1})?", userName, serialNb);
                    break;
                default:
                    return;
            }
            // Button2 makes No the default answer, so Enter does not confirm.
            if (System.Windows.Forms.MessageBox.Show(question, this.Text, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                int dummyRetVersion;
                string dummyinfo;
                this.CallServer(cmd, commandParams, out dummyRetVersion, out dummyinfo);
                this.Connect(ConnectedServer);
            }
        }


        // event and callbacks:

        private void ToolStripButtonOptions_Click(object sender, EventArgs e)
        {
            // The options dialog receives this form and edits its fields directly; settings are
            // saved whatever the dialog result.
            using (FormOptions form = new FormOptions(this))
            {
                form.ShowDialog();
            }
            // Saved before reconnecting so the file holds the new options even if the refresh
            // fails.
            SaveToXMLFile(paramFilepath);

            // update server info
            Connect(ConnectedServer);

        }

        private void ToolStripSplitButtonConnect_ButtonClick(object sender, EventArgs e)
        {
            // Uses the chosen or default server name, not ConnectedServer, since this button is
            // enabled only while disconnected.
            Connect( serverName );
        }


        private void ChooseServerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog updates serverName through the form reference; the label and file are
            // updated only if it changed.
            using (FormSelectServer form = new FormSelectServer(this))
            {
                form.ShowDialog();
            }
            if (serverName != serverNameInFile)
            {
                SetConnectToolStripSplitConnectLabel();
                SaveToXMLFile(paramFilepath);
            }
        }


        private void UseLocalComputerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Changes the target without saving it to the file.
            serverName = Dns.GetHostName();
            connecttoolStripSplitConnect.Text = "Connect to \r\n" + serverName;
        }

        private void ToolStripButtonRefresh_Click(object sender, EventArgs e)
        {
            Connect(ConnectedServer);
        }


        private void ToolStripButtonAddMetakey_Click(object sender, EventArgs e)
        {
            // After the dialog closes the grids are reloaded so any key it added appears.
            using (FormAddLicence form = new FormAddLicence(this))
            {
                form.ShowDialog();
            }
            Connect(ConnectedServer);
        }

        private void ToolStripButtonRemoveMetakey_Click(object sender, EventArgs e)
        {
            // The grid allows single selection only, so the loop handles at most one row.
            if (this.dataGridViewLicences.SelectedRows != null)
            {
                bool changed = false;
                foreach (DataGridViewRow dataGridViewRow in this.dataGridViewLicences.SelectedRows)
                {
                    // Cells are read by position: 0 is the activation key, 7 the bundle name; the
                    // number shown is the row index plus one.
                    string activationKey = dataGridViewRow.Cells[0].Value as string;
                    string bundleName = dataGridViewRow.Cells[7].Value as string;
                    if (System.Windows.Forms.MessageBox.Show(
                            string.Format("WARNING: Please consult appropriate documentation before removing an activation key.\n\nProceed with removal of activation key #{0}?\n\nName: {1}\nKey: {2}",
                                dataGridViewRow.Index + 1, 
                                bundleName, 
                                activationKey), 
                            "Confirm activation key removal", 
                            System.Windows.Forms.MessageBoxButtons.YesNo, 
                            System.Windows.Forms.MessageBoxIcon.Question, 
                            System.Windows.Forms.MessageBoxDefaultButton.Button2) 
                        == System.Windows.Forms.DialogResult.Yes)
                    {
                        changed = true;

                        int dummyRetVersion;
                        string dummyinfo;
                        this.CallServer("Remove", activationKey, out dummyRetVersion, out dummyinfo);
                    }
                }
                // Reloads only if at least one removal was confirmed.
                if (changed)
                {
                    this.Connect(ConnectedServer);
                }
            }
        }

        private void ToolStripButtonDisconnect_Click(object sender, EventArgs e)
        {
            // Purely local: no server command is sent; UpdateUI clears the grids and stops the
            // timer.
            ConnectedServer = null;
            UpdateUI();
        }

        private void ToolStripButtonQuit_Click(object sender, EventArgs e)
        {
            // Stopped first so no tick fires a refresh while the application shuts down.
            timerRefresh.Stop();
            System.Windows.Forms.Application.Exit();
        }



        private void TimerRefresh_Tick(object sender, EventArgs e)
        {
            // Guards against a tick after disconnecting; Connect would otherwise just return
            // false.
            if (ConnectedServer != null)
            {
                Connect(ConnectedServer);
            }
        }

        /// <summary>
        /// Fires when rows are selected or deselected, including the programmatic selection in
        /// Connect, and passes -1 when nothing is selected.
        /// </summary>
        private void DataGridViewLicences_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            int currentActivationRowIndex = -1;
            if (dataGridViewLicences.SelectedRows.Count > 0)
            {
                currentActivationRowIndex = dataGridViewLicences.SelectedRows[0].Index;
            }
            UpdateUIButtons(currentActivationRowIndex);
        }

        private void DataGridViewLicences_MouseClick(object sender, MouseEventArgs e)
        {
            // The menu opens only when right-clicking the current row; right-clicking another row
            // does nothing.
            if (e.Button == MouseButtons.Right)
            {
                var hitTestInfo = dataGridViewLicences.HitTest(e.X, e.Y);
                var rowIndex = hitTestInfo.RowIndex;
                if (rowIndex >= 0 && dataGridViewLicences.CurrentRow != null && rowIndex == dataGridViewLicences.CurrentRow.Index)
                {
                    var columnIndex = hitTestInfo.ColumnIndex;
                    DataGridViewCell cell = dataGridViewLicences.CurrentRow.Cells[columnIndex];
                    string cellValue = cell?.Value?.ToString();
                    var mnuItem1 = new MenuItem("Copy cell value to clipboard");
                    // The value is captured when the menu is built, and an empty value copies
                    // nothing.
                    mnuItem1.Click += (s, ev) => { if (!string.IsNullOrEmpty(cellValue)) { Clipboard.SetText(cellValue); } };
                    var cMenu = new ContextMenu();
                    cMenu.MenuItems.Add(mnuItem1);

                    // For the Modules column, a value that Enum.TryParse accepts as a module id
                    // gets a second item that copies its numeric value.
                    if (columnIndex == dataGridViewLicences.Columns["ColumnModules"].Index && !string.IsNullOrEmpty(cellValue))
                    {
                        ScanToPDF.ScanToPDFModule.ScanToPDFModuleID modId;
                        if (Enum.TryParse(cellValue, out modId))
                        {
                            ulong ulModId = (ulong)modId;
                            var mnuItem2 = new MenuItem("Copy module id to clipboard");
                            mnuItem2.Click += (s, ev) => { if (!string.IsNullOrEmpty(cellValue)) { Clipboard.SetText(ulModId.ToString()); } };
                            cMenu.MenuItems.Add(mnuItem2);
                        }

                    }
                    cMenu.Show(dataGridViewLicences, new Point(e.X, e.Y));
                }
            }
        }

        private void DataGridViewConnections_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row -1 is the header row.
            if (e.RowIndex != -1)
            {
                if (this.dataGridViewConnections.Columns[e.ColumnIndex].Name == "ColumnKill")
                {
                    DataGridViewCellCollection cells = this.dataGridViewConnections.Rows[e.RowIndex].Cells;
                    string colStatus = (string)cells["ColumnStatus"].Value;
                    // A status not starting with "Activated" (a locked row) unlocks; active and
                    // partial rows are released and locked.
                    TakeServerAction((!colStatus.StartsWith(STR_Connected)) ? KillAction.Unlock : KillAction.ReleaseAndLock, e.RowIndex);
                }
            }
        }

        private void DataGridViewConnections_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var hitTestInfo = dataGridViewConnections.HitTest(e.X, e.Y);
                int rowIndex = hitTestInfo.RowIndex;
                if (rowIndex >= 0 && dataGridViewConnections.CurrentRow != null && rowIndex == dataGridViewConnections.CurrentRow.Index)
                {
                    // Read at click time; the menu's actions use this captured status and rowIndex
                    // rather than the row's later state.
                    string colStatus = (string)dataGridViewConnections.Rows[rowIndex].Cells["ColumnStatus"].Value;

                    // The first item's label and action mirror the Action button for this row.
                    var mnuItem1 = new MenuItem(colStatus.StartsWith(STR_Connected) ? STR_Disconnect : STR_Unlock);
                    mnuItem1.Click += (s, ev) => { TakeServerAction(colStatus.StartsWith(STR_Connected) ? KillAction.ReleaseAndLock : KillAction.Unlock, rowIndex); };
                    var mnuItem3 = new MenuItem("Forget");
                    mnuItem3.Click += (s, ev) => { TakeServerAction(KillAction.Forget, rowIndex); };

                    var cMenu = new ContextMenu()
                    {
                        MenuItems = { mnuItem1, mnuItem3 }
                    };
                    cMenu.Show(dataGridViewConnections, new Point(e.X, e.Y));
                }

            }
        }


        // settings:

        public bool LoadFromXMLFile(string xmlFilePath)
        {
            // Returns true only when the file exists and loads; a missing or unreadable file keeps
            // the defaults, and fields already set before a failure stay set.
            XmlDocument xDoc = new XmlDocument();
            try
            {
                if (File.Exists(xmlFilePath))
                {
                    xDoc.Load(xmlFilePath);
                    {
                        XmlElement root = xDoc.DocumentElement;
                        ImportFromXmlElement(root);
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {

            }

            return false;

        }

        public bool SaveToXMLFile(string xmlFilePath)
        {
            // Creates the folder when the file does not exist yet; a failure there surfaces as a
            // failed save below.
            FileInfo xmlFileInfo = new FileInfo(xmlFilePath);

            //Ensure directory exists
            if (!xmlFileInfo.Exists)
            {
                try
                {
                    System.IO.Directory.CreateDirectory(xmlFileInfo.DirectoryName);
                }
                catch
                {

                }
            }
            /* Now create the actual XML Document */
            XmlDocument xDoc = new XmlDocument();
            // The root element must be created by this same document before it can be appended.
            XmlElement root = this.ExportToXmlElement(xDoc); 

            xDoc.AppendChild(root);

            try
            {
                xDoc.Save(xmlFilePath);
                // Updated only on success, so a failed save leaves the server dialog comparing
                // against the old file value.
                serverNameInFile = serverName;
                return true;
            }
            catch (Exception e)
            {
            }
            // Save errors are swallowed; callers see only false.
            return false;
        }



        public void ImportFromXmlElement(XmlElement element)
        {
            if (element != null)
            {
                // Unknown element names are ignored, so extra or future settings do not stop the
                // load.
                foreach (XmlElement xmlNode in element)
                {
                    if (xmlNode.Name == "ServerName")
                    {
                        serverName = xmlNode.InnerText;
                    }
                    else if (xmlNode.Name == "AutoRefresh")
                    {
                        // Boolean settings are true only for the exact text "True", which is what
                        // bool.ToString writes on export.
                        AutoRefresh = (xmlNode.InnerText == "True");
                    }
                    else if (xmlNode.Name == "AutoRefreshFrequency")
                    {
                        // TryParse writes 0 into the field when the text is not an integer.
                        int.TryParse(xmlNode.InnerText, out AutoRefreshFrequency);
                    }
                    else if (xmlNode.Name == "DisplayOnlyValidActivations" || xmlNode.Name == "HideInvalidActivations")
                    {
                        // Both the older "DisplayOnlyValidActivations" name and
                        // "HideInvalidActivations" map to the same option; export writes only the
                        // latter.
                        OptionHideInvalidActivations = (xmlNode.InnerText == "True");
                    }
                    else if (xmlNode.Name == "OptionHideLockedOutUsers")
                    {
                        OptionHideLockedOutUsers = (xmlNode.InnerText == "True");
                    }
                }
            }
        }

        /* Export to XML */
        public XmlElement ExportToXmlElement(XmlDocument doc)
        {
            // Writes the same five element names that ImportFromXmlElement reads, so the file
            // round-trips.
            XmlElement root = doc.CreateElement("LicenseSupervisorSettings");

            /* Create an element for each field in the class, and attach it to root. */
            XmlElement cn = doc.CreateElement("ServerName");
            cn.InnerText = this.serverName;
            root.AppendChild(cn);
            cn = doc.CreateElement("AutoRefresh");
            cn.InnerText = AutoRefresh.ToString();
            root.AppendChild(cn);
            cn = doc.CreateElement("AutoRefreshFrequency");
            cn.InnerText = AutoRefreshFrequency.ToString();
            root.AppendChild(cn);
            cn = doc.CreateElement("HideInvalidActivations");
            cn.InnerText = OptionHideInvalidActivations.ToString();
            root.AppendChild(cn);
            cn = doc.CreateElement("OptionHideLockedOutUsers");
            cn.InnerText = OptionHideLockedOutUsers.ToString();
            root.AppendChild(cn);

            return root;
        }



        // aspect methods:

        private void UpdateUI()
        {
            // Called without a row index, so Remove is disabled until a selection event re-enables
            // it.
            UpdateUIButtons();
            toolStripStatusLabel1.Text = ConnectedServer != null ? "Connected to " + ConnectedServer : "Not connected";
            // Disconnected state: both grids are emptied and the timer stopped.
            if (ConnectedServer == null)
            {
                dataGridViewConnections.Rows.Clear();
                dataGridViewLicences.Rows.Clear();
                timerRefresh.Stop();
            }
            else
            {
                if (AutoRefresh)
                {
                    // init timer countdown value
                    timerRefresh.Interval = AutoRefreshFrequency * 1000;
                    // launch timer
                    if (!timerRefresh.Enabled)
                    {
                        timerRefresh.Start();
                    }
                }
                else
                {
                    timerRefresh.Stop();
                }
            }
        }

        private void UpdateUIButtons(int currentActivationRowIndex = -1)
        {
            // Connect is enabled only while disconnected, the other actions only while connected,
            // and Remove also needs a selected activation row.
            connecttoolStripSplitConnect.Enabled = (ConnectedServer == null);
            toolStripButtonDisconnect.Enabled = (ConnectedServer != null);
            toolStripButtonRefresh.Enabled = (ConnectedServer != null);
            toolStripButtonAddMetakey.Enabled = (ConnectedServer != null);
            toolStripButtonRemoveMetakey.Enabled = (ConnectedServer != null) && (currentActivationRowIndex != -1);
        }


    }
}
