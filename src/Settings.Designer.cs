namespace Valtavia
{
    partial class Settings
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
            this.darkMode = new System.Windows.Forms.Label();
            this.settingsPopup = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // darkMode
            // 
            this.darkMode.AutoSize = true;
            this.darkMode.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.darkMode.Location = new System.Drawing.Point(44, 83);
            this.darkMode.Name = "darkMode";
            this.darkMode.Size = new System.Drawing.Size(58, 30);
            this.darkMode.TabIndex = 1;
            this.darkMode.Text = "Dark";
            this.darkMode.Click += new System.EventHandler(this.darkMode_Click);
            // 
            // settingsPopup
            // 
            this.settingsPopup.AutoSize = true;
            this.settingsPopup.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.settingsPopup.Location = new System.Drawing.Point(28, 31);
            this.settingsPopup.Name = "settingsPopup";
            this.settingsPopup.Size = new System.Drawing.Size(90, 30);
            this.settingsPopup.TabIndex = 2;
            this.settingsPopup.Text = "Settings";
            this.settingsPopup.Click += new System.EventHandler(this.settingsPopup_Click);
            // 
            // Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.settingsPopup);
            this.Controls.Add(this.darkMode);
            this.Name = "Settings";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label darkMode;
        private System.Windows.Forms.Label settingsPopup;
    }
}
