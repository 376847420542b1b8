namespace ShareWatcher.NewFiles
{
    partial class UCNewFiles_Log
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.DataGridView PB;
        private Dalvador.Controls.ActionListProviderBasic ActionListProvider;
        private Dalvador.Controls.Action ActCopyFullNames;
        private System.Windows.Forms.Panel PD;
        private Dalvador.Controls.Action ActOpenLogViewer;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbCopyFullFilename;
        private System.Windows.Forms.ToolStripButton tsbOpenInLogViewer;
        private System.Windows.Forms.ToolStripButton tsbLoadLogFile;
        private System.Windows.Forms.ToolStripButton tsbArchiveCurrentLog;
        private System.Windows.Forms.ToolStripButton tsbClearCurrentLog;
        private System.Windows.Forms.ToolStripButton tsbHelpUsage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private Dalvador.Controls.Action ActExportToCSV;
        private System.Windows.Forms.OpenFileDialog ofdLogFile;
        private System.Windows.Forms.SaveFileDialog sfdSaveCSV;
        private Dalvador.Controls.Action ActLoadLogFile;
        private Dalvador.Controls.Action ActHelpUsage;
        private Dalvador.Controls.Action ActHelpTips;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewLinkColumn dataGridViewLinkColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCNewFiles_Log));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ActionListProvider = new Dalvador.Controls.ActionListProviderBasic(this.components);
            this.ActCopyFullNames = new Dalvador.Controls.Action();
            this.ActOpenLogViewer = new Dalvador.Controls.Action();
            this.ActLoadLogFile = new Dalvador.Controls.Action();
            this.ActExportToCSV = new Dalvador.Controls.Action();
            this.ActHelpUsage = new Dalvador.Controls.Action();
            this.ActHelpTips = new Dalvador.Controls.Action();
            this.tsbCopyFullFilename = new System.Windows.Forms.ToolStripButton();
            this.tsbOpenInLogViewer = new System.Windows.Forms.ToolStripButton();
            this.tsbLoadLogFile = new System.Windows.Forms.ToolStripButton();
            this.tsbArchiveCurrentLog = new System.Windows.Forms.ToolStripButton();
            this.tsbClearCurrentLog = new System.Windows.Forms.ToolStripButton();
            this.tsbHelpUsage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.PD = new System.Windows.Forms.Panel();
            this.PB = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ofdLogFile = new System.Windows.Forms.OpenFileDialog();
            this.sfdSaveCSV = new System.Windows.Forms.SaveFileDialog();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLinkColumn1 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ActionListProvider)).BeginInit();
            this.PD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB)).BeginInit();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ActionListProvider
            // 
            this.ActionListProvider.Actions.Add(this.ActCopyFullNames);
            this.ActionListProvider.Actions.Add(this.ActOpenLogViewer);
            this.ActionListProvider.Actions.Add(this.ActLoadLogFile);
            this.ActionListProvider.Actions.Add(this.ActExportToCSV);
            this.ActionListProvider.Actions.Add(this.ActHelpUsage);
            this.ActionListProvider.Actions.Add(this.ActHelpTips);
            // 
            // ActCopyFullNames
            // 
            this.ActCopyFullNames.Enabled = false;
            this.ActCopyFullNames.Text = "Copy";
            this.ActCopyFullNames.Execute += new System.EventHandler(this.ActCopyFullNames_Execute);
            // 
            // ActOpenLogViewer
            // 
            this.ActOpenLogViewer.Text = "Open in Viewer";
            this.ActOpenLogViewer.Execute += new System.EventHandler(this.ActOpenLogViewer_Execute);
            // 
            // ActLoadLogFile
            // 
            this.ActLoadLogFile.Text = "Open Logfile";
            this.ActLoadLogFile.Execute += new System.EventHandler(this.ActLoadLogFile_Execute);
            // 
            // ActExportToCSV
            // 
            this.ActExportToCSV.Text = "Export";
            this.ActExportToCSV.Execute += new System.EventHandler(this.ActExportToCSV_Execute);
            // 
            // ActHelpUsage
            // 
            this.ActHelpUsage.Text = "Help";
            this.ActHelpUsage.Execute += new System.EventHandler(this.ActHelpUsage_Execute);
            // 
            // ActHelpTips
            // 
            this.ActHelpTips.Text = "Help";
            this.ActHelpTips.Execute += new System.EventHandler(this.ActHelpTips_Execute);
            // 
            // tsbCopyFullFilename
            // 
            this.ActionListProvider.SetAction(this.tsbCopyFullFilename, this.ActCopyFullNames);
            this.tsbCopyFullFilename.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbCopyFullFilename.Enabled = false;
            this.tsbCopyFullFilename.Image = ((System.Drawing.Image)(resources.GetObject("tsbCopyFullFilename.Image")));
            this.tsbCopyFullFilename.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCopyFullFilename.Name = "tsbCopyFullFilename";
            this.tsbCopyFullFilename.Size = new System.Drawing.Size(38, 19);
            this.tsbCopyFullFilename.Text = "Copy";
            // 
            // tsbOpenInLogViewer
            // 
            this.ActionListProvider.SetAction(this.tsbOpenInLogViewer, this.ActOpenLogViewer);
            this.tsbOpenInLogViewer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbOpenInLogViewer.Image = ((System.Drawing.Image)(resources.GetObject("tsbOpenInLogViewer.Image")));
            this.tsbOpenInLogViewer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpenInLogViewer.Name = "tsbOpenInLogViewer";
            this.tsbOpenInLogViewer.Size = new System.Drawing.Size(106, 19);
            this.tsbOpenInLogViewer.Text = "Open in Viewer";
            // 
            // tsbLoadLogFile
            // 
            this.ActionListProvider.SetAction(this.tsbLoadLogFile, this.ActLoadLogFile);
            this.tsbLoadLogFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbLoadLogFile.Image = ((System.Drawing.Image)(resources.GetObject("tsbLoadLogFile.Image")));
            this.tsbLoadLogFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLoadLogFile.Name = "tsbLoadLogFile";
            this.tsbLoadLogFile.Size = new System.Drawing.Size(100, 19);
            this.tsbLoadLogFile.Text = "Open Logfile";
            // 
            // tsbArchiveCurrentLog
            // 
            this.ActionListProvider.SetAction(this.tsbArchiveCurrentLog, this.ActExportToCSV);
            this.tsbArchiveCurrentLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbArchiveCurrentLog.Image = ((System.Drawing.Image)(resources.GetObject("tsbArchiveCurrentLog.Image")));
            this.tsbArchiveCurrentLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbArchiveCurrentLog.Name = "tsbArchiveCurrentLog";
            this.tsbArchiveCurrentLog.Size = new System.Drawing.Size(44, 19);
            this.tsbArchiveCurrentLog.Text = "Export";
            // 
            // tsbClearCurrentLog
            // 
            this.ActionListProvider.SetAction(this.tsbClearCurrentLog, this.ActHelpTips);
            this.tsbClearCurrentLog.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbClearCurrentLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbClearCurrentLog.Image = ((System.Drawing.Image)(resources.GetObject("tsbClearCurrentLog.Image")));
            this.tsbClearCurrentLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClearCurrentLog.Name = "tsbClearCurrentLog";
            this.tsbClearCurrentLog.Size = new System.Drawing.Size(36, 19);
            this.tsbClearCurrentLog.Text = "Help";
            // 
            // tsbHelpUsage
            // 
            this.ActionListProvider.SetAction(this.tsbHelpUsage, this.ActHelpUsage);
            this.tsbHelpUsage.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbHelpUsage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbHelpUsage.Image = ((System.Drawing.Image)(resources.GetObject("tsbHelpUsage.Image")));
            this.tsbHelpUsage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHelpUsage.Name = "tsbHelpUsage";
            this.tsbHelpUsage.Size = new System.Drawing.Size(36, 19);
            this.tsbHelpUsage.Text = "Help";
            // 
            // toolStripSeparator1
            // 
            this.ActionListProvider.SetAction(this.toolStripSeparator1, null);
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 22);
            // 
            // PD
            // 
            this.PD.BackColor = System.Drawing.Color.Black;
            this.PD.Controls.Add(this.PB);
            this.PD.Controls.Add(this.panel1);
            this.PD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PD.Location = new System.Drawing.Point(0, 0);
            this.PD.Name = "PD";
            this.PD.Size = new System.Drawing.Size(1019, 561);
            this.PD.TabIndex = 21;
            // 
            // PB
            // 
            this.PB.AllowUserToAddRows = false;
            this.PB.AllowUserToDeleteRows = false;
            this.PB.AllowUserToResizeRows = false;
            this.PB.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PB.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.PB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewLinkColumn1,
            this.dataGridViewTextBoxColumn3});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PB.DefaultCellStyle = dataGridViewCellStyle2;
            this.PB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PB.Location = new System.Drawing.Point(0, 28);
            this.PB.MultiSelect = false;
            this.PB.Name = "PB";
            this.PB.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PB.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.PB.RowHeadersVisible = false;
            this.PB.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.PB.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PB.Size = new System.Drawing.Size(1019, 533);
            this.PB.TabIndex = 18;
            this.PB.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1019, 28);
            this.panel1.TabIndex = 23;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbCopyFullFilename,
            this.tsbOpenInLogViewer,
            this.tsbLoadLogFile,
            this.tsbArchiveCurrentLog,
            this.tsbClearCurrentLog,
            this.tsbHelpUsage,
            this.toolStripSeparator1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(2, 2, 1, 2);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.ShowItemToolTips = false;
            this.toolStrip1.Size = new System.Drawing.Size(1017, 26);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.FillWeight = 20F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Found at";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.FillWeight = 40F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Folder";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewLinkColumn1
            // 
            this.dataGridViewLinkColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewLinkColumn1.FillWeight = 40F;
            this.dataGridViewLinkColumn1.HeaderText = "Filename";
            this.dataGridViewLinkColumn1.Name = "dataGridViewLinkColumn1";
            this.dataGridViewLinkColumn1.ReadOnly = true;
            this.dataGridViewLinkColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLinkColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "PathToWatch";
            this.dataGridViewTextBoxColumn3.Name = "PathToWatch";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Visible = false;
            // 
            // UCNewFiles_Log
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.PD);
            this.Name = "UCNewFiles_Log";
            this.Size = new System.Drawing.Size(1019, 561);
            ((System.ComponentModel.ISupportInitialize)(this.ActionListProvider)).EndInit();
            this.PD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PB)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
