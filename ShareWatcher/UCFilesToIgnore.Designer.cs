using System;

namespace ShareWatcher;

partial class UCFilesToIgnore
{
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        this.actionListProviderBasic1 = new Dalvador.Controls.ActionListProviderBasic(this.components);
        this.actionAddFolder = new Dalvador.Controls.Action();
        this.actionEdit = new Dalvador.Controls.Action();
        this.actionRemove = new Dalvador.Controls.Action();
        this.actionAddFile = new Dalvador.Controls.Action();
        this.editFileOrFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.folderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.AddFolderTool = new System.Windows.Forms.ToolStripButton();
        this.EditTool = new System.Windows.Forms.ToolStripButton();
        this.RemoveTool = new System.Windows.Forms.ToolStripButton();
        this.AddFileTool = new System.Windows.Forms.ToolStripButton();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.RulesGrid = new System.Windows.Forms.DataGridView();
        this.FileOrFolderColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.PKColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.OriginalNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.FileOrFolderColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Rule = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Pattern = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.panel1 = new System.Windows.Forms.Panel();
        this.toolStrip1 = new System.Windows.Forms.ToolStrip();
        ((System.ComponentModel.ISupportInitialize)(this.actionListProviderBasic1)).BeginInit();
        this.contextMenu.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.RulesGrid)).BeginInit();
        this.panel1.SuspendLayout();
        this.toolStrip1.SuspendLayout();
        this.SuspendLayout();
        // 
        // actionListProviderBasic1
        // 
        this.actionListProviderBasic1.Actions.Add(this.actionAddFolder);
        this.actionListProviderBasic1.Actions.Add(this.actionEdit);
        this.actionListProviderBasic1.Actions.Add(this.actionRemove);
        this.actionListProviderBasic1.Actions.Add(this.actionAddFile);
        // 
        // actionAddFolder
        // 
        this.actionAddFolder.Text = "Add Folder";
        this.actionAddFolder.Execute += new System.EventHandler(this.ActionAddFolder);
        // 
        // actionEdit
        // 
        this.actionEdit.Text = "Edit";
        this.actionEdit.Execute += new System.EventHandler(this.ActionEdit);
        // 
        // actionRemove
        // 
        this.actionRemove.Text = "Remove";
        this.actionRemove.Execute += new System.EventHandler(this.ActionRemove);
        // 
        // actionAddFile
        // 
        this.actionAddFile.Text = "Add File";
        // 
        // editFileOrFolderToolStripMenuItem
        // 
        this.actionListProviderBasic1.SetAction(this.editFileOrFolderToolStripMenuItem, this.actionEdit);
        this.editFileOrFolderToolStripMenuItem.ForeColor = System.Drawing.Color.Gainsboro;
        this.editFileOrFolderToolStripMenuItem.Name = "editFileOrFolderToolStripMenuItem";
        this.editFileOrFolderToolStripMenuItem.Size = new System.Drawing.Size(82, 22);
        this.editFileOrFolderToolStripMenuItem.Text = "Edit";
        // 
        // removeToolStripMenuItem
        // 
        this.actionListProviderBasic1.SetAction(this.removeToolStripMenuItem, this.actionRemove);
        this.removeToolStripMenuItem.ForeColor = System.Drawing.Color.Gainsboro;
        this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
        this.removeToolStripMenuItem.Size = new System.Drawing.Size(82, 22);
        this.removeToolStripMenuItem.Text = "Remove";
        // 
        // folderToolStripMenuItem
        // 
        this.actionListProviderBasic1.SetAction(this.folderToolStripMenuItem, this.actionAddFolder);
        this.folderToolStripMenuItem.ForeColor = System.Drawing.Color.Gainsboro;
        this.folderToolStripMenuItem.Name = "folderToolStripMenuItem";
        this.folderToolStripMenuItem.Size = new System.Drawing.Size(82, 22);
        this.folderToolStripMenuItem.Text = "Add Folder";
        // 
        // AddFolderTool
        // 
        this.actionListProviderBasic1.SetAction(this.AddFolderTool, this.actionAddFolder);
        this.AddFolderTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.AddFolderTool.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.AddFolderTool.Name = "AddFolderTool";
        this.AddFolderTool.Size = new System.Drawing.Size(33, 19);
        this.AddFolderTool.Text = "Add Folder";
        // 
        // EditTool
        // 
        this.actionListProviderBasic1.SetAction(this.EditTool, this.actionEdit);
        this.EditTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.EditTool.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.EditTool.Name = "EditTool";
        this.EditTool.Size = new System.Drawing.Size(31, 19);
        this.EditTool.Text = "Edit";
        // 
        // RemoveTool
        // 
        this.actionListProviderBasic1.SetAction(this.RemoveTool, this.actionRemove);
        this.RemoveTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.RemoveTool.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.RemoveTool.Name = "RemoveTool";
        this.RemoveTool.Size = new System.Drawing.Size(44, 19);
        this.RemoveTool.Text = "Remove";
        // 
        // AddFileTool
        // 
        this.actionListProviderBasic1.SetAction(this.AddFileTool, this.actionAddFile);
        this.AddFileTool.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.AddFileTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.AddFileTool.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.AddFileTool.Name = "AddFileTool";
        this.AddFileTool.Size = new System.Drawing.Size(36, 19);
        this.AddFileTool.Text = "Add File";
        this.AddFileTool.Visible = false;
        // 
        // toolStripSeparator1
        // 
        this.actionListProviderBasic1.SetAction(this.toolStripSeparator1, (Dalvador.Controls.Action)null);
        this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.toolStripSeparator1.Name = "toolStripSeparator1";
        this.toolStripSeparator1.Size = new System.Drawing.Size(6, 22);
        this.toolStripSeparator1.Visible = false;
        // 
        // contextMenu
        // 
        this.contextMenu.BackColor = System.Drawing.Color.Gray;
        this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.folderToolStripMenuItem,
        this.editFileOrFolderToolStripMenuItem,
        this.removeToolStripMenuItem});
        this.contextMenu.Name = "Delete";
        this.contextMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
        this.contextMenu.ShowImageMargin = false;
        this.contextMenu.Size = new System.Drawing.Size(83, 70);
        // 
        // RulesGrid
        // 
        this.RulesGrid.AllowUserToAddRows = false;
        this.RulesGrid.AllowUserToDeleteRows = false;
        this.RulesGrid.AllowUserToResizeColumns = false;
        this.RulesGrid.AllowUserToResizeRows = false;
        this.RulesGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
        dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.RulesGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
        this.RulesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.RulesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.FileOrFolderColumn,
        this.PKColumn,
        this.OriginalNameColumn,
        this.FileOrFolderColumn1,
        this.Rule,
        this.Pattern});
        this.RulesGrid.ContextMenuStrip = this.contextMenu;
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.RulesGrid.DefaultCellStyle = dataGridViewCellStyle2;
        this.RulesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.RulesGrid.Location = new System.Drawing.Point(0, 28);
        this.RulesGrid.MultiSelect = false;
        this.RulesGrid.Name = "dataGridView1";
        this.RulesGrid.ReadOnly = true;
        this.RulesGrid.RowHeadersVisible = false;
        this.RulesGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.RulesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.RulesGrid.Size = new System.Drawing.Size(1255, 491);
        this.RulesGrid.TabIndex = 25;
        this.RulesGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
        this.RulesGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDown);
        // 
        // FileOrFolderColumn
        // 
        this.FileOrFolderColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.FileOrFolderColumn.HeaderText = "File || Folder";
        this.FileOrFolderColumn.Name = "FileOrFolderColumn";
        this.FileOrFolderColumn.ReadOnly = true;
        this.FileOrFolderColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        // 
        // PKColumn
        // 
        this.PKColumn.HeaderText = "PK";
        this.PKColumn.Name = "PKColumn";
        this.PKColumn.ReadOnly = true;
        this.PKColumn.Visible = false;
        // 
        // OriginalNameColumn
        // 
        this.OriginalNameColumn.HeaderText = "Original Name";
        this.OriginalNameColumn.Name = "OriginalNameColumn";
        this.OriginalNameColumn.ReadOnly = true;
        this.OriginalNameColumn.Visible = false;
        // 
        // FileOrFolderColumn1
        // 
        this.FileOrFolderColumn1.HeaderText = "FileOrFolderColumn1";
        this.FileOrFolderColumn1.Name = "FileOrFolderColumn1";
        this.FileOrFolderColumn1.ReadOnly = true;
        this.FileOrFolderColumn1.Visible = false;
        // 
        // Rule
        // 
        this.Rule.HeaderText = "Rule";
        this.Rule.Name = "Rule";
        this.Rule.ReadOnly = true;
        this.Rule.Visible = false;
        // 
        // Pattern
        // 
        this.Pattern.HeaderText = "Pattern";
        this.Pattern.Name = "Pattern";
        this.Pattern.ReadOnly = true;
        this.Pattern.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.Pattern.Visible = false;
        // 
        // panel1
        // 
        this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panel1.Controls.Add(this.toolStrip1);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel1.Location = new System.Drawing.Point(0, 0);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(1255, 28);
        this.panel1.TabIndex = 28;
        // 
        // toolStrip1
        // 
        this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.AddFolderTool,
        this.EditTool,
        this.RemoveTool,
        this.AddFileTool,
        this.toolStripSeparator1});
        this.toolStrip1.Location = new System.Drawing.Point(0, 0);
        this.toolStrip1.Name = "toolStrip1";
        this.toolStrip1.Padding = new System.Windows.Forms.Padding(2, 2, 1, 2);
        this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
        this.toolStrip1.ShowItemToolTips = false;
        this.toolStrip1.Size = new System.Drawing.Size(1253, 26);
        this.toolStrip1.TabIndex = 7;
        this.toolStrip1.Text = "toolStrip1";
        // 
        // IgnoreListControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.Controls.Add(this.RulesGrid);
        this.Controls.Add(this.panel1);
        this.Name = "IgnoreFilesDetail";
        this.Size = new System.Drawing.Size(1255, 519);
        ((System.ComponentModel.ISupportInitialize)(this.actionListProviderBasic1)).EndInit();
        this.contextMenu.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.RulesGrid)).EndInit();
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        this.toolStrip1.ResumeLayout(false);
        this.toolStrip1.PerformLayout();
        this.ResumeLayout(false);

    }

    #endregion

    private Dalvador.Controls.ActionListProviderBasic actionListProviderBasic1;
    private Dalvador.Controls.Action actionRemove;
    private Dalvador.Controls.Action actionAddFile;
    private Dalvador.Controls.Action actionAddFolder;
    private Dalvador.Controls.Action actionEdit;
    private System.Windows.Forms.ToolStripMenuItem editFileOrFolderToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem folderToolStripMenuItem;
    private System.Windows.Forms.ContextMenuStrip contextMenu;
    public System.Windows.Forms.DataGridView RulesGrid;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton AddFolderTool;
    private System.Windows.Forms.ToolStripButton AddFileTool;
    private System.Windows.Forms.ToolStripButton EditTool;
    private System.Windows.Forms.ToolStripButton RemoveTool;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.DataGridViewTextBoxColumn FileOrFolderColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn PKColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn OriginalNameColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn FileOrFolderColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn Rule;
    private System.Windows.Forms.DataGridViewTextBoxColumn Pattern;
}
