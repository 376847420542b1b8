namespace ShareWatcher.MyS
{
    partial class FormLogViewer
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btClose = new System.Windows.Forms.Button();
            this.ucMyShares_Log1 = new UCMyShares_Log();
            this.SuspendLayout();
            // 
            // btClose
            // 
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Location = new System.Drawing.Point(330, 140);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(75, 23);
            this.btClose.TabIndex = 1;
            this.btClose.Text = "Close";
            this.btClose.UseVisualStyleBackColor = true;
            // 
            // ucMyShares_Log1
            // 
            this.ucMyShares_Log1.BackColor = System.Drawing.Color.White;
            this.ucMyShares_Log1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMyShares_Log1.Location = new System.Drawing.Point(0, 0);
            this.ucMyShares_Log1.Name = "ucMyShares_Log1";
            this.ucMyShares_Log1.Size = new System.Drawing.Size(924, 491);
            this.ucMyShares_Log1.TabIndex = 2;
            // 
            // FormLogViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(924, 491);
            this.Controls.Add(this.ucMyShares_Log1);
            this.Controls.Add(this.btClose);
            this.Name = "FormLogViewer";
            this.Text = "Log Viewer";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btClose;
        private UCMyShares_Log ucMyShares_Log1;
    }
}
