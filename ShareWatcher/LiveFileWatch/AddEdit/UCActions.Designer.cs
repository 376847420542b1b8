namespace ShareWatcher.LiveFileWatch.AddEdit
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class UCActions : CommonClasses.UCBase
    {
        #region Private-Fields

        private IContainer components;

        #endregion


        #region Methods

        /// <summary>
        /// Disposes the container that owns both context menus, the tooltip and the action
        /// provider, so they are released with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            ctxMenuActions = new ContextMenuStrip(components);
            ctxActionsPropertiesItem = new ToolStripMenuItem();
            ctxActionItemRemove = new ToolStripMenuItem();
            contextMenuAddAction = new ContextMenuStrip(components);
            addServerItem = new ToolStripMenuItem();
            addServerAppItem = new ToolStripMenuItem();
            addQuickMoveItem = new ToolStripMenuItem();
            addNagios2ExeItem = new ToolStripMenuItem();
            addMailItem = new ToolStripMenuItem();
            m_toolTip = new ToolTip(components);
            _actionListProviderBasic1 = new Dalvador.Controls.ActionListProviderBasic(components);
            this.actionCtxPropertiesItem = new Dalvador.Controls.Action();
            this.actionCtxRemove = new Dalvador.Controls.Action();
            this.actionAddServerCopy = new Dalvador.Controls.Action();
            this.actionAddNagiosExe = new Dalvador.Controls.Action();
            this.actionAddSWExec = new Dalvador.Controls.Action();
            this.actionAddMail = new Dalvador.Controls.Action();
            this.actionAddQuickMove = new Dalvador.Controls.Action();
            pnlAction = new Panel();
            this.gridActions = new global::System.Windows.Forms.DataGridView();
            this.actionType = new DataGridViewTextBoxColumn();
            this.actionName = new DataGridViewTextBoxColumn();
            this.description = new DataGridViewTextBoxColumn();
            this.actionEnabled = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pnlCommands = new global::System.Windows.Forms.Panel();
            this.actionToolStrip = new global::System.Windows.Forms.MenuStrip();
            this.addActionToolStripItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.aksPropertiesToolStripItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.aksRemoveToolStripItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.lbl_PathWatcherLiveModePopupMessage = new Label();
            ctxMenuActions.SuspendLayout();
            contextMenuAddAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_actionListProviderBasic1)).BeginInit();
            pnlAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridActions)).BeginInit();
            this.pnlCommands.SuspendLayout();
            this.actionToolStrip.SuspendLayout();
            base.SuspendLayout();
            // 
            // ctxMenuActions
            // 
            ctxMenuActions.BackColor = global::System.Drawing.Color.Gray;
            ctxMenuActions.ImageScalingSize = new global::System.Drawing.Size(24, 24);
            ctxMenuActions.Items.AddRange(new ToolStripItem[] {
            ctxActionsPropertiesItem,
            ctxActionItemRemove});
            ctxMenuActions.Name = "ctxContext";
            ctxMenuActions.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.System;
            ctxMenuActions.ShowImageMargin = false;
            ctxMenuActions.Size = new global::System.Drawing.Size(110, 68);
            // 
            // ctxActionsPropertiesItem
            // 
            _actionListProviderBasic1.SetAction(ctxActionsPropertiesItem, actionCtxPropertiesItem);
            ctxActionsPropertiesItem.ForeColor = System.Drawing.Color.Gainsboro;
            ctxActionsPropertiesItem.Name = "ctxActionsPropertiesItem";
            ctxActionsPropertiesItem.Size = new global::System.Drawing.Size(109, 32);
            ctxActionsPropertiesItem.Text = "Properties";
            // 
            // ctxActionItemRemove
            // 
            _actionListProviderBasic1.SetAction(ctxActionItemRemove, actionCtxRemove);
            ctxActionItemRemove.ForeColor = System.Drawing.Color.Gainsboro;
            ctxActionItemRemove.Name = "ctxActionItemRemove";
            ctxActionItemRemove.Size = new global::System.Drawing.Size(109, 32);
            ctxActionItemRemove.Text = "Delete";
            // 
            // contextMenuAddAction
            // 
            contextMenuAddAction.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            contextMenuAddAction.ImageScalingSize = new global::System.Drawing.Size(24, 24);
            contextMenuAddAction.Items.AddRange(new ToolStripItem[] {
            addServerItem,
            addServerAppItem,
            addQuickMoveItem,
            addNagios2ExeItem,
            addMailItem});
            contextMenuAddAction.Name = "contextMenuAddAction";
            contextMenuAddAction.OwnerItem = addActionToolStripItem;
            contextMenuAddAction.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.System;
            contextMenuAddAction.ShowImageMargin = false;
            contextMenuAddAction.Size = new global::System.Drawing.Size(211, 164);
            // 
            // addServerItem
            // 
            _actionListProviderBasic1.SetAction(addServerItem, actionAddServerCopy);
            addServerItem.Name = "addServerItem";
            addServerItem.Size = new global::System.Drawing.Size(210, 32);
            addServerItem.Text = "Add Copy-File/Directory";
            // 
            // addServerAppItem
            // 
            _actionListProviderBasic1.SetAction(addServerAppItem, actionAddSWExec);
            addServerAppItem.Name = "addServerAppItem";
            addServerAppItem.Size = new global::System.Drawing.Size(210, 32);
            addServerAppItem.Text = "Add Executeable";
            // 
            // addQuickMoveItem
            // 
            _actionListProviderBasic1.SetAction(addQuickMoveItem, actionAddQuickMove);
            addQuickMoveItem.Name = "addQuickMoveItem";
            addQuickMoveItem.Size = new global::System.Drawing.Size(210, 32);
            addQuickMoveItem.Text = "Add QuickMove";
            // 
            // addNagios2ExeItem
            // 
            _actionListProviderBasic1.SetAction(addNagios2ExeItem, actionAddNagiosExe);
            addNagios2ExeItem.Name = "addNagios2ExeItem";
            addNagios2ExeItem.Size = new global::System.Drawing.Size(210, 32);
            addNagios2ExeItem.Text = "Add Nagios2Exec";
            // 
            // addMailItem
            // 
            _actionListProviderBasic1.SetAction(addMailItem, actionAddMail);
            addMailItem.Name = "addMailItem";
            addMailItem.Size = new global::System.Drawing.Size(210, 32);
            addMailItem.Text = "Add Mail";
            // 
            // _actionListProviderBasic1
            // 
            _actionListProviderBasic1.Actions.Add(this.actionAddServerCopy);
            _actionListProviderBasic1.Actions.Add(this.actionAddQuickMove);
            _actionListProviderBasic1.Actions.Add(this.actionAddSWExec);
            _actionListProviderBasic1.Actions.Add(this.actionAddMail);
            _actionListProviderBasic1.Actions.Add(this.actionAddNagiosExe);
            _actionListProviderBasic1.Actions.Add(this.actionCtxRemove);
            _actionListProviderBasic1.Actions.Add(this.actionCtxPropertiesItem);
            // 
            // actionCtxPropertiesItem
            // 
            this.actionCtxPropertiesItem.Text = "Properties";
            this.actionCtxPropertiesItem.Execute += new System.EventHandler(this.PopupPropertyItem_Click);
            // 
            // actionCtxRemove
            // 
            this.actionCtxRemove.Text = "Delete";
            this.actionCtxRemove.Execute += new System.EventHandler(this.PopupRemoveItem_Click);
            // 
            // actionAddServerCopy
            // 
            this.actionAddServerCopy.Text = "Add Copy-File/Directory";
            this.actionAddServerCopy.Execute += new System.EventHandler(this.AddServerCopyItem_Click);
            // 
            // actionAddNagiosExe
            // 
            this.actionAddNagiosExe.Text = "Add Nagios2Exec";
            this.actionAddNagiosExe.Execute += new System.EventHandler(this.AddNagiosItem_Click);
            // 
            // actionAddSWExec
            // 
            this.actionAddSWExec.Text = "Add Executeable";
            this.actionAddSWExec.Execute += new System.EventHandler(this.AddExeCutableItem_Click);
            // 
            // actionAddMail
            // 
            this.actionAddMail.Text = "Add Mail";
            this.actionAddMail.Execute += new System.EventHandler(this.AddMailItem_Click);
            // 
            // actionAddQuickMove
            // 
            this.actionAddQuickMove.Text = "Add QuickMove";
            this.actionAddQuickMove.Execute += new System.EventHandler(this.AddQuickMoveItem_Click);
            // 
            // pnlAction
            // 
            pnlAction.BackColor = global::System.Drawing.Color.Black;
            pnlAction.Controls.Add(this.gridActions);
            pnlAction.Controls.Add(this.pnlCommands);
            pnlAction.Controls.Add(this.lbl_PathWatcherLiveModePopupMessage);
            pnlAction.Dock = DockStyle.Fill;
            pnlAction.Location = new global::System.Drawing.Point(8, 8);
            pnlAction.Margin = new Padding(4, 5, 4, 5);
            pnlAction.Name = "pnlAction";
            pnlAction.Size = new global::System.Drawing.Size(2225, 1371);
            pnlAction.TabIndex = 26;
            // 
            // gridActions
            // 
            this.gridActions.AllowUserToAddRows = false;
            this.gridActions.AllowUserToDeleteRows = false;
            this.gridActions.AllowUserToResizeColumns = false;
            this.gridActions.AllowUserToResizeRows = false;
            this.gridActions.BackgroundColor = global::System.Drawing.Color.DarkGray;
            dataGridViewCellStyle1.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new global::System.Drawing.Font("Courier New", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = global::System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(171, 171, 171);
            dataGridViewCellStyle1.SelectionForeColor = global::System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.gridActions.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridActions.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridActions.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.actionType,
            this.actionName,
            this.description,
            this.actionEnabled});
            this.gridActions.ContextMenuStrip = ctxMenuActions;
            dataGridViewCellStyle2.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = global::System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new global::System.Drawing.Font("Courier New", 8.25F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Regular))), global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = global::System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(153, 180, 209);
            dataGridViewCellStyle2.SelectionForeColor = global::System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.gridActions.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridActions.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.gridActions.Location = new global::System.Drawing.Point(0, 39);
            this.gridActions.Margin = new Padding(4, 5, 4, 5);
            this.gridActions.MultiSelect = false;
            this.gridActions.Name = "gridActions";
            this.gridActions.ReadOnly = true;
            this.gridActions.RowHeadersVisible = false;
            this.gridActions.RowHeadersWidth = 62;
            this.gridActions.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridActions.Size = new global::System.Drawing.Size(2225, 1332);
            this.gridActions.TabIndex = 25;
            this.gridActions.CellDoubleClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.actionGrid_CellDoubleClick);
            // 
            // actionType
            // 
            this.actionType.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.actionType.FillWeight = 15F;
            this.actionType.HeaderText = "Action Type";
            this.actionType.MinimumWidth = 8;
            this.actionType.Name = "actionType";
            this.actionType.ReadOnly = true;
            this.actionType.Width = 92;
            // 
            // actionName
            // 
            this.actionName.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.actionName.FillWeight = 25F;
            this.actionName.HeaderText = "Name";
            this.actionName.MinimumWidth = 8;
            this.actionName.Name = "actionName";
            this.actionName.ReadOnly = true;
            this.actionName.Width = 89;
            // 
            // description
            // 
            this.description.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.description.FillWeight = 60F;
            this.description.HeaderText = "Description";
            this.description.MinimumWidth = 8;
            this.description.Name = "description";
            this.description.ReadOnly = true;
            this.description.Width = 131;
            // 
            // actionEnabled
            // 
            this.actionEnabled.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.actionEnabled.FillWeight = 10F;
            this.actionEnabled.HeaderText = "Enabled";
            this.actionEnabled.MinimumWidth = 8;
            this.actionEnabled.Name = "actionEnabled";
            this.actionEnabled.ReadOnly = true;
            this.actionEnabled.Resizable = global::System.Windows.Forms.DataGridViewTriState.False;
            this.actionEnabled.Width = 75;
            // 
            // pnlCommands
            // 
            this.pnlCommands.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCommands.Controls.Add(this.actionToolStrip);
            this.pnlCommands.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.pnlCommands.Location = new global::System.Drawing.Point(0, 0);
            this.pnlCommands.Margin = new Padding(4, 5, 4, 5);
            this.pnlCommands.Name = "pnlCommands";
            this.pnlCommands.Size = new global::System.Drawing.Size(2225, 39);
            this.pnlCommands.TabIndex = 27;
            // 
            // actionToolStrip
            // 
            this.actionToolStrip.GripMargin = new Padding(2, 2, 0, 2);
            this.actionToolStrip.ImageScalingSize = new global::System.Drawing.Size(24, 24);
            this.actionToolStrip.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.addActionToolStripItem,
            this.aksPropertiesToolStripItem,
            this.aksRemoveToolStripItem});
            this.actionToolStrip.Location = new global::System.Drawing.Point(0, 0);
            this.actionToolStrip.Name = "actionToolStrip";
            this.actionToolStrip.Size = new global::System.Drawing.Size(2223, 33);
            this.actionToolStrip.TabIndex = 4;
            this.actionToolStrip.Text = "menuStrip1";
            // 
            // addActionToolStripItem
            // 
            _actionListProviderBasic1.SetAction(this.addActionToolStripItem, null);
            this.addActionToolStripItem.DropDown = contextMenuAddAction;
            this.addActionToolStripItem.Name = "addActionToolStripItem";
            this.addActionToolStripItem.Size = new global::System.Drawing.Size(62, 29);
            this.addActionToolStripItem.Text = "&Add";
            // 
            // aksPropertiesToolStripItem
            // 
            _actionListProviderBasic1.SetAction(this.aksPropertiesToolStripItem, this.actionCtxPropertiesItem);
            this.aksPropertiesToolStripItem.Name = "aksPropertiesToolStripItem";
            this.aksPropertiesToolStripItem.Size = new global::System.Drawing.Size(58, 29);
            this.aksPropertiesToolStripItem.Text = "Properties";
            // 
            // aksRemoveToolStripItem
            // 
            _actionListProviderBasic1.SetAction(this.aksRemoveToolStripItem, this.actionCtxRemove);
            this.aksRemoveToolStripItem.Name = "aksRemoveToolStripItem";
            this.aksRemoveToolStripItem.Size = new global::System.Drawing.Size(78, 29);
            this.aksRemoveToolStripItem.Text = "Delete";
            // 
            // lbl_PathWatcherLiveModePopupMessage
            // 
            this.lbl_PathWatcherLiveModePopupMessage.AutoSize = true;
            this.lbl_PathWatcherLiveModePopupMessage.BackColor = global::System.Drawing.Color.DarkGray;
            this.lbl_PathWatcherLiveModePopupMessage.ForeColor = global::System.Drawing.Color.DarkRed;
            this.lbl_PathWatcherLiveModePopupMessage.Location = new global::System.Drawing.Point(96, 215);
            this.lbl_PathWatcherLiveModePopupMessage.Margin = new Padding(4, 0, 4, 0);
            this.lbl_PathWatcherLiveModePopupMessage.Name = "lbl_PathWatcherLiveModePopupMessage";
            this.lbl_PathWatcherLiveModePopupMessage.Size = new global::System.Drawing.Size(846, 20);
            this.lbl_PathWatcherLiveModePopupMessage.TabIndex = 26;
            this.lbl_PathWatcherLiveModePopupMessage.Text = "Path-Watcher - Live Mode :  Only 'Move File/Directory' actions are enabled !!!!";
            this.lbl_PathWatcherLiveModePopupMessage.Visible = false;
            // 
            // UCActions
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            Controls.Add(pnlAction);
            Margin = new Padding(6, 8, 6, 8);
            Name = "UCActions";
            Padding = new global::System.Windows.Forms.Padding(8);
            Size = new global::System.Drawing.Size(2241, 1387);
            ctxMenuActions.ResumeLayout(false);
            contextMenuAddAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(_actionListProviderBasic1)).EndInit();
            pnlAction.ResumeLayout(false);
            pnlAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridActions)).EndInit();
            this.pnlCommands.ResumeLayout(false);
            this.pnlCommands.PerformLayout();
            this.actionToolStrip.ResumeLayout(false);
            this.actionToolStrip.PerformLayout();
            base.ResumeLayout(false);
        }

        #endregion


        #region Fields

        private ToolTip m_toolTip;
        private ContextMenuStrip ctxMenuActions;
        private ToolStripMenuItem ctxActionsPropertiesItem;
        private ToolStripMenuItem ctxActionItemRemove;

        private ContextMenuStrip contextMenuAddAction;
        private ToolStripMenuItem addServerItem;
        private ToolStripMenuItem addServerAppItem;
        private ToolStripMenuItem addQuickMoveItem;
        private ToolStripMenuItem addNagios2ExeItem;
        private ToolStripMenuItem addMailItem;

        private Label lbl_PathWatcherLiveModePopupMessage;
        private Panel pnlAction;

        /// <summary>
        /// The provider binds each Action to its menu items. The context-menu and toolbar
        /// Properties items share one Action, and so do the two Delete items, so enabling,
        /// disabling or handling one Action affects both items.
        /// </summary>
        private Dalvador.Controls.ActionListProviderBasic _actionListProviderBasic1;
        private Dalvador.Controls.Action actionCtxPropertiesItem;
        private Dalvador.Controls.Action actionCtxRemove;
        private Dalvador.Controls.Action actionAddServerCopy;
        private Dalvador.Controls.Action actionAddNagiosExe;
        private Dalvador.Controls.Action actionAddSWExec;
        private Dalvador.Controls.Action actionAddMail;
        private Dalvador.Controls.Action actionAddQuickMove;
        private System.Windows.Forms.DataGridView gridActions;
        private System.Windows.Forms.DataGridViewTextBoxColumn actionType;
        private System.Windows.Forms.DataGridViewTextBoxColumn actionName;
        private System.Windows.Forms.DataGridViewTextBoxColumn description;
        private System.Windows.Forms.DataGridViewCheckBoxColumn actionEnabled;
        private System.Windows.Forms.Panel pnlCommands;
        private System.Windows.Forms.MenuStrip actionToolStrip;
        /// <summary>
        /// This item has no Action bound; it only opens contextMenuAddAction as its drop-down.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem addActionToolStripItem;

        private ToolStripMenuItem aksPropertiesToolStripItem;
        private ToolStripMenuItem aksRemoveToolStripItem;
        #endregion
    }
}
