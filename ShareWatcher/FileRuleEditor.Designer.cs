using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

internal partial class FileRuleEditor : QuickMove.Common.UCBase
{
    #region Component Designer generated code

    private IContainer components;
    private ContextMenuStrip contextMenu;
    private Dalvador.Controls.Action aRefreshList;
    private Dalvador.Controls.Action aRemoveRule;
    private Dalvador.Controls.Action aEditRule;
    private ToolStripMenuItem cmeClearRule;
    private ToolStripMenuItem cmeEditMovementRule;
    private Dalvador.Controls.ActionListProviderBasic actionListProviderBasic;
    private Dalvador.Controls.Action aAddFileRule;
    private Dalvador.Controls.Action aCreateNewEmptyRulefile;
    private Panel panelTopLeft;
    private ToolStrip toolStrip;
    private ToolStripButton btnRefresh;
    private ToolStripButton btnEditRule;
    private ToolStripSeparator toolStripSeparator7;
    private ToolStripButton btnAddFileRule;
    private ToolStripButton btnClearRule;
    private ToolStripButton btnLoadFileRule;
    private Panel pnlRuleFileName;
    private Dalvador.Controls.Action aLoadFileRule;
    private ToolStripButton btnInfos;
    private OpenFileDialog openFileDialog;
    private Dalvador.Controls.Action aShowColumnHeader;
    private Dalvador.Controls.Action aHideColumnHeader;
    private Dalvador.Controls.Action aShowStatistics;
    private SaveFileDialog saveFileDialog;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem copyWithoutHeader;
    private ToolStripMenuItem includeHeader;
    private ToolStripMenuItem copyToolStripMenuItem;
    private ToolStripMenuItem hideHeaderToolStripMenuItem;
    private QuickMove.Common.UCRuleGrid ucRuleGrid;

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
        // Events entfernen
        this.ucRuleGrid.grid.CellDoubleClick -= CmeEditMovementRuleClick;
        base.Dispose(disposing);
    }
    #endregion

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileRuleEditor));
        this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.cmeClearRule = new System.Windows.Forms.ToolStripMenuItem();
        this.cmeEditMovementRule = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.includeHeader = new System.Windows.Forms.ToolStripMenuItem();
        this.copyWithoutHeader = new System.Windows.Forms.ToolStripMenuItem();
        this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.hideHeaderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.aRemoveRule = new Dalvador.Controls.Action();
        this.aEditRule = new Dalvador.Controls.Action();
        this.aRefreshList = new Dalvador.Controls.Action();
        this.actionListProviderBasic = new Dalvador.Controls.ActionListProviderBasic(this.components);
        this.aShowColumnHeader = new Dalvador.Controls.Action();
        this.aHideColumnHeader = new Dalvador.Controls.Action();
        this.aShowStatistics = new Dalvador.Controls.Action();
        this.aLoadFileRule = new Dalvador.Controls.Action();
        this.aCreateNewEmptyRulefile = new Dalvador.Controls.Action();
        this.aAddFileRule = new Dalvador.Controls.Action();
        this.btnRefresh = new System.Windows.Forms.ToolStripButton();
        this.btnEditRule = new System.Windows.Forms.ToolStripButton();
        this.btnClearRule = new System.Windows.Forms.ToolStripButton();
        this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
        this.btnAddFileRule = new System.Windows.Forms.ToolStripButton();
        this.btnLoadFileRule = new System.Windows.Forms.ToolStripButton();
        this.btnInfos = new System.Windows.Forms.ToolStripButton();
        this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
        this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
        this.panelTopLeft = new System.Windows.Forms.Panel();
        this.ucRuleGrid = new QuickMove.Common.UCRuleGrid();
        this.pnlRuleFileName = new System.Windows.Forms.Panel();
        this.toolStrip = new System.Windows.Forms.ToolStrip();
        this.contextMenu.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.actionListProviderBasic)).BeginInit();
        this.panelTopLeft.SuspendLayout();
        this.pnlRuleFileName.SuspendLayout();
        this.toolStrip.SuspendLayout();
        this.SuspendLayout();
        // 
        // contextMenu
        // 
        this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.cmeEditMovementRule,
        this.cmeClearRule,
        this.toolStripSeparator2,
        this.includeHeader});
        this.contextMenu.Name = "contextMenu";
        this.contextMenu.Size = new System.Drawing.Size(108, 76);
        // 
        // cmeClearRule
        // 
        this.actionListProviderBasic.SetAction(this.cmeClearRule, this.aRemoveRule);
        this.cmeClearRule.Name = "cmeClearRule";
        this.cmeClearRule.Size = new System.Drawing.Size(107, 22);
        this.cmeClearRule.Text = "&Clear Rule";
        // 
        // cmeEditMovementRule
        // 
        this.actionListProviderBasic.SetAction(this.cmeEditMovementRule, this.aEditRule);
        this.cmeEditMovementRule.Name = "cmeEditMovementRule";
        this.cmeEditMovementRule.Size = new System.Drawing.Size(107, 22);
        this.cmeEditMovementRule.Text = "&Edit Rule";
        // 
        // toolStripSeparator2
        // 
        this.actionListProviderBasic.SetAction(this.toolStripSeparator2, null);
        this.toolStripSeparator2.Name = "toolStripSeparator2";
        this.toolStripSeparator2.Size = new System.Drawing.Size(104, 6);
        // 
        // includeHeader
        // 
        this.actionListProviderBasic.SetAction(this.includeHeader, null);
        this.includeHeader.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.copyWithoutHeader,
        this.copyToolStripMenuItem,
        this.hideHeaderToolStripMenuItem});
        this.includeHeader.Name = "includeHeader";
        this.includeHeader.Size = new System.Drawing.Size(107, 22);
        this.includeHeader.Text = "Kopierfunktion";
        // 
        // copyWithoutHeader
        // 
        this.actionListProviderBasic.SetAction(this.copyWithoutHeader, this.aShowColumnHeader);
        this.copyWithoutHeader.Name = "copyWithoutHeader";
        this.copyWithoutHeader.Size = new System.Drawing.Size(202, 22);
        this.copyWithoutHeader.Text = "Enable without column headers";
        // 
        // copyToolStripMenuItem
        // 
        this.actionListProviderBasic.SetAction(this.copyToolStripMenuItem, this.aHideColumnHeader);
        this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
        this.copyToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
        this.copyToolStripMenuItem.Text = "Enable with column headers";
        // 
        // hideHeaderToolStripMenuItem
        // 
        this.actionListProviderBasic.SetAction(this.hideHeaderToolStripMenuItem, this.aShowStatistics);
        this.hideHeaderToolStripMenuItem.Name = "hideHeaderToolStripMenuItem";
        this.hideHeaderToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
        this.hideHeaderToolStripMenuItem.Text = "Spaltenüberschriften anzeigen";
        // 
        // aRemoveRule
        // 
        this.aRemoveRule.Text = "&Clear Rule";
        this.aRemoveRule.Execute += new System.EventHandler(this.AClearRuleExecute);
        // 
        // aEditRule
        // 
        this.aEditRule.Text = "&Edit Rule";
        this.aEditRule.Execute += new System.EventHandler(this.AEditRuleExecute);
        // 
        // aRefreshList
        // 
        this.aRefreshList.Text = "Aktualisieren";
        this.aRefreshList.Execute += new System.EventHandler(this.ARefreshListExecute);
        // 
        // actionListProviderBasic
        // 
        this.actionListProviderBasic.Actions.Add(this.aRefreshList);
        this.actionListProviderBasic.Actions.Add(this.aEditRule);
        this.actionListProviderBasic.Actions.Add(this.aRemoveRule);
        this.actionListProviderBasic.Actions.Add(this.aAddFileRule);
        this.actionListProviderBasic.Actions.Add(this.aCreateNewEmptyRulefile);
        this.actionListProviderBasic.Actions.Add(this.aLoadFileRule);
        this.actionListProviderBasic.Actions.Add(this.aShowColumnHeader);
        this.actionListProviderBasic.Actions.Add(this.aHideColumnHeader);
        this.actionListProviderBasic.Actions.Add(this.aShowStatistics);
        // 
        // aShowColumnHeader
        // 
        this.aShowColumnHeader.Text = "Enable without column headers";
        this.aShowColumnHeader.Execute += new System.EventHandler(this.CopyWithoutHeaderExecute);
        // 
        // aHideColumnHeader
        // 
        this.aHideColumnHeader.Text = "Enable with column headers";
        this.aHideColumnHeader.Execute += new System.EventHandler(this.IncludeHeaderExecute);
        // 
        // aShowStatistics
        // 
        this.aShowStatistics.Text = "Spaltenüberschriften anzeigen";
        this.aShowStatistics.Execute += new System.EventHandler(this.ShowStatisticsExecute);
        // 
        // aLoadFileRule
        // 
        this.aLoadFileRule.Text = "&Regel(n) Laden";
        this.aLoadFileRule.Execute += new System.EventHandler(this.ALoadFileRuleExecute);
        // 
        // aCreateNewEmptyRulefile
        // 
        this.aCreateNewEmptyRulefile.Text = "&Neue Datei";
        this.aCreateNewEmptyRulefile.Execute += new System.EventHandler(this.ACreateNewEmptyRulefileExecute);
        // 
        // aAddFileRule
        // 
        this.aAddFileRule.Text = "Re&gel Anlegen";
        this.aAddFileRule.Execute += new System.EventHandler(this.AAddFileRuleExecute);
        // 
        // btnRefresh
        // 
        this.actionListProviderBasic.SetAction(this.btnRefresh, this.aRefreshList);
        this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
        this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnRefresh.Name = "btnRefresh";
        this.btnRefresh.Size = new System.Drawing.Size(33, 19);
        this.btnRefresh.Text = "Aktiv";
        // 
        // btnEditRule
        // 
        this.actionListProviderBasic.SetAction(this.btnEditRule, this.aEditRule);
        this.btnEditRule.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.btnEditRule.Image = ((System.Drawing.Image)(resources.GetObject("btnEditRule.Image")));
        this.btnEditRule.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnEditRule.Name = "btnEditRule";
        this.btnEditRule.Size = new System.Drawing.Size(31, 19);
        this.btnEditRule.Text = "Edit";
        // 
        // btnClearRule
        // 
        this.actionListProviderBasic.SetAction(this.btnClearRule, this.aRemoveRule);
        this.btnClearRule.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.btnClearRule.Image = ((System.Drawing.Image)(resources.GetObject("btnClearRule.Image")));
        this.btnClearRule.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnClearRule.Name = "btnClearRule";
        this.btnClearRule.Size = new System.Drawing.Size(44, 19);
        this.btnClearRule.Text = "L&öschen";
        // 
        // toolStripSeparator7
        // 
        this.actionListProviderBasic.SetAction(this.toolStripSeparator7, null);
        this.toolStripSeparator7.Name = "toolStripSeparator7";
        this.toolStripSeparator7.Size = new System.Drawing.Size(6, 22);
        // 
        // btnAddFileRule
        // 
        this.actionListProviderBasic.SetAction(this.btnAddFileRule, this.aAddFileRule);
        this.btnAddFileRule.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.btnAddFileRule.Image = ((System.Drawing.Image)(resources.GetObject("btnAddFileRule.Image")));
        this.btnAddFileRule.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnAddFileRule.Name = "btnAddFileRule";
        this.btnAddFileRule.Size = new System.Drawing.Size(140, 19);
        this.btnAddFileRule.Text = "Re&gel Anlegen";
        // 
        // btnLoadFileRule
        // 
        this.actionListProviderBasic.SetAction(this.btnLoadFileRule, this.aCreateNewEmptyRulefile);
        this.btnLoadFileRule.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.btnLoadFileRule.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.btnLoadFileRule.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.btnLoadFileRule.ForeColor = System.Drawing.Color.DarkRed;
        this.btnLoadFileRule.Image = ((System.Drawing.Image)(resources.GetObject("btnLoadFileRule.Image")));
        this.btnLoadFileRule.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnLoadFileRule.Name = "btnLoadFileRule";
        this.btnLoadFileRule.Size = new System.Drawing.Size(107, 19);
        this.btnLoadFileRule.Text = "&Neue Datei";
        // 
        // btnInfos
        // 
        this.actionListProviderBasic.SetAction(this.btnInfos, this.aLoadFileRule);
        this.btnInfos.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.btnInfos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.btnInfos.Image = global::QuickMoveManager.Properties.Resources.Setup;
        this.btnInfos.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnInfos.Name = "btnInfos";
        this.btnInfos.Size = new System.Drawing.Size(23, 19);
        this.btnInfos.Text = "&Laden";
        // 
        // panelTopLeft
        // 
        this.panelTopLeft.Controls.Add(this.ucRuleGrid);
        this.panelTopLeft.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelTopLeft.Location = new System.Drawing.Point(0, 28);
        this.panelTopLeft.Name = "panelTopLeft";
        this.panelTopLeft.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
        this.panelTopLeft.Size = new System.Drawing.Size(1441, 875);
        this.panelTopLeft.TabIndex = 10;
        // 
        // ucRuleGrid
        // 
        this.ucRuleGrid.BackColor = System.Drawing.Color.DarkGray;
        this.ucRuleGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ucRuleGrid.Location = new System.Drawing.Point(0, 0);
        this.ucRuleGrid.Name = "ucRuleGrid";
        this.ucRuleGrid.Size = new System.Drawing.Size(1440, 875);
        this.ucRuleGrid.TabIndex = 0;
        // 
        // pnlRuleFileName
        // 
        this.pnlRuleFileName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnlRuleFileName.Controls.Add(this.toolStrip);
        this.pnlRuleFileName.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlRuleFileName.Location = new System.Drawing.Point(0, 0);
        this.pnlRuleFileName.Name = "pnlRuleFileName";
        this.pnlRuleFileName.Size = new System.Drawing.Size(1441, 28);
        this.pnlRuleFileName.TabIndex = 9;
        // 
        // toolStrip
        // 
        this.toolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
        this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.btnRefresh,
        this.btnEditRule,
        this.btnClearRule,
        this.toolStripSeparator7,
        this.btnAddFileRule,
        this.btnLoadFileRule,
        this.btnInfos});
        this.toolStrip.Location = new System.Drawing.Point(0, 0);
        this.toolStrip.Name = "toolStrip";
        this.toolStrip.Padding = new System.Windows.Forms.Padding(2, 2, 1, 2);
        this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
        this.toolStrip.ShowItemToolTips = false;
        this.toolStrip.Size = new System.Drawing.Size(1439, 26);
        this.toolStrip.TabIndex = 7;
        this.toolStrip.Text = "ToolStrip";
        // 
        // FileRuleEditor
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.BackColor = System.Drawing.Color.Gray;
        this.Controls.Add(this.panelTopLeft);
        this.Controls.Add(this.pnlRuleFileName);
        this.Name = "m";
        this.Size = new System.Drawing.Size(1441, 903);
        this.contextMenu.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.actionListProviderBasic)).EndInit();
        this.panelTopLeft.ResumeLayout(false);
        this.pnlRuleFileName.ResumeLayout(false);
        this.pnlRuleFileName.PerformLayout();
        this.toolStrip.ResumeLayout(false);
        this.toolStrip.PerformLayout();
        this.ResumeLayout(false);

    }

    #endregion
}
