/*
 * Lists computers from the shared Computers.instance store in a read-only, single-select grid,
 * with add, edit, delete and help actions bound through the action list provider to both the
 * toolbar buttons and the right-click menu. LoadComputers must run first to fill the grid.
 * ReadComputerRow later rebuilds a ComputerRow from a grid row, including the hidden PK and
 * password columns. For that to work, the values written by LoadComputers must round-trip.
 * AddFolders and AddRemotePcErrors append to lists held on the shared store.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dalvador.Controls;
using ShareWatcher.Common;

public partial class ComputersControl : BaseControl
{
    /// <summary>
    /// Module passed to LoadComputers, kept on the control.
    /// </summary>
    private Alignment SWModule;

    private System.ComponentModel.IContainer components;
    private ActionListProviderBasic actionListProviderBasic1;
    private Dalvador.Controls.Action action_AddComputer;
    private Dalvador.Controls.Action action_EditComputer;
    private Dalvador.Controls.Action action_DeleteComputer;
    private ToolStripMenuItem menu_EditComputer;
    private ToolStripMenuItem menu_DeleteComputer;
    private ContextMenuStrip ComputerGridMenuStrip;
    public DataGridView ComputerGrid;
    private DataGridViewTextBoxColumn clmNo_PK;
    private DataGridViewTextBoxColumn clmUserName;
    private DataGridViewTextBoxColumn clmDomain;
    private DataGridViewTextBoxColumn clmPassword;
    private DataGridViewTextBoxColumn clmComputerUseType;
    private DataGridViewCheckBoxColumn clmEnabled;
    private Panel panel1;
    private ToolStrip toolStrip2;
    private ToolStripButton btnEditComputer;
    private ToolStripButton btnDeleteComputer;
    private ToolStripButton btnAddComputer;
    private ToolStripButton toolStripButton1;
    private PictureBox picHeaderBkgrd;
    private Dalvador.Controls.Action action_Help;
    private DataGridViewTextBoxColumn ComputerName;

    /// <summary>
    /// Stores the module, localizes the text, reloads the shared store and rebuilds the grid from
    /// scratch.
    /// </summary>
    public void LoadComputers(Alignment SWModule)
    {
        this.SWModule = SWModule;
        Localize();

        ComputerGrid.Rows.Clear();

        Computers.instance.Load(LoadFirst: true);
        if (Computers.instance.DataTable.Rows != null)
        {
            // The sorted list replaces the store's own list, so the store is reordered too, not
            // just the grid; rows B, A, C become A, B, C.
            Computers.instance.DataTable.Rows = Computers.instance.DataTable.Rows.OrderBy(x => x.ComputerName).ToList();

            for (int i = 0; i < Computers.instance.DataTable.Rows.Count; i++)
            {
                // Values go in column order (PK, name, user, domain, password, use type, enabled),
                // and ReadComputerRow reads them back by column name.
                ComputerGrid.Rows.Add(Computers.instance.DataTable.Rows[i].PK,
                                       Computers.instance.DataTable.Rows[i].ComputerName,
                                         Computers.instance.DataTable.Rows[i].UserName,
                                         Computers.instance.DataTable.Rows[i].Domain,
                                         Computers.instance.DataTable.Rows[i].Password,
                                         ComputerUseTypeExtensions.ToDisplayName(Computers.instance.DataTable.Rows[i].ComputerUseType),
                                         Computers.instance.DataTable.Rows[i].Enabled);
            }
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        actionListProviderBasic1.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the row from the grid cells alone, not from the store; rowindex must be a valid row
    /// whose text cells all hold values.
    /// </summary>
    public ComputerRow ReadComputerRow(int rowindex)
    {
        ComputerRow newRow = new ComputerRow();

        newRow.PK = Convert.ToDateTime(ComputerGrid.Rows[rowindex].Cells[clmNo_PK.Name].Value);
        newRow.ComputerName = ComputerGrid.Rows[rowindex].Cells[ComputerName.Name].Value.ToString();
        newRow.UserName = ComputerGrid.Rows[rowindex].Cells[clmUserName.Name].Value.ToString();
        newRow.Domain = ComputerGrid.Rows[rowindex].Cells[clmDomain.Name].Value.ToString();
        newRow.Password = ComputerGrid.Rows[rowindex].Cells[clmPassword.Name].Value.ToString();
        // The cell holds the display name written by ToDisplayName, mapped back to the enum here.
        newRow.ComputerUseType = Computers.instance.ComputerUseType_GridDescrToEnum(ComputerGrid.Rows[rowindex].Cells[clmComputerUseType.Name].Value.ToString());
        newRow.Enabled = (Convert.ToBoolean(ComputerGrid.Rows[rowindex].Cells[clmEnabled.Name].Value));

        return newRow;
    }
    /// <summary>
    /// The grid row is removed first, then the store deletes the row and saves at once without
    /// reloading its file.
    /// </summary>
    private void DeleteComputer(DataGridViewRow gridFocusedRow, ComputerRow row)
    {
        ComputerGrid.Rows.Remove(gridFocusedRow);

        Computers.instance.Delete(row, true, false);
    }
    public void AddFolders(ListOfFolders listOfFolders)
    {
        Computers.instance.AllFKFolders.Folders.AddRange(listOfFolders.Folders);
    }
    public void AddRemotePcErrors(UpdateRemotePCErrors folderDeleteErrors)
    {
        Computers.instance.updateRemotePCErrors.Errors.AddRange(folderDeleteErrors.Errors);
    }

    #region Events

    private void ComputersGrid_DoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        // Row index -1 is the column header, so double-clicking it does not open the editor.
        if (e.RowIndex == -1)
        {
            return;
        }
        EditComputer(sender, e);
    }
    private void ComputerGrid_MouseDown(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {
            var hitTestInfo = ((DataGridView)sender).HitTest(e.X, e.Y);
            if (hitTestInfo.Type == DataGridViewHitTestType.Cell)
            {
                // An already selected row is kept; otherwise the selection moves to the clicked
                // row so the context menu's edit and delete act on it.
                if (ComputerGrid.Rows[hitTestInfo.RowIndex].Selected == false)
                {
                    ComputerGrid.ClearSelection();
                    ComputerGrid.Rows[hitTestInfo.RowIndex].Selected = true;
                }
            }
        }
    }
    #endregion

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
        this.actionListProviderBasic1 = new Dalvador.Controls.ActionListProviderBasic(this.components);
        this.action_AddComputer = new Dalvador.Controls.Action();
        this.action_EditComputer = new Dalvador.Controls.Action();
        this.action_DeleteComputer = new Dalvador.Controls.Action();
        this.action_Help = new Dalvador.Controls.Action();
        this.menu_EditComputer = new System.Windows.Forms.ToolStripMenuItem();
        this.menu_DeleteComputer = new System.Windows.Forms.ToolStripMenuItem();
        this.btnAddComputer = new System.Windows.Forms.ToolStripButton();
        this.btnEditComputer = new System.Windows.Forms.ToolStripButton();
        this.btnDeleteComputer = new System.Windows.Forms.ToolStripButton();
        this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
        this.ComputerGridMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.ComputerGrid = new System.Windows.Forms.DataGridView();
        this.clmNo_PK = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.ComputerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.clmUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.clmDomain = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.clmPassword = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.clmComputerUseType = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.clmEnabled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.panel1 = new System.Windows.Forms.Panel();
        this.toolStrip2 = new System.Windows.Forms.ToolStrip();
        this.picHeaderBkgrd = new System.Windows.Forms.PictureBox();
        ((System.ComponentModel.ISupportInitialize)(this.actionListProviderBasic1)).BeginInit();
        this.ComputerGridMenuStrip.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ComputerGrid)).BeginInit();
        this.panel1.SuspendLayout();
        this.toolStrip2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picHeaderBkgrd)).BeginInit();
        this.SuspendLayout();
        // 
        // actionListProviderBasic1
        // 
        this.actionListProviderBasic1.Actions.Add(this.action_AddComputer);
        this.actionListProviderBasic1.Actions.Add(this.action_EditComputer);
        this.actionListProviderBasic1.Actions.Add(this.action_DeleteComputer);
        this.actionListProviderBasic1.Actions.Add(this.action_Help);
        // 
        // action_AddComputer
        // 
        this.action_AddComputer.Text = "Add Computer";
        this.action_AddComputer.Execute += new System.EventHandler(this.InvokeAddComputer);
        // 
        // action_EditComputer
        // 
        this.action_EditComputer.Text = "Edit Computer";
        this.action_EditComputer.Execute += new System.EventHandler(this.EditComputer);
        // 
        // action_DeleteComputer
        // 
        this.action_DeleteComputer.Text = "Delete Computer";
        this.action_DeleteComputer.Execute += new System.EventHandler(this.DeleteComputer);
        // 
        // action_Help
        // 
        this.action_Help.Text = "Help";
        this.action_Help.Execute += new System.EventHandler(this.ShowHelp);
        // 
        // menu_EditComputer
        // 
        this.actionListProviderBasic1.SetAction(this.menu_EditComputer, this.action_EditComputer);
        this.menu_EditComputer.ForeColor = System.Drawing.Color.Gainsboro;
        this.menu_EditComputer.Name = "menu_EditComputer";
        this.menu_EditComputer.Size = new System.Drawing.Size(82, 22);
        this.menu_EditComputer.Text = "Edit Computer";
        // 
        // menu_DeleteComputer
        // 
        this.actionListProviderBasic1.SetAction(this.menu_DeleteComputer, this.action_DeleteComputer);
        this.menu_DeleteComputer.ForeColor = System.Drawing.Color.Gainsboro;
        this.menu_DeleteComputer.Name = "menu_DeleteComputer";
        this.menu_DeleteComputer.Size = new System.Drawing.Size(82, 22);
        this.menu_DeleteComputer.Text = "Delete Computer";
        // 
        // btnAddComputer
        // 
        this.actionListProviderBasic1.SetAction(this.btnAddComputer, this.action_AddComputer);
        this.btnAddComputer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.btnAddComputer.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnAddComputer.Name = "btnAddComputer";
        this.btnAddComputer.Size = new System.Drawing.Size(33, 19);
        this.btnAddComputer.Text = "Add Computer";
        // 
        // btnEditComputer
        // 
        this.actionListProviderBasic1.SetAction(this.btnEditComputer, this.action_EditComputer);
        this.btnEditComputer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.btnEditComputer.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnEditComputer.Name = "btnEditComputer";
        this.btnEditComputer.Size = new System.Drawing.Size(31, 19);
        this.btnEditComputer.Text = "Edit Computer";
        // 
        // btnDeleteComputer
        // 
        this.actionListProviderBasic1.SetAction(this.btnDeleteComputer, this.action_DeleteComputer);
        this.btnDeleteComputer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.btnDeleteComputer.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnDeleteComputer.Name = "btnDeleteComputer";
        this.btnDeleteComputer.Size = new System.Drawing.Size(44, 19);
        this.btnDeleteComputer.Text = "Delete Computer";
        // 
        // toolStripButton1
        // 
        this.actionListProviderBasic1.SetAction(this.toolStripButton1, this.action_Help);
        this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.toolStripButton1.Image = global::ShareWatcher.Common.Properties.Resources.ResourceImageT;
        this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolStripButton1.Name = "toolStripButton1";
        this.toolStripButton1.Size = new System.Drawing.Size(23, 19);
        this.toolStripButton1.Text = "Help";
        // 
        // ComputerGridMenuStrip
        // 
        this.ComputerGridMenuStrip.BackColor = System.Drawing.Color.Gray;
        this.ComputerGridMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.menu_EditComputer,
        this.menu_DeleteComputer});
        this.ComputerGridMenuStrip.Name = "ComputerGridMenuStrip";
        this.ComputerGridMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
        this.ComputerGridMenuStrip.ShowImageMargin = false;
        this.ComputerGridMenuStrip.Size = new System.Drawing.Size(83, 48);
        // 
        // ComputersGrid
        // 
        this.ComputerGrid.AllowUserToAddRows = false;
        this.ComputerGrid.AllowUserToDeleteRows = false;
        this.ComputerGrid.AllowUserToResizeColumns = false;
        this.ComputerGrid.AllowUserToResizeRows = false;
        this.ComputerGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
        dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle6.BackColor = System.Drawing.Color.WhiteSmoke;
        dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
        dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.ComputerGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
        this.ComputerGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.ComputerGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.clmNo_PK,
        this.ComputerName,
        this.clmUserName,
        this.clmDomain,
        this.clmPassword,
        this.clmComputerUseType,
        this.clmEnabled});
        this.ComputerGrid.ContextMenuStrip = this.ComputerGridMenuStrip;
        dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
        dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
        dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.ComputerGrid.DefaultCellStyle = dataGridViewCellStyle7;
        this.ComputerGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ComputerGrid.Location = new System.Drawing.Point(0, 28);
        this.ComputerGrid.MultiSelect = false;
        this.ComputerGrid.Name = "ComputersGrid";
        this.ComputerGrid.ReadOnly = true;
        this.ComputerGrid.RowHeadersVisible = false;
        this.ComputerGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.ComputerGrid.Size = new System.Drawing.Size(1607, 861);
        this.ComputerGrid.TabIndex = 25;
        this.ComputerGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ComputersGrid_DoubleClick);
        this.ComputerGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ComputerGrid_MouseDown);
        // 
        // clmNo_PK
        // 
        dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.clmNo_PK.DefaultCellStyle = dataGridViewCellStyle8;
        this.clmNo_PK.HeaderText = "PK";
        this.clmNo_PK.Name = "clmNo_PK";
        this.clmNo_PK.ReadOnly = true;
        this.clmNo_PK.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.clmNo_PK.Visible = false;
        // 
        // ComputerName
        // 
        this.ComputerName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        this.ComputerName.DefaultCellStyle = dataGridViewCellStyle9;
        this.ComputerName.HeaderText = "Computer Name";
        this.ComputerName.Name = "ComputerName";
        this.ComputerName.ReadOnly = true;
        this.ComputerName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.ComputerName.Width = 77;
        // 
        // clmUserName
        // 
        this.clmUserName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        this.clmUserName.DefaultCellStyle = dataGridViewCellStyle10;
        this.clmUserName.HeaderText = "User Name";
        this.clmUserName.Name = "clmUserName";
        this.clmUserName.ReadOnly = true;
        this.clmUserName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.clmUserName.Width = 85;
        // 
        // clmDomain
        // 
        this.clmDomain.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.clmDomain.HeaderText = "Domain";
        this.clmDomain.Name = "clmDomain";
        this.clmDomain.ReadOnly = true;
        this.clmDomain.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.clmDomain.Width = 68;
        // 
        // clmPassword
        // 
        this.clmPassword.HeaderText = "Password";
        this.clmPassword.Name = "clmPassword";
        this.clmPassword.ReadOnly = true;
        this.clmPassword.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.clmPassword.Visible = false;
        // 
        // clmComputerUseType
        // 
        this.clmComputerUseType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.clmComputerUseType.HeaderText = "Computer Use Type";
        this.clmComputerUseType.Name = "clmComputerUseType";
        this.clmComputerUseType.ReadOnly = true;
        this.clmComputerUseType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.clmComputerUseType.Width = 75;
        // 
        // clmEnabled
        // 
        this.clmEnabled.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.clmEnabled.HeaderText = "Enabled";
        this.clmEnabled.Name = "clmEnabled";
        this.clmEnabled.ReadOnly = true;
        this.clmEnabled.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.clmEnabled.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        this.clmEnabled.Width = 71;
        // 
        // panel1
        // 
        this.panel1.BackColor = System.Drawing.Color.Transparent;
        this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panel1.Controls.Add(this.toolStrip2);
        this.panel1.Controls.Add(this.picHeaderBkgrd);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel1.Location = new System.Drawing.Point(0, 0);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(1607, 28);
        this.panel1.TabIndex = 27;
        // 
        // toolStrip2
        // 
        this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.btnAddComputer,
        this.btnEditComputer,
        this.btnDeleteComputer,
        this.toolStripButton1});
        this.toolStrip2.Location = new System.Drawing.Point(30, 0);
        this.toolStrip2.Name = "toolStrip2";
        this.toolStrip2.Padding = new System.Windows.Forms.Padding(2, 2, 1, 2);
        this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
        this.toolStrip2.ShowItemToolTips = false;
        this.toolStrip2.Size = new System.Drawing.Size(1575, 26);
        this.toolStrip2.TabIndex = 7;
        this.toolStrip2.Text = "toolStrip2";
        // 
        // picHeaderBkgrd
        // 
        this.picHeaderBkgrd.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
        this.picHeaderBkgrd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.picHeaderBkgrd.Cursor = System.Windows.Forms.Cursors.Hand;
        this.picHeaderBkgrd.Dock = System.Windows.Forms.DockStyle.Left;
        this.picHeaderBkgrd.Image = global::ShareWatcher.Common.Properties.Resources.ResourceImageE;
        this.picHeaderBkgrd.Location = new System.Drawing.Point(0, 0);
        this.picHeaderBkgrd.Name = "picHeaderBkgrd";
        this.picHeaderBkgrd.Size = new System.Drawing.Size(30, 26);
        this.picHeaderBkgrd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.picHeaderBkgrd.TabIndex = 75;
        this.picHeaderBkgrd.TabStop = false;
        // 
        // Settings_Computers
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.Controls.Add(this.ComputerGrid);
        this.Controls.Add(this.panel1);
        this.Name = "Settings_Computers";
        this.Size = new System.Drawing.Size(1607, 889);
        ((System.ComponentModel.ISupportInitialize)(this.actionListProviderBasic1)).EndInit();
        this.ComputerGridMenuStrip.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.ComputerGrid)).EndInit();
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        this.toolStrip2.ResumeLayout(false);
        this.toolStrip2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picHeaderBkgrd)).EndInit();
        this.ResumeLayout(false);

    }
}
