/// <summary>
/// Shared dialog shell with a bottom button strip. Derived forms adjust the buttons and add their
/// own content above the strip.
/// </summary>
public class DialogBaseForm : ShareWatcher.FormBase
{
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components;

	/// <summary>
	/// Public so derived forms can hide, relabel or resize the parts of the strip, as
	/// ConfigureButtons does.
	/// </summary>
	public System.Windows.Forms.Button actionButton;
	public System.Windows.Forms.Button dismissButton;
	public System.Windows.Forms.Panel spacerPanel;
	public System.Windows.Forms.Panel buttonPanel;
	private System.Windows.Forms.Panel separatorPanel;
	public System.Windows.Forms.PictureBox logoPictureBox;

	public DialogBaseForm()
	{
		this.InitializeComponent();
	}

	public void ConfigureButtons()
	{
		// Escape now triggers the action button, because the dismiss button is hidden and the
		// action button becomes the only button left.
		this.CancelButton = this.actionButton;
		this.dismissButton.Visible = false;
		// The spacer is hidden too, so the action button docks flush right where the dismiss
		// button was.
		this.spacerPanel.Visible = false;
		this.actionButton.Text = LocalizedStrings.Translate(14010);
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
		base.Dispose(disposing);
	}

	/// <summary>
	/// Controls in buttonPanel dock from the last added to the first. The separator takes the top
	/// edge, the dismiss button the right edge, and the 5-pixel spacer and the action button sit to
	/// its left, matching the x positions 286, 281 and 206.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogBaseForm));
		this.buttonPanel = new System.Windows.Forms.Panel();
		this.logoPictureBox = new System.Windows.Forms.PictureBox();
		this.actionButton = new System.Windows.Forms.Button();
		this.spacerPanel = new System.Windows.Forms.Panel();
		this.dismissButton = new System.Windows.Forms.Button();
		this.separatorPanel = new System.Windows.Forms.Panel();
		this.buttonPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
		this.SuspendLayout();
		// 
		// buttonPanel
		// 
		this.buttonPanel.BackColor = System.Drawing.Color.DarkGray;
		this.buttonPanel.Controls.Add(this.logoPictureBox);
		this.buttonPanel.Controls.Add(this.actionButton);
		this.buttonPanel.Controls.Add(this.spacerPanel);
		this.buttonPanel.Controls.Add(this.dismissButton);
		this.buttonPanel.Controls.Add(this.separatorPanel);
		this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.buttonPanel.Location = new System.Drawing.Point(5, 224);
		this.buttonPanel.Name = LocalizedStrings.Translate(14049);
		this.buttonPanel.Padding = new System.Windows.Forms.Padding(5);
		this.buttonPanel.Size = new System.Drawing.Size(366, 38);
		this.buttonPanel.TabIndex = 0;
		// 
		// logoPictureBox
		// 
		this.logoPictureBox.BackColor = System.Drawing.Color.Transparent;
		this.logoPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
		this.logoPictureBox.Dock = System.Windows.Forms.DockStyle.Left;
		this.logoPictureBox.Image = global::ShareWatcher.Common.Properties.Resources.ResourceImageW;
		this.logoPictureBox.Location = new System.Drawing.Point(5, 10);
		this.logoPictureBox.Name = LocalizedStrings.Translate(14044);
		this.logoPictureBox.Padding = new System.Windows.Forms.Padding(5);
		this.logoPictureBox.Size = new System.Drawing.Size(34, 23);
		this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
		this.logoPictureBox.TabIndex = 58;
		this.logoPictureBox.TabStop = false;
		this.logoPictureBox.Visible = false;
		// 
		// actionButton
		// 
		this.actionButton.Dock = System.Windows.Forms.DockStyle.Right;
		this.actionButton.Location = new System.Drawing.Point(206, 10);
		this.actionButton.Name = LocalizedStrings.Translate(14082);
		this.actionButton.Size = new System.Drawing.Size(75, 23);
		this.actionButton.TabIndex = 1;
		this.actionButton.Text = LocalizedStrings.Translate(14197);
		this.actionButton.UseVisualStyleBackColor = true;
		// 
		// spacerPanel
		// 
		this.spacerPanel.Dock = System.Windows.Forms.DockStyle.Right;
		this.spacerPanel.Location = new System.Drawing.Point(281, 10);
		this.spacerPanel.Name = LocalizedStrings.Translate(14186);
		this.spacerPanel.Size = new System.Drawing.Size(5, 23);
		this.spacerPanel.TabIndex = 2;
		// 
		// dismissButton
		// 
		this.dismissButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.dismissButton.Dock = System.Windows.Forms.DockStyle.Right;
		this.dismissButton.Location = new System.Drawing.Point(286, 10);
		this.dismissButton.Name = LocalizedStrings.Translate(12766);
		this.dismissButton.Size = new System.Drawing.Size(75, 23);
		this.dismissButton.TabIndex = 0;
		this.dismissButton.Text = LocalizedStrings.Translate(12757);
		this.dismissButton.UseVisualStyleBackColor = true;
		// 
		// separatorPanel
		// 
		this.separatorPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(LocalizedStrings.Translate(12750))));
		this.separatorPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.separatorPanel.Dock = System.Windows.Forms.DockStyle.Top;
		this.separatorPanel.Location = new System.Drawing.Point(5, 5);
		this.separatorPanel.Name = LocalizedStrings.Translate(15927);
		this.separatorPanel.Size = new System.Drawing.Size(356, 5);
		this.separatorPanel.TabIndex = 46;
		// 
		// DialogBaseForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.BackColor = System.Drawing.Color.DarkGray;
		this.CancelButton = this.dismissButton;
		this.ClientSize = new System.Drawing.Size(376, 262);
		this.Controls.Add(this.buttonPanel);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = LocalizedStrings.Translate(15912);
		this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
		this.Text = LocalizedStrings.Translate(15912);
		this.buttonPanel.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
		this.ResumeLayout(false);
	}
}
