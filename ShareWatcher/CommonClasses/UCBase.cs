/*
 * Base user control that applies font-based auto scaling and a gray background, then fills its
 * parent through DockStyle.Fill, set after the designer initialization.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace ShareWatcher.CommonClasses
{
    public class UCBase : UserControl
    {
        public UCBase()
        {
            InitializeComponent();

            Dock = DockStyle.Fill;
        }

        IContainer components;
        protected override void Dispose ( bool disposing )
        {
            // The null check lets Dispose run when no components container exists.
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        void InitializeComponent ()
        {
            this.SuspendLayout();
            // 
            // BaseUserControl
            // 
            this.AutoScaleDimensions = new SizeF( 6F, 13F );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Gray;
            this.Name = "BaseUserControl";
            this.ResumeLayout( false );

        }

    }
}
