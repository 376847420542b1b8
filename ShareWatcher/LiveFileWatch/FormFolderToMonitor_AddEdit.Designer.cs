namespace ShareWatcher.LiveFileWatch
{
    partial class FormFolderToMonitor_AddEdit
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFolderToMonitor_AddEdit));
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelBorder = new System.Windows.Forms.Panel();
            this.panelActions = new System.Windows.Forms.Panel();
            this.gridActions = new System.Windows.Forms.DataGridView();
            this.dgcActionType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcEnabled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cmsGridActions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsAddActions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsAddEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsAddEvent = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsAddSound = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsAddQuickMove = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsAddCustomCommand = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.panelMenu = new System.Windows.Forms.Panel();
            this.menuActions = new System.Windows.Forms.MenuStrip();
            this.menuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMenuAddActions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuAddEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddEvent = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddSound = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddQuickMove = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddCustomCommand = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.lblNoActions = new System.Windows.Forms.Label();
            this.panelActionsHeading = new System.Windows.Forms.Panel();
            this.lblActionsHeading = new System.Windows.Forms.Label();
            this.panelTop = new System.Windows.Forms.Panel();
            this.tabSettings = new System.Windows.Forms.TabControl();
            this.tabPath = new System.Windows.Forms.TabPage();
            this.panelPath = new System.Windows.Forms.Panel();
            this.txtToMonitorPath = new System.Windows.Forms.TextBox();
            this.btnToPathFolderBrowser = new System.Windows.Forms.Button();
            this.panelEnabled = new System.Windows.Forms.Panel();
            this.chkEnabled = new System.Windows.Forms.CheckBox();
            this.lblPathTypeHelp = new System.Windows.Forms.Label();
            this.lblFileWildCards = new System.Windows.Forms.Label();
            this.pbInfo1 = new System.Windows.Forms.PictureBox();
            this.chkIsIncludeSubFolder = new System.Windows.Forms.CheckBox();
            this.txtFileWildCards = new System.Windows.Forms.TextBox();
            this.chkIsIncludeNewFolders = new System.Windows.Forms.CheckBox();
            this.pbInfoWildCards = new System.Windows.Forms.PictureBox();
            this.tabAdvanced = new System.Windows.Forms.TabPage();
            this.cboBuffersize = new System.Windows.Forms.ComboBox();
            this.lblBufferSize = new System.Windows.Forms.Label();
            this.lblBufferSizeTitle = new System.Windows.Forms.Label();
            this.pbInfoBufferSize = new System.Windows.Forms.PictureBox();
            this.panelHeading = new System.Windows.Forms.Panel();
            this.lblHeading = new System.Windows.Forms.Label();
            this.ttPathTypeHelp = new System.Windows.Forms.ToolTip(this.components);
            this.btnHelp = new System.Windows.Forms.Button();
            this.actionList = new Dalvador.Controls.ActionListProviderBasic(this.components);
            this.actAddEmail = new Dalvador.Controls.Action();
            this.actAddEvent = new Dalvador.Controls.Action();
            this.actAddSound = new Dalvador.Controls.Action();
            this.actAddQuickMove = new Dalvador.Controls.Action();
            this.actAddCustomCommand = new Dalvador.Controls.Action();
            this.actOpen = new Dalvador.Controls.Action();
            this.actDelete = new Dalvador.Controls.Action();
            this.tsmiSound = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEvent = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEmpty = new System.Windows.Forms.ToolStripMenuItem();
            this.panelButtons.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelBorder.SuspendLayout();
            this.panelActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridActions)).BeginInit();
            this.cmsGridActions.SuspendLayout();
            this.cmsAddActions.SuspendLayout();
            this.panelMenu.SuspendLayout();
            this.menuActions.SuspendLayout();
            this.cmsMenuAddActions.SuspendLayout();
            this.panelActionsHeading.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.tabPath.SuspendLayout();
            this.panelPath.SuspendLayout();
            this.panelEnabled.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfoWildCards)).BeginInit();
            this.tabAdvanced.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfoBufferSize)).BeginInit();
            this.panelHeading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.actionList)).BeginInit();
            this.SuspendLayout();
            // 
            // btOK
            // 
            this.actionList.SetAction(this.btOK, null);
            this.btOK.Location = new System.Drawing.Point(570, 10);
            this.btOK.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btCancel
            // 
            this.actionList.SetAction(this.btCancel, null);
            this.btCancel.Location = new System.Drawing.Point(648, 10);
            this.btCancel.TabIndex = 3;
            this.btCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panelSpacer
            // 
            this.panelSpacer.Location = new System.Drawing.Point(645, 10);
            this.panelSpacer.Size = new System.Drawing.Size(3, 23);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnHelp);
            this.panelButtons.Location = new System.Drawing.Point(0, 423);
            this.panelButtons.Size = new System.Drawing.Size(728, 38);
            this.panelButtons.Controls.SetChildIndex(this.btCancel, 0);
            this.panelButtons.Controls.SetChildIndex(this.panelSpacer, 0);
            this.panelButtons.Controls.SetChildIndex(this.btOK, 0);
            this.panelButtons.Controls.SetChildIndex(this.btnHelp, 0);
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.DarkGray;
            this.panelMain.Controls.Add(this.panelBorder);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(728, 423);
            this.panelMain.TabIndex = 0;
            // 
            // panelBorder
            // 
            this.panelBorder.BackColor = System.Drawing.Color.DarkGray;
            this.panelBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBorder.Controls.Add(this.panelActions);
            this.panelBorder.Controls.Add(this.panelActionsHeading);
            this.panelBorder.Controls.Add(this.panelTop);
            this.panelBorder.Controls.Add(this.panelHeading);
            this.panelBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBorder.Location = new System.Drawing.Point(0, 0);
            this.panelBorder.Name = "panelBorder";
            this.panelBorder.Size = new System.Drawing.Size(728, 423);
            this.panelBorder.TabIndex = 32;
            // 
            // panelActions
            // 
            this.panelActions.BackColor = System.Drawing.Color.Black;
            this.panelActions.Controls.Add(this.gridActions);
            this.panelActions.Controls.Add(this.panelMenu);
            this.panelActions.Controls.Add(this.lblNoActions);
            this.panelActions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelActions.Location = new System.Drawing.Point(0, 205);
            this.panelActions.Name = "panelActions";
            this.panelActions.Size = new System.Drawing.Size(726, 216);
            this.panelActions.TabIndex = 25;
            // 
            // gridActions
            // 
            this.gridActions.AllowUserToAddRows = false;
            this.gridActions.AllowUserToDeleteRows = false;
            this.gridActions.AllowUserToResizeColumns = false;
            this.gridActions.AllowUserToResizeRows = false;
            this.gridActions.BackgroundColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(171, 171, 171);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridActions.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridActions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridActions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcActionType,
            this.dgcName,
            this.dgcDescription,
            this.dgcEnabled});
            this.gridActions.ContextMenuStrip = this.cmsGridActions;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(153, 180, 209);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridActions.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridActions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridActions.Location = new System.Drawing.Point(0, 24);
            this.gridActions.MultiSelect = false;
            this.gridActions.Name = "gridActions";
            this.gridActions.ReadOnly = true;
            this.gridActions.RowHeadersVisible = false;
            this.gridActions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridActions.Size = new System.Drawing.Size(726, 192);
            this.gridActions.TabIndex = 25;
            this.gridActions.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridActions_CellDoubleClick);
            this.gridActions.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GridRightClickRowSelect);
            // 
            // dgcActionType
            // 
            this.dgcActionType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcActionType.FillWeight = 15F;
            this.dgcActionType.HeaderText = "Type";
            this.dgcActionType.Name = "dgcActionType";
            this.dgcActionType.ReadOnly = true;
            // 
            // dgcName
            // 
            this.dgcName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcName.FillWeight = 25F;
            this.dgcName.HeaderText = "Name";
            this.dgcName.Name = "dgcName";
            this.dgcName.ReadOnly = true;
            // 
            // dgcDescription
            // 
            this.dgcDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcDescription.FillWeight = 60F;
            this.dgcDescription.HeaderText = "Description";
            this.dgcDescription.Name = "dgcDescription";
            this.dgcDescription.ReadOnly = true;
            // 
            // dgcEnabled
            // 
            this.dgcEnabled.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcEnabled.FillWeight = 10F;
            this.dgcEnabled.HeaderText = "Enabled";
            this.dgcEnabled.Name = "dgcEnabled";
            this.dgcEnabled.ReadOnly = true;
            this.dgcEnabled.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // cmsGridActions
            // 
            this.cmsGridActions.BackColor = System.Drawing.Color.Gray;
            this.cmsGridActions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsAdd,
            this.cmsOpen,
            this.cmsDelete});
            this.cmsGridActions.Name = "cmsGridActions";
            this.cmsGridActions.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.cmsGridActions.ShowImageMargin = false;
            this.cmsGridActions.Size = new System.Drawing.Size(83, 70);
            // 
            // cmsAdd
            // 
            this.actionList.SetAction(this.cmsAdd, null);
            this.cmsAdd.DropDown = this.cmsAddActions;
            this.cmsAdd.ForeColor = System.Drawing.Color.Gainsboro;
            this.cmsAdd.Name = "cmsAdd";
            this.cmsAdd.Size = new System.Drawing.Size(82, 22);
            this.cmsAdd.Text = "Add";
            // 
            // cmsAddActions
            // 
            this.cmsAddActions.BackColor = System.Drawing.Color.Gray;
            this.cmsAddActions.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmsAddActions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsAddEmail,
            this.cmsAddEvent,
            this.cmsAddSound,
            this.cmsAddQuickMove,
            this.cmsAddCustomCommand});
            this.cmsAddActions.Name = "cmsAddActions";
            this.cmsAddActions.OwnerItem = this.cmsAdd;
            this.cmsAddActions.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.cmsAddActions.ShowImageMargin = false;
            this.cmsAddActions.Size = new System.Drawing.Size(152, 114);
            // 
            // cmsAddEmail
            // 
            this.actionList.SetAction(this.cmsAddEmail, this.actAddEmail);
            this.cmsAddEmail.ForeColor = System.Drawing.Color.Gainsboro;
            this.cmsAddEmail.Name = "cmsAddEmail";
            this.cmsAddEmail.Size = new System.Drawing.Size(151, 22);
            this.cmsAddEmail.Text = "Email";
            // 
            // cmsAddEvent
            // 
            this.actionList.SetAction(this.cmsAddEvent, this.actAddEvent);
            this.cmsAddEvent.ForeColor = System.Drawing.Color.Gainsboro;
            this.cmsAddEvent.Name = "cmsAddEvent";
            this.cmsAddEvent.Size = new System.Drawing.Size(151, 22);
            this.cmsAddEvent.Text = "Event";
            // 
            // cmsAddSound
            // 
            this.actionList.SetAction(this.cmsAddSound, this.actAddSound);
            this.cmsAddSound.ForeColor = System.Drawing.Color.Gainsboro;
            this.cmsAddSound.Name = "cmsAddSound";
            this.cmsAddSound.Size = new System.Drawing.Size(151, 22);
            this.cmsAddSound.Text = "Sound";
            // 
            // cmsAddQuickMove
            // 
            this.actionList.SetAction(this.cmsAddQuickMove, this.actAddQuickMove);
            this.cmsAddQuickMove.ForeColor = System.Drawing.Color.Gainsboro;
            this.cmsAddQuickMove.Name = "cmsAddQuickMove";
            this.cmsAddQuickMove.Size = new System.Drawing.Size(151, 22);
            this.cmsAddQuickMove.Text = "Quick Move";
            // 
            // cmsAddCustomCommand
            // 
            this.actionList.SetAction(this.cmsAddCustomCommand, this.actAddCustomCommand);
            this.cmsAddCustomCommand.ForeColor = System.Drawing.Color.Gainsboro;
            this.cmsAddCustomCommand.Name = "cmsAddCustomCommand";
            this.cmsAddCustomCommand.Size = new System.Drawing.Size(151, 22);
            this.cmsAddCustomCommand.Text = "Custom Command";
            // 
            // cmsOpen
            // 
            this.actionList.SetAction(this.cmsOpen, this.actOpen);
            this.cmsOpen.ForeColor = System.Drawing.Color.Gainsboro;
            this.cmsOpen.Name = "cmsOpen";
            this.cmsOpen.Size = new System.Drawing.Size(82, 22);
            this.cmsOpen.Text = "Open";
            // 
            // cmsDelete
            // 
            this.actionList.SetAction(this.cmsDelete, this.actDelete);
            this.cmsDelete.ForeColor = System.Drawing.Color.Gainsboro;
            this.cmsDelete.Name = "cmsDelete";
            this.cmsDelete.Size = new System.Drawing.Size(82, 22);
            this.cmsDelete.Text = "Delete";
            // 
            // panelMenu
            // 
            this.panelMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu.Controls.Add(this.menuActions);
            this.panelMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMenu.Location = new System.Drawing.Point(0, 0);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(726, 24);
            this.panelMenu.TabIndex = 27;
            // 
            // menuActions
            // 
            this.menuActions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAdd,
            this.menuOpen,
            this.menuDelete});
            this.menuActions.Location = new System.Drawing.Point(0, 0);
            this.menuActions.Name = "menuActions";
            this.menuActions.Size = new System.Drawing.Size(724, 24);
            this.menuActions.TabIndex = 4;
            this.menuActions.Text = "menuActions";
            // 
            // menuAdd
            // 
            this.actionList.SetAction(this.menuAdd, null);
            this.menuAdd.DropDown = this.cmsMenuAddActions;
            this.menuAdd.Name = "menuAdd";
            this.menuAdd.Size = new System.Drawing.Size(41, 20);
            this.menuAdd.Text = "Add";
            // 
            // cmsMenuAddActions
            // 
            this.cmsMenuAddActions.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmsMenuAddActions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAddEmail,
            this.menuAddEvent,
            this.menuAddSound,
            this.menuAddQuickMove,
            this.menuAddCustomCommand});
            this.cmsMenuAddActions.Name = "cmsMenuAddActions";
            this.cmsMenuAddActions.OwnerItem = this.menuAdd;
            this.cmsMenuAddActions.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.cmsMenuAddActions.ShowImageMargin = false;
            this.cmsMenuAddActions.Size = new System.Drawing.Size(152, 114);
            // 
            // menuAddEmail
            // 
            this.actionList.SetAction(this.menuAddEmail, this.actAddEmail);
            this.menuAddEmail.Name = "menuAddEmail";
            this.menuAddEmail.Size = new System.Drawing.Size(151, 22);
            this.menuAddEmail.Text = "Email";
            // 
            // menuAddEvent
            // 
            this.actionList.SetAction(this.menuAddEvent, this.actAddEvent);
            this.menuAddEvent.Name = "menuAddEvent";
            this.menuAddEvent.Size = new System.Drawing.Size(151, 22);
            this.menuAddEvent.Text = "Event";
            // 
            // menuAddSound
            // 
            this.actionList.SetAction(this.menuAddSound, this.actAddSound);
            this.menuAddSound.Name = "menuAddSound";
            this.menuAddSound.Size = new System.Drawing.Size(151, 22);
            this.menuAddSound.Text = "Sound";
            // 
            // menuAddQuickMove
            // 
            this.actionList.SetAction(this.menuAddQuickMove, this.actAddQuickMove);
            this.menuAddQuickMove.Name = "menuAddQuickMove";
            this.menuAddQuickMove.Size = new System.Drawing.Size(151, 22);
            this.menuAddQuickMove.Text = "Quick Move";
            // 
            // menuAddCustomCommand
            // 
            this.actionList.SetAction(this.menuAddCustomCommand, this.actAddCustomCommand);
            this.menuAddCustomCommand.Name = "menuAddCustomCommand";
            this.menuAddCustomCommand.Size = new System.Drawing.Size(151, 22);
            this.menuAddCustomCommand.Text = "Custom Command";
            // 
            // menuOpen
            // 
            this.actionList.SetAction(this.menuOpen, this.actOpen);
            this.menuOpen.Name = "menuOpen";
            this.menuOpen.Size = new System.Drawing.Size(39, 20);
            this.menuOpen.Text = "Open";
            // 
            // menuDelete
            // 
            this.actionList.SetAction(this.menuDelete, this.actDelete);
            this.menuDelete.Name = "menuDelete";
            this.menuDelete.Size = new System.Drawing.Size(52, 20);
            this.menuDelete.Text = "Delete";
            // 
            // lblNoActions
            // 
            this.lblNoActions.AutoSize = true;
            this.lblNoActions.BackColor = System.Drawing.Color.DarkGray;
            this.lblNoActions.ForeColor = System.Drawing.Color.DarkRed;
            this.lblNoActions.Location = new System.Drawing.Point(64, 140);
            this.lblNoActions.Name = "lblNoActions";
            this.lblNoActions.Size = new System.Drawing.Size(567, 13);
            this.lblNoActions.TabIndex = 26;
            this.lblNoActions.Text = "No actions have been added yet, use the Add menu to add an action";
            this.lblNoActions.Visible = false;
            // 
            // panelActionsHeading
            // 
            this.panelActionsHeading.BackColor = System.Drawing.Color.Gray;
            this.panelActionsHeading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelActionsHeading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelActionsHeading.Controls.Add(this.lblActionsHeading);
            this.panelActionsHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelActionsHeading.Location = new System.Drawing.Point(0, 183);
            this.panelActionsHeading.Name = "panelActionsHeading";
            this.panelActionsHeading.Size = new System.Drawing.Size(726, 22);
            this.panelActionsHeading.TabIndex = 31;
            // 
            // lblActionsHeading
            // 
            this.lblActionsHeading.BackColor = System.Drawing.Color.Transparent;
            this.lblActionsHeading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblActionsHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActionsHeading.ForeColor = System.Drawing.Color.Black;
            this.lblActionsHeading.Location = new System.Drawing.Point(0, 0);
            this.lblActionsHeading.Name = "lblActionsHeading";
            this.lblActionsHeading.Size = new System.Drawing.Size(724, 20);
            this.lblActionsHeading.TabIndex = 0;
            this.lblActionsHeading.Text = "Actions";
            this.lblActionsHeading.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.DarkGray;
            this.panelTop.Controls.Add(this.tabSettings);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 22);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(726, 161);
            this.panelTop.TabIndex = 30;
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.tabPath);
            this.tabSettings.Controls.Add(this.tabAdvanced);
            this.tabSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSettings.Location = new System.Drawing.Point(0, 0);
            this.tabSettings.Multiline = true;
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.SelectedIndex = 0;
            this.tabSettings.Size = new System.Drawing.Size(726, 161);
            this.tabSettings.TabIndex = 32;
            // 
            // tabPath
            // 
            this.tabPath.BackColor = System.Drawing.Color.DarkGray;
            this.tabPath.Controls.Add(this.panelPath);
            this.tabPath.Controls.Add(this.panelEnabled);
            this.tabPath.Controls.Add(this.lblPathTypeHelp);
            this.tabPath.Controls.Add(this.lblFileWildCards);
            this.tabPath.Controls.Add(this.pbInfo1);
            this.tabPath.Controls.Add(this.chkIsIncludeSubFolder);
            this.tabPath.Controls.Add(this.txtFileWildCards);
            this.tabPath.Controls.Add(this.chkIsIncludeNewFolders);
            this.tabPath.Controls.Add(this.pbInfoWildCards);
            this.tabPath.Location = new System.Drawing.Point(4, 22);
            this.tabPath.Name = "tabPath";
            this.tabPath.Size = new System.Drawing.Size(718, 135);
            this.tabPath.TabIndex = 0;
            this.tabPath.Text = "Specify a specific location that will be constantly monitored.     ";
            // 
            // panelPath
            // 
            this.panelPath.BackColor = System.Drawing.Color.DarkGray;
            this.panelPath.Controls.Add(this.txtToMonitorPath);
            this.panelPath.Controls.Add(this.btnToPathFolderBrowser);
            this.panelPath.Location = new System.Drawing.Point(9, 25);
            this.panelPath.Name = "panelPath";
            this.panelPath.Size = new System.Drawing.Size(576, 20);
            this.panelPath.TabIndex = 32;
            // 
            // txtToMonitorPath
            // 
            this.txtToMonitorPath.BackColor = System.Drawing.Color.White;
            this.txtToMonitorPath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtToMonitorPath.Location = new System.Drawing.Point(0, 0);
            this.txtToMonitorPath.Name = "txtToMonitorPath";
            this.txtToMonitorPath.Size = new System.Drawing.Size(547, 20);
            this.txtToMonitorPath.TabIndex = 3;
            // 
            // btnToPathFolderBrowser
            // 
            this.actionList.SetAction(this.btnToPathFolderBrowser, null);
            this.btnToPathFolderBrowser.AutoSize = true;
            this.btnToPathFolderBrowser.BackColor = System.Drawing.Color.DarkGray;
            this.btnToPathFolderBrowser.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnToPathFolderBrowser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnToPathFolderBrowser.Location = new System.Drawing.Point(547, 0);
            this.btnToPathFolderBrowser.Name = "btnToPathFolderBrowser";
            this.btnToPathFolderBrowser.Size = new System.Drawing.Size(29, 20);
            this.btnToPathFolderBrowser.TabIndex = 5;
            this.btnToPathFolderBrowser.Text = "...";
            this.btnToPathFolderBrowser.UseVisualStyleBackColor = true;
            this.btnToPathFolderBrowser.Click += new System.EventHandler(this.btnToPathFolderBrowser_Click);
            // 
            // panelEnabled
            // 
            this.panelEnabled.Controls.Add(this.chkEnabled);
            this.panelEnabled.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEnabled.Location = new System.Drawing.Point(0, 104);
            this.panelEnabled.Name = "panelEnabled";
            this.panelEnabled.Size = new System.Drawing.Size(718, 31);
            this.panelEnabled.TabIndex = 31;
            // 
            // chkEnabled
            // 
            this.actionList.SetAction(this.chkEnabled, null);
            this.chkEnabled.AutoSize = true;
            this.chkEnabled.Checked = true;
            this.chkEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEnabled.Location = new System.Drawing.Point(9, 5);
            this.chkEnabled.Name = "chkEnabled";
            this.chkEnabled.Size = new System.Drawing.Size(65, 17);
            this.chkEnabled.TabIndex = 0;
            this.chkEnabled.Text = "Enabled";
            this.chkEnabled.UseVisualStyleBackColor = true;
            // 
            // lblPathTypeHelp
            // 
            this.lblPathTypeHelp.AutoSize = true;
            this.lblPathTypeHelp.Location = new System.Drawing.Point(6, 10);
            this.lblPathTypeHelp.Name = "lblPathTypeHelp";
            this.lblPathTypeHelp.Size = new System.Drawing.Size(36, 13);
            this.lblPathTypeHelp.TabIndex = 0;
            this.lblPathTypeHelp.Text = "Specify a specific location that will be constantly monitored.     ";
            // 
            // lblFileWildCards
            // 
            this.lblFileWildCards.AutoSize = true;
            this.lblFileWildCards.Location = new System.Drawing.Point(6, 55);
            this.lblFileWildCards.Name = "lblFileWildCards";
            this.lblFileWildCards.Size = new System.Drawing.Size(29, 13);
            this.lblFileWildCards.TabIndex = 21;
            this.lblFileWildCards.Text = "Files";
            // 
            // pbInfo1
            // 
            this.pbInfo1.Image = ((System.Drawing.Image)(resources.GetObject("pbInfo1.Image")));
            this.pbInfo1.Location = new System.Drawing.Point(543, 8);
            this.pbInfo1.Name = "pbInfo1";
            this.pbInfo1.Size = new System.Drawing.Size(16, 16);
            this.pbInfo1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbInfo1.TabIndex = 28;
            this.pbInfo1.TabStop = false;
            this.ttPathTypeHelp.SetToolTip(this.pbInfo1, "The folder that will be monitored for changes");
            // 
            // chkIsIncludeSubFolder
            // 
            this.actionList.SetAction(this.chkIsIncludeSubFolder, null);
            this.chkIsIncludeSubFolder.AutoSize = true;
            this.chkIsIncludeSubFolder.Location = new System.Drawing.Point(591, 28);
            this.chkIsIncludeSubFolder.Name = "chkIsIncludeSubFolder";
            this.chkIsIncludeSubFolder.Size = new System.Drawing.Size(120, 17);
            this.chkIsIncludeSubFolder.TabIndex = 3;
            this.chkIsIncludeSubFolder.Text = "Include sub-folders";
            this.chkIsIncludeSubFolder.UseVisualStyleBackColor = true;
            // 
            // txtFileWildCards
            // 
            this.txtFileWildCards.BackColor = System.Drawing.Color.White;
            this.txtFileWildCards.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFileWildCards.Location = new System.Drawing.Point(9, 70);
            this.txtFileWildCards.Name = "txtFileWildCards";
            this.txtFileWildCards.Size = new System.Drawing.Size(50, 22);
            this.txtFileWildCards.TabIndex = 4;
            this.txtFileWildCards.Text = "*.*";
            this.txtFileWildCards.Leave += new System.EventHandler(this.txtFileWildCardsSearch_Leave);
            // 
            // chkIsIncludeNewFolders
            // 
            this.actionList.SetAction(this.chkIsIncludeNewFolders, null);
            this.chkIsIncludeNewFolders.AutoSize = true;
            this.chkIsIncludeNewFolders.Checked = true;
            this.chkIsIncludeNewFolders.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsIncludeNewFolders.Location = new System.Drawing.Point(67, 73);
            this.chkIsIncludeNewFolders.Name = "chkIsIncludeNewFolders";
            this.chkIsIncludeNewFolders.Size = new System.Drawing.Size(138, 17);
            this.chkIsIncludeNewFolders.TabIndex = 5;
            this.chkIsIncludeNewFolders.Text = "Include new sub-folders";
            this.ttPathTypeHelp.SetToolTip(this.chkIsIncludeNewFolders, "Sub-folders created after monitoring starts are monitored too");
            this.chkIsIncludeNewFolders.UseVisualStyleBackColor = true;
            // 
            // pbInfoWildCards
            // 
            this.pbInfoWildCards.Image = ((System.Drawing.Image)(resources.GetObject("pbInfoWildCards.Image")));
            this.pbInfoWildCards.Location = new System.Drawing.Point(41, 53);
            this.pbInfoWildCards.Name = "pbInfoWildCards";
            this.pbInfoWildCards.Size = new System.Drawing.Size(16, 16);
            this.pbInfoWildCards.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbInfoWildCards.TabIndex = 29;
            this.pbInfoWildCards.TabStop = false;
            this.ttPathTypeHelp.SetToolTip(this.pbInfoWildCards, "The file pattern to monitor, for example *.*");
            // 
            // tabAdvanced
            // 
            this.tabAdvanced.BackColor = System.Drawing.Color.FromArgb(171, 171, 171);
            this.tabAdvanced.Controls.Add(this.cboBuffersize);
            this.tabAdvanced.Controls.Add(this.lblBufferSize);
            this.tabAdvanced.Controls.Add(this.lblBufferSizeTitle);
            this.tabAdvanced.Controls.Add(this.pbInfoBufferSize);
            this.tabAdvanced.Location = new System.Drawing.Point(4, 22);
            this.tabAdvanced.Name = "tabAdvanced";
            this.tabAdvanced.Padding = new System.Windows.Forms.Padding(3);
            this.tabAdvanced.Size = new System.Drawing.Size(718, 135);
            this.tabAdvanced.TabIndex = 1;
            this.tabAdvanced.Text = "Advanced";
            // 
            // cboBuffersize
            // 
            this.cboBuffersize.FormattingEnabled = true;
            this.cboBuffersize.Items.AddRange(new object[] {
            "Default",
            "Small",
            "Medium",
            "Large",
            "Compatible"});
            this.cboBuffersize.Location = new System.Drawing.Point(9, 26);
            this.cboBuffersize.Name = "cboBuffersize";
            this.cboBuffersize.Size = new System.Drawing.Size(121, 21);
            this.cboBuffersize.TabIndex = 32;
            this.cboBuffersize.SelectedIndexChanged += new System.EventHandler(this.cboBuffersize_SelectedIndexChanged);
            // 
            // lblBufferSize
            // 
            this.lblBufferSize.AutoSize = true;
            this.lblBufferSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBufferSize.Location = new System.Drawing.Point(7, 50);
            this.lblBufferSize.Name = "lblBufferSize";
            this.lblBufferSize.Size = new System.Drawing.Size(40, 13);
            this.lblBufferSize.TabIndex = 31;
            this.lblBufferSize.Text = "Default";
            // 
            // lblBufferSizeTitle
            // 
            this.lblBufferSizeTitle.AutoSize = true;
            this.lblBufferSizeTitle.Location = new System.Drawing.Point(6, 10);
            this.lblBufferSizeTitle.Name = "lblBufferSizeTitle";
            this.lblBufferSizeTitle.Size = new System.Drawing.Size(73, 13);
            this.lblBufferSizeTitle.TabIndex = 0;
            this.lblBufferSizeTitle.Text = "Buffer size";
            // 
            // pbInfoBufferSize
            // 
            this.pbInfoBufferSize.Image = ((System.Drawing.Image)(resources.GetObject("pbInfoBufferSize.Image")));
            this.pbInfoBufferSize.Location = new System.Drawing.Point(114, 8);
            this.pbInfoBufferSize.Name = "pbInfoBufferSize";
            this.pbInfoBufferSize.Size = new System.Drawing.Size(16, 16);
            this.pbInfoBufferSize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbInfoBufferSize.TabIndex = 30;
            this.pbInfoBufferSize.TabStop = false;
            this.ttPathTypeHelp.SetToolTip(this.pbInfoBufferSize, "The size of the file system change caching buffer");
            // 
            // panelHeading
            // 
            this.panelHeading.BackColor = System.Drawing.Color.Gray;
            this.panelHeading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelHeading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHeading.Controls.Add(this.lblHeading);
            this.panelHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeading.Location = new System.Drawing.Point(0, 0);
            this.panelHeading.Name = "panelHeading";
            this.panelHeading.Size = new System.Drawing.Size(726, 22);
            this.panelHeading.TabIndex = 30;
            // 
            // lblHeading
            // 
            this.lblHeading.BackColor = System.Drawing.Color.Transparent;
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.ForeColor = System.Drawing.Color.Black;
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(724, 20);
            this.lblHeading.TabIndex = 0;
            this.lblHeading.Text = "Folder to Monitor";
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnHelp
            // 
            this.actionList.SetAction(this.btnHelp, null);
            this.btnHelp.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHelp.Location = new System.Drawing.Point(5, 10);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 0;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // actionList
            // 
            this.actionList.Actions.Add(this.actAddEmail);
            this.actionList.Actions.Add(this.actAddSound);
            this.actionList.Actions.Add(this.actAddEvent);
            this.actionList.Actions.Add(this.actAddCustomCommand);
            this.actionList.Actions.Add(this.actAddQuickMove);
            this.actionList.Actions.Add(this.actDelete);
            this.actionList.Actions.Add(this.actOpen);
            // 
            // actAddEmail
            // 
            this.actAddEmail.Text = "Email";
            this.actAddEmail.Execute += new System.EventHandler(this.btnAddEmail_Click);
            // 
            // actAddEvent
            // 
            this.actAddEvent.Text = "Event";
            this.actAddEvent.Execute += new System.EventHandler(this.btnAddEvent_Click);
            // 
            // actAddSound
            // 
            this.actAddSound.Text = "Sound";
            this.actAddSound.Execute += new System.EventHandler(this.btnAddSound_Click);
            // 
            // actAddQuickMove
            // 
            this.actAddQuickMove.Text = "Quick Move";
            this.actAddQuickMove.Execute += new System.EventHandler(this.btnAddQuickMove_Click);
            // 
            // actAddCustomCommand
            // 
            this.actAddCustomCommand.Text = "Custom Command";
            this.actAddCustomCommand.Execute += new System.EventHandler(this.btnAddCustomExe_Click);
            // 
            // actOpen
            // 
            this.actOpen.Text = "Open";
            this.actOpen.Execute += new System.EventHandler(this.OpenAction_Click);
            // 
            // actDelete
            // 
            this.actDelete.Text = "Delete";
            this.actDelete.Execute += new System.EventHandler(this.DeleteAction_Click);
            // 
            // tsmiSound
            // 
            this.actionList.SetAction(this.tsmiSound, this.actAddSound);
            this.tsmiSound.BackColor = System.Drawing.Color.Gray;
            this.tsmiSound.ForeColor = System.Drawing.Color.Gainsboro;
            this.tsmiSound.Name = "tsmiSound";
            this.tsmiSound.Size = new System.Drawing.Size(135, 22);
            this.tsmiSound.Text = "Sound";
            // 
            // tsmiEvent
            // 
            this.actionList.SetAction(this.tsmiEvent, this.actAddEvent);
            this.tsmiEvent.BackColor = System.Drawing.Color.Gray;
            this.tsmiEvent.ForeColor = System.Drawing.Color.Gainsboro;
            this.tsmiEvent.Name = "tsmiEvent";
            this.tsmiEvent.Size = new System.Drawing.Size(135, 22);
            this.tsmiEvent.Text = "Event";
            // 
            // tsmiEmail
            // 
            this.actionList.SetAction(this.tsmiEmail, this.actAddEmail);
            this.tsmiEmail.BackColor = System.Drawing.Color.Gray;
            this.tsmiEmail.ForeColor = System.Drawing.Color.Gainsboro;
            this.tsmiEmail.Name = "tsmiEmail";
            this.tsmiEmail.Size = new System.Drawing.Size(135, 22);
            this.tsmiEmail.Text = "Email";
            // 
            // tsmiEmpty
            // 
            this.actionList.SetAction(this.tsmiEmpty, null);
            this.tsmiEmpty.BackColor = System.Drawing.Color.Gray;
            this.tsmiEmpty.ForeColor = System.Drawing.Color.Gainsboro;
            this.tsmiEmpty.Name = "tsmiEmpty";
            this.tsmiEmpty.Size = new System.Drawing.Size(135, 22);
            // 
            // FormFolderToMonitor_AddEdit
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.ClientSize = new System.Drawing.Size(728, 461);
            this.Controls.Add(this.panelMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuActions;
            this.Name = "FormFolderToMonitor_AddEdit";
            this.Text = "Folder to Monitor";
            this.Load += new System.EventHandler(this.FormToMonitorAddEdit_Load);
            this.Controls.SetChildIndex(this.panelButtons, 0);
            this.Controls.SetChildIndex(this.panelMain, 0);
            this.panelButtons.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelBorder.ResumeLayout(false);
            this.panelActions.ResumeLayout(false);
            this.panelActions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridActions)).EndInit();
            this.cmsGridActions.ResumeLayout(false);
            this.cmsAddActions.ResumeLayout(false);
            this.panelMenu.ResumeLayout(false);
            this.panelMenu.PerformLayout();
            this.menuActions.ResumeLayout(false);
            this.menuActions.PerformLayout();
            this.cmsMenuAddActions.ResumeLayout(false);
            this.panelActionsHeading.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.tabSettings.ResumeLayout(false);
            this.tabPath.ResumeLayout(false);
            this.tabPath.PerformLayout();
            this.panelPath.ResumeLayout(false);
            this.panelPath.PerformLayout();
            this.panelEnabled.ResumeLayout(false);
            this.panelEnabled.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfoWildCards)).EndInit();
            this.tabAdvanced.ResumeLayout(false);
            this.tabAdvanced.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfoBufferSize)).EndInit();
            this.panelHeading.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.actionList)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label lblFileWildCards;
        private System.Windows.Forms.Label lblPathTypeHelp;
        private System.Windows.Forms.TextBox txtFileWildCards;
        private System.Windows.Forms.CheckBox chkIsIncludeSubFolder;
        private System.Windows.Forms.CheckBox chkIsIncludeNewFolders;
        private System.Windows.Forms.ToolTip ttPathTypeHelp;
        private System.Windows.Forms.PictureBox pbInfo1;
        private System.Windows.Forms.Button btnHelp;
        private Dalvador.Controls.ActionListProviderBasic actionList;
        private Dalvador.Controls.Action actDelete;
        private Dalvador.Controls.Action actAddEmail;
        private Dalvador.Controls.Action actOpen;
        private System.Windows.Forms.ContextMenuStrip cmsGridActions;
        private System.Windows.Forms.ToolStripMenuItem cmsAdd;
        private System.Windows.Forms.ToolStripMenuItem cmsOpen;
        private System.Windows.Forms.ToolStripMenuItem cmsDelete;
        private System.Windows.Forms.ContextMenuStrip cmsMenuAddActions;
        private System.Windows.Forms.ToolStripMenuItem menuAddEmail;
        private System.Windows.Forms.ToolStripMenuItem menuAddEvent;
        private System.Windows.Forms.Panel panelActions;
        private Dalvador.Controls.Action actAddSound;
        private Dalvador.Controls.Action actAddEvent;
        private System.Windows.Forms.ToolStripMenuItem menuAddSound;
        private System.Windows.Forms.ToolStripMenuItem tsmiEmpty;
        private System.Windows.Forms.ToolStripMenuItem tsmiSound;
        private System.Windows.Forms.ToolStripMenuItem tsmiEvent;
        private System.Windows.Forms.ToolStripMenuItem tsmiEmail;
        private System.Windows.Forms.ContextMenuStrip cmsAddActions;
        private System.Windows.Forms.ToolStripMenuItem cmsAddEmail;
        private System.Windows.Forms.ToolStripMenuItem cmsAddEvent;
        private System.Windows.Forms.ToolStripMenuItem cmsAddSound;
        public System.Windows.Forms.DataGridView gridActions;
        private Dalvador.Controls.Action actAddCustomCommand;
        private System.Windows.Forms.ToolStripMenuItem cmsAddCustomCommand;
        private System.Windows.Forms.ToolStripMenuItem menuAddQuickMove;
        private System.Windows.Forms.PictureBox pbInfoWildCards;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelEnabled;
        private System.Windows.Forms.CheckBox chkEnabled;
        private System.Windows.Forms.Panel panelHeading;
        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.Panel panelBorder;
        private System.Windows.Forms.Panel panelActionsHeading;
        private System.Windows.Forms.Label lblActionsHeading;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcActionType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDescription;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcEnabled;
        private System.Windows.Forms.Label lblNoActions;
        private Dalvador.Controls.Action actAddQuickMove;
        private System.Windows.Forms.ToolStripMenuItem menuAddCustomCommand;
        private System.Windows.Forms.ToolStripMenuItem cmsAddQuickMove;
        private System.Windows.Forms.MenuStrip menuActions;
        private System.Windows.Forms.ToolStripMenuItem menuAdd;
        private System.Windows.Forms.ToolStripMenuItem menuOpen;
        private System.Windows.Forms.ToolStripMenuItem menuDelete;
        private System.Windows.Forms.TabControl tabSettings;
        private System.Windows.Forms.TabPage tabPath;
        private System.Windows.Forms.TabPage tabAdvanced;
        private System.Windows.Forms.Label lblBufferSizeTitle;
        private System.Windows.Forms.PictureBox pbInfoBufferSize;
        private System.Windows.Forms.Label lblBufferSize;
        private System.Windows.Forms.ComboBox cboBuffersize;
        private System.Windows.Forms.Panel panelPath;
        private System.Windows.Forms.TextBox txtToMonitorPath;
        private System.Windows.Forms.Button btnToPathFolderBrowser;
        private System.Windows.Forms.Panel panelMenu;
    }
}
