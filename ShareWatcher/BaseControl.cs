using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Shared base for detail controls: gray background and Font scaling.
/// </summary>
public class BaseControl : UserControl
{
    private IContainer components = null;

    public BaseControl()
    {
        InitForm();
        // Every subclass fills its parent unless its own constructor sets Dock again after this
        // one runs.
        this.Dock = DockStyle.Fill;
    }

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
    private void InitForm()
    {
        this.SuspendLayout();
        // 
        // DetailPageBase
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        // Font scaling goes with the 6x13 AutoScaleDimensions set just above; both are needed for
        // sizes to scale.
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.Gray;
        this.Name = "DetailPageBase";
        this.ResumeLayout(false);

    }

    #endregion
}
