namespace CyraTro.Core
{
    partial class TokenWaitForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.waitLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // waitLabel
            // 
            this.waitLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.waitLabel.Name = "waitLabel";
            this.waitLabel.TabIndex = 0;
            this.waitLabel.Tag = "TAG_WAIT";
            this.waitLabel.Text = "Please wait...";
            this.waitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TokenWaitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(240, 60);
            this.ControlBox = false;
            this.Controls.Add(this.waitLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "TokenWaitForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label waitLabel;
    }
}
