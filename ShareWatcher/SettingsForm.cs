/// <summary>
/// Shows a close-only dialog: the base action button is hidden, the dismiss button is relabeled,
/// and a computers control fills the form and loads entries for the module passed in.
/// </summary>
public class SettingsForm : DialogBaseForm
{
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components;

	private System.Windows.Forms.ToolTip toolTip;
	private ComputersControl computersControl;

	public SettingsForm(Alignment SWModule)
	{
		this.InitializeComponent();
		this.actionButton.Visible = false;
		this.dismissButton.Text = LocalizedStrings.Translate(12706);
		// This must follow InitializeComponent, which creates computersControl; calling it earlier
		// would hit a null field.
		this.computersControl.LoadComputers(SWModule);
	}

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (this.components != null))
		{
			this.components.Dispose();
		}
		// computersControl is disposed only when disposing is true, never on the finalizer path.
		if (disposing)
		{
			this.computersControl.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.toolTip = new System.Windows.Forms.ToolTip(this.components);
		this.computersControl = new ComputersControl();
		this.buttonPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
		this.SuspendLayout();
		// 
		// actionButton
		// 
		this.actionButton.Location = new System.Drawing.Point(376, 10);
		this.actionButton.Size = new System.Drawing.Size(75, 26);
		// 
		// dismissButton
		// 
		this.dismissButton.Location = new System.Drawing.Point(456, 10);
		this.dismissButton.Size = new System.Drawing.Size(75, 26);
		// 
		// spacerPanel
		// 
		this.spacerPanel.Location = new System.Drawing.Point(451, 10);
		this.spacerPanel.Size = new System.Drawing.Size(5, 26);
		// 
		// buttonPanel
		// 
		this.buttonPanel.Location = new System.Drawing.Point(5, 210);
		this.buttonPanel.Size = new System.Drawing.Size(536, 41);
		// 
		// logoPictureBox
		// 
		this.logoPictureBox.Size = new System.Drawing.Size(34, 26);
		// 
		// computersControl
		// 
		this.computersControl.BackColor = System.Drawing.Color.Gray;
		this.computersControl.Dock = System.Windows.Forms.DockStyle.Fill;
		this.computersControl.Location = new System.Drawing.Point(5, 5);
		this.computersControl.Name = LocalizedStrings.Translate(12692);
		this.computersControl.Size = new System.Drawing.Size(536, 205);
		this.computersControl.TabIndex = 1;
		// 
		// SettingsForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.ClientSize = new System.Drawing.Size(546, 251);
		this.Controls.Add(this.computersControl);
		this.Name = LocalizedStrings.Translate(12790);
		this.Text = LocalizedStrings.Translate(12768);
		this.Controls.SetChildIndex(this.buttonPanel, 0);
		this.Controls.SetChildIndex(this.computersControl, 0);
		this.buttonPanel.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
		this.ResumeLayout(false);
	}
}
