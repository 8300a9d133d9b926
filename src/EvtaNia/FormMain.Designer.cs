namespace EvtaNia
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle licencesAlternatingRowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle licencesHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle licencesRowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle connectionsHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle connectionsRowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.label3 = new System.Windows.Forms.Label();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.dataGridViewLicences = new System.Windows.Forms.DataGridView();
            this.ColumnActivation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMetakeyStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNbUsed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNbFree = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnValidFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnValidTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBundleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnModules = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.connecttoolStripSplitConnect = new System.Windows.Forms.ToolStripSplitButton();
            this.useLocalComputerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chooseServerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonDisconnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddMetakey = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRemoveMetakey = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOptions = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonQuit = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.licencestableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.activationsPictureBox = new System.Windows.Forms.PictureBox();
            this.connectionsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridViewConnections = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IPaddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NbSec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUsedBundle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUsedModules = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnKill = new System.Windows.Forms.DataGridViewButtonColumn();
            this.connectionsPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLicences)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.licencestableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.activationsPictureBox)).BeginInit();
            this.connectionsTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConnections)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectionsPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(-442, 22);
            this.label3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 26);
            this.label3.TabIndex = 7;
            this.label3.Text = "Consol Output";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Tick += new System.EventHandler(this.TimerRefresh_Tick);
            // 
            // dataGridViewLicences
            // 
            this.dataGridViewLicences.AllowUserToAddRows = false;
            this.dataGridViewLicences.AllowUserToDeleteRows = false;
            this.dataGridViewLicences.AllowUserToResizeRows = false;
            licencesAlternatingRowsStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewLicences.AlternatingRowsDefaultCellStyle = licencesAlternatingRowsStyle;
            this.dataGridViewLicences.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewLicences.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewLicences.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            licencesHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            licencesHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            licencesHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            licencesHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            licencesHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            licencesHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            licencesHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLicences.ColumnHeadersDefaultCellStyle = licencesHeaderStyle;
            this.dataGridViewLicences.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewLicences.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnActivation,
            this.ColumnMetakeyStatus,
            this.ColumnNb,
            this.ColumnNbUsed,
            this.ColumnNbFree,
            this.ColumnValidFrom,
            this.ColumnValidTo,
            this.ColumnBundleName,
            this.ColumnVersion,
            this.ColumnModules});
            this.dataGridViewLicences.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewLicences.Location = new System.Drawing.Point(86, 6);
            this.dataGridViewLicences.Margin = new System.Windows.Forms.Padding(6);
            this.dataGridViewLicences.MultiSelect = false;
            this.dataGridViewLicences.Name = "dataGridViewLicences";
            this.dataGridViewLicences.ReadOnly = true;
            this.dataGridViewLicences.RowHeadersVisible = false;
            this.dataGridViewLicences.RowHeadersWidth = 72;
            licencesRowsStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewLicences.RowsDefaultCellStyle = licencesRowsStyle;
            this.dataGridViewLicences.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewLicences.Size = new System.Drawing.Size(1031, 202);
            this.dataGridViewLicences.TabIndex = 10;
            this.dataGridViewLicences.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DataGridViewLicences_MouseClick);
            // 
            // ColumnActivation
            // 
            this.ColumnActivation.FillWeight = 108.291F;
            this.ColumnActivation.HeaderText = "Activation";
            this.ColumnActivation.MinimumWidth = 9;
            this.ColumnActivation.Name = "ColumnActivation";
            this.ColumnActivation.ReadOnly = true;
            // 
            // ColumnMetakeyStatus
            // 
            this.ColumnMetakeyStatus.FillWeight = 108.291F;
            this.ColumnMetakeyStatus.HeaderText = "Status";
            this.ColumnMetakeyStatus.MinimumWidth = 9;
            this.ColumnMetakeyStatus.Name = "ColumnMetakeyStatus";
            this.ColumnMetakeyStatus.ReadOnly = true;
            // 
            // ColumnNb
            // 
            this.ColumnNb.FillWeight = 108.291F;
            this.ColumnNb.HeaderText = "Licenses";
            this.ColumnNb.MinimumWidth = 9;
            this.ColumnNb.Name = "ColumnNb";
            this.ColumnNb.ReadOnly = true;
            // 
            // ColumnNbUsed
            // 
            this.ColumnNbUsed.FillWeight = 108.291F;
            this.ColumnNbUsed.HeaderText = "Used";
            this.ColumnNbUsed.MinimumWidth = 9;
            this.ColumnNbUsed.Name = "ColumnNbUsed";
            this.ColumnNbUsed.ReadOnly = true;
            // 
            // ColumnNbFree
            // 
            this.ColumnNbFree.FillWeight = 108.291F;
            this.ColumnNbFree.HeaderText = "Free";
            this.ColumnNbFree.MinimumWidth = 9;
            this.ColumnNbFree.Name = "ColumnNbFree";
            this.ColumnNbFree.ReadOnly = true;
            // 
            // ColumnValidFrom
            // 
            this.ColumnValidFrom.FillWeight = 108.291F;
            this.ColumnValidFrom.HeaderText = "Valid from";
            this.ColumnValidFrom.MinimumWidth = 9;
            this.ColumnValidFrom.Name = "ColumnValidFrom";
            this.ColumnValidFrom.ReadOnly = true;
            // 
            // ColumnValidTo
            // 
            this.ColumnValidTo.FillWeight = 108.291F;
            this.ColumnValidTo.HeaderText = "Valid until";
            this.ColumnValidTo.MinimumWidth = 9;
            this.ColumnValidTo.Name = "ColumnValidTo";
            this.ColumnValidTo.ReadOnly = true;
            // 
            // ColumnBundleName
            // 
            this.ColumnBundleName.FillWeight = 108.291F;
            this.ColumnBundleName.HeaderText = "Name";
            this.ColumnBundleName.MinimumWidth = 9;
            this.ColumnBundleName.Name = "ColumnBundleName";
            this.ColumnBundleName.ReadOnly = true;
            // 
            // ColumnVersion
            // 
            this.ColumnVersion.FillWeight = 25.38071F;
            this.ColumnVersion.HeaderText = "V";
            this.ColumnVersion.MinimumWidth = 9;
            this.ColumnVersion.Name = "ColumnVersion";
            this.ColumnVersion.ReadOnly = true;
            // 
            // ColumnModules
            // 
            this.ColumnModules.FillWeight = 108.291F;
            this.ColumnModules.HeaderText = "Modules";
            this.ColumnModules.MinimumWidth = 9;
            this.ColumnModules.Name = "ColumnModules";
            this.ColumnModules.ReadOnly = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connecttoolStripSplitConnect,
            this.toolStripButtonDisconnect,
            this.toolStripButtonRefresh,
            this.toolStripButtonAddMetakey,
            this.toolStripButtonRemoveMetakey,
            this.toolStripButtonOptions,
            this.toolStripButtonQuit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.toolStrip1.Size = new System.Drawing.Size(1123, 96);
            this.toolStrip1.TabIndex = 22;
            // 
            // connecttoolStripSplitConnect
            // 
            this.connecttoolStripSplitConnect.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.useLocalComputerToolStripMenuItem,
            this.chooseServerToolStripMenuItem});
            this.connecttoolStripSplitConnect.Image = global::AlraVia.Properties.Resources.connected_40;
            this.connecttoolStripSplitConnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.connecttoolStripSplitConnect.Name = "connecttoolStripSplitConnect";
            this.connecttoolStripSplitConnect.Size = new System.Drawing.Size(146, 90);
            this.connecttoolStripSplitConnect.Text = "Connect";
            this.connecttoolStripSplitConnect.ButtonClick += new System.EventHandler(this.ToolStripSplitButtonConnect_ButtonClick);
            // 
            // useLocalComputerToolStripMenuItem
            // 
            this.useLocalComputerToolStripMenuItem.Name = "useLocalComputerToolStripMenuItem";
            this.useLocalComputerToolStripMenuItem.Size = new System.Drawing.Size(309, 40);
            this.useLocalComputerToolStripMenuItem.Text = "Use local computer";
            this.useLocalComputerToolStripMenuItem.Click += new System.EventHandler(this.UseLocalComputerToolStripMenuItem_Click);
            // 
            // chooseServerToolStripMenuItem
            // 
            this.chooseServerToolStripMenuItem.Name = "chooseServerToolStripMenuItem";
            this.chooseServerToolStripMenuItem.Size = new System.Drawing.Size(309, 40);
            this.chooseServerToolStripMenuItem.Text = "Choose server";
            this.chooseServerToolStripMenuItem.Click += new System.EventHandler(this.ChooseServerToolStripMenuItem_Click);
            // 
            // toolStripButtonDisconnect
            // 
            this.toolStripButtonDisconnect.Image = global::AlraVia.Properties.Resources.disconnected_40;
            this.toolStripButtonDisconnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDisconnect.Name = "toolStripButtonDisconnect";
            this.toolStripButtonDisconnect.Size = new System.Drawing.Size(40, 90);
            this.toolStripButtonDisconnect.Click += new System.EventHandler(this.ToolStripButtonDisconnect_Click);
            // 
            // toolStripButtonRefresh
            // 
            this.toolStripButtonRefresh.Image = global::AlraVia.Properties.Resources.refresh_40;
            this.toolStripButtonRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRefresh.Name = "toolStripButtonRefresh";
            this.toolStripButtonRefresh.Size = new System.Drawing.Size(118, 90);
            this.toolStripButtonRefresh.Text = "Refresh";
            this.toolStripButtonRefresh.Click += new System.EventHandler(this.ToolStripButtonRefresh_Click);
            // 
            // toolStripButtonAddMetakey
            // 
            this.toolStripButtonAddMetakey.Image = global::AlraVia.Properties.Resources.key_2_40;
            this.toolStripButtonAddMetakey.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddMetakey.Name = "toolStripButtonAddMetakey";
            this.toolStripButtonAddMetakey.Size = new System.Drawing.Size(183, 90);
            this.toolStripButtonAddMetakey.Text = "Add activation";
            this.toolStripButtonAddMetakey.Click += new System.EventHandler(this.ToolStripButtonAddMetakey_Click);
            // 
            // toolStripButtonRemoveMetakey
            // 
            this.toolStripButtonRemoveMetakey.Image = global::AlraVia.Properties.Resources.trash_can_40;
            this.toolStripButtonRemoveMetakey.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRemoveMetakey.Name = "toolStripButtonRemoveMetakey";
            this.toolStripButtonRemoveMetakey.Size = new System.Drawing.Size(219, 90);
            this.toolStripButtonRemoveMetakey.Text = "Remove activation";
            this.toolStripButtonRemoveMetakey.Click += new System.EventHandler(this.ToolStripButtonRemoveMetakey_Click);
            // 
            // toolStripButtonOptions
            // 
            this.toolStripButtonOptions.Image = global::AlraVia.Properties.Resources.services_40;
            this.toolStripButtonOptions.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOptions.Name = "toolStripButtonOptions";
            this.toolStripButtonOptions.Size = new System.Drawing.Size(122, 90);
            this.toolStripButtonOptions.Text = "Options";
            this.toolStripButtonOptions.Click += new System.EventHandler(this.ToolStripButtonOptions_Click);
            // 
            // toolStripButtonQuit
            // 
            this.toolStripButtonQuit.Image = global::AlraVia.Properties.Resources.exit_40;
            this.toolStripButtonQuit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonQuit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonQuit.Name = "toolStripButtonQuit";
            this.toolStripButtonQuit.Size = new System.Drawing.Size(89, 90);
            this.toolStripButtonQuit.Text = "Quit";
            this.toolStripButtonQuit.Click += new System.EventHandler(this.ToolStripButtonQuit_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 661);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(2, 0, 26, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1123, 22);
            this.statusStrip1.TabIndex = 23;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 13);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 96);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(6);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.licencestableLayoutPanel);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.connectionsTableLayoutPanel);
            this.splitContainer2.Size = new System.Drawing.Size(1123, 565);
            this.splitContainer2.SplitterDistance = 214;
            this.splitContainer2.SplitterWidth = 7;
            this.splitContainer2.TabIndex = 28;
            // 
            // licencestableLayoutPanel
            // 
            this.licencestableLayoutPanel.ColumnCount = 2;
            this.licencestableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.licencestableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.licencestableLayoutPanel.Controls.Add(this.activationsPictureBox, 0, 0);
            this.licencestableLayoutPanel.Controls.Add(this.dataGridViewLicences, 1, 0);
            this.licencestableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.licencestableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.licencestableLayoutPanel.Name = "licencestableLayoutPanel";
            this.licencestableLayoutPanel.RowCount = 1;
            this.licencestableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.licencestableLayoutPanel.Size = new System.Drawing.Size(1123, 214);
            this.licencestableLayoutPanel.TabIndex = 29;
            // 
            // activationsPictureBox
            // 
            this.activationsPictureBox.Image = global::AlraVia.Properties.Resources.activations_80;
            this.activationsPictureBox.Location = new System.Drawing.Point(0, 0);
            this.activationsPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.activationsPictureBox.Name = "activationsPictureBox";
            this.activationsPictureBox.Size = new System.Drawing.Size(80, 80);
            this.activationsPictureBox.TabIndex = 27;
            this.activationsPictureBox.TabStop = false;
            // 
            // connectionsTableLayoutPanel
            // 
            this.connectionsTableLayoutPanel.ColumnCount = 2;
            this.connectionsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.connectionsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.connectionsTableLayoutPanel.Controls.Add(this.dataGridViewConnections, 1, 0);
            this.connectionsTableLayoutPanel.Controls.Add(this.connectionsPictureBox, 0, 0);
            this.connectionsTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.connectionsTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.connectionsTableLayoutPanel.Name = "connectionsTableLayoutPanel";
            this.connectionsTableLayoutPanel.RowCount = 1;
            this.connectionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.connectionsTableLayoutPanel.Size = new System.Drawing.Size(1123, 344);
            this.connectionsTableLayoutPanel.TabIndex = 29;
            // 
            // dataGridViewConnections
            // 
            this.dataGridViewConnections.AllowUserToAddRows = false;
            this.dataGridViewConnections.AllowUserToDeleteRows = false;
            this.dataGridViewConnections.AllowUserToResizeRows = false;
            this.dataGridViewConnections.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewConnections.BackgroundColor = System.Drawing.Color.White;
            connectionsHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            connectionsHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            connectionsHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            connectionsHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            connectionsHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            connectionsHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            connectionsHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewConnections.ColumnHeadersDefaultCellStyle = connectionsHeaderStyle;
            this.dataGridViewConnections.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewConnections.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.Description,
            this.IPaddr,
            this.ColumnUser,
            this.NbSec,
            this.ColumnUsedBundle,
            this.ColumnUsedModules,
            this.ColumnStatus,
            this.ColumnKill});
            this.dataGridViewConnections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewConnections.Location = new System.Drawing.Point(80, 6);
            this.dataGridViewConnections.Margin = new System.Windows.Forms.Padding(0, 6, 6, 6);
            this.dataGridViewConnections.Name = "dataGridViewConnections";
            this.dataGridViewConnections.ReadOnly = true;
            this.dataGridViewConnections.RowHeadersVisible = false;
            this.dataGridViewConnections.RowHeadersWidth = 72;
            connectionsRowsStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewConnections.RowsDefaultCellStyle = connectionsRowsStyle;
            this.dataGridViewConnections.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewConnections.Size = new System.Drawing.Size(1037, 332);
            this.dataGridViewConnections.TabIndex = 28;
            this.dataGridViewConnections.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewConnections_CellContentClick);
            // 
            // id
            // 
            this.id.HeaderText = "Serial Nb";
            this.id.MinimumWidth = 9;
            this.id.Name = "id";
            this.id.ReadOnly = true;
            // 
            // Description
            // 
            this.Description.HeaderText = "Desc";
            this.Description.MinimumWidth = 9;
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            // 
            // IPaddr
            // 
            this.IPaddr.HeaderText = "IP";
            this.IPaddr.MinimumWidth = 9;
            this.IPaddr.Name = "IPaddr";
            this.IPaddr.ReadOnly = true;
            // 
            // ColumnUser
            // 
            this.ColumnUser.HeaderText = "User";
            this.ColumnUser.MinimumWidth = 9;
            this.ColumnUser.Name = "ColumnUser";
            this.ColumnUser.ReadOnly = true;
            // 
            // NbSec
            // 
            this.NbSec.HeaderText = "Time since last cnx";
            this.NbSec.MinimumWidth = 9;
            this.NbSec.Name = "NbSec";
            this.NbSec.ReadOnly = true;
            // 
            // ColumnUsedBundle
            // 
            this.ColumnUsedBundle.HeaderText = "Name";
            this.ColumnUsedBundle.MinimumWidth = 9;
            this.ColumnUsedBundle.Name = "ColumnUsedBundle";
            this.ColumnUsedBundle.ReadOnly = true;
            // 
            // ColumnUsedModules
            // 
            this.ColumnUsedModules.HeaderText = "Used modules";
            this.ColumnUsedModules.MinimumWidth = 9;
            this.ColumnUsedModules.Name = "ColumnUsedModules";
            this.ColumnUsedModules.ReadOnly = true;
            // 
            // ColumnStatus
            // 
            this.ColumnStatus.HeaderText = "Status";
            this.ColumnStatus.MinimumWidth = 9;
            this.ColumnStatus.Name = "ColumnStatus";
            this.ColumnStatus.ReadOnly = true;
            // 
            // ColumnKill
            // 
            this.ColumnKill.HeaderText = "Action";
            this.ColumnKill.MinimumWidth = 9;
            this.ColumnKill.Name = "ColumnKill";
            this.ColumnKill.ReadOnly = true;
            this.ColumnKill.Text = "";
            // 
            // connectionsPictureBox
            // 
            this.connectionsPictureBox.Image = global::AlraVia.Properties.Resources.connections_80;
            this.connectionsPictureBox.Location = new System.Drawing.Point(0, 0);
            this.connectionsPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.connectionsPictureBox.Name = "connectionsPictureBox";
            this.connectionsPictureBox.Size = new System.Drawing.Size(80, 80);
            this.connectionsPictureBox.TabIndex = 29;
            this.connectionsPictureBox.TabStop = false;
            // 
            // FormMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1123, 683);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.label3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PelsaTra License Supervisor";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLicences)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.licencestableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.activationsPictureBox)).EndInit();
            this.connectionsTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConnections)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectionsPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.DataGridView dataGridViewLicences;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButtonOptions;
        private System.Windows.Forms.ToolStripButton toolStripButtonQuit;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddMetakey;
        private System.Windows.Forms.ToolStripSplitButton connecttoolStripSplitConnect;
        private System.Windows.Forms.ToolStripButton toolStripButtonDisconnect;
        private System.Windows.Forms.ToolStripMenuItem chooseServerToolStripMenuItem;
        private System.Windows.Forms.PictureBox activationsPictureBox;
        private System.Windows.Forms.ToolStripButton toolStripButtonRefresh;
        private System.Windows.Forms.ToolStripMenuItem useLocalComputerToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.DataGridView dataGridViewConnections;
        private System.Windows.Forms.PictureBox connectionsPictureBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnActivation;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMetakeyStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNb;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNbUsed;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNbFree;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnValidFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnValidTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBundleName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnVersion;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnModules;
        private System.Windows.Forms.ToolStripButton toolStripButtonRemoveMetakey;
        private System.Windows.Forms.TableLayoutPanel licencestableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel connectionsTableLayoutPanel;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn IPaddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn NbSec;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUsedBundle;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUsedModules;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatus;
        private System.Windows.Forms.DataGridViewButtonColumn ColumnKill;
    }
}
