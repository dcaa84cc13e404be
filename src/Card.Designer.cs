namespace Valtavia
{
    partial class Card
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
            this.image = new System.Windows.Forms.PictureBox();
            this.title = new System.Windows.Forms.Label();
            this.details = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.image)).BeginInit();
            this.SuspendLayout();
            // 
            // image
            // 
            this.image.Cursor = System.Windows.Forms.Cursors.Hand;
            this.image.Location = new System.Drawing.Point(15, 13);
            this.image.Name = "image";
            this.image.Size = new System.Drawing.Size(160, 200);
            this.image.TabIndex = 0;
            this.image.TabStop = false;
            this.image.DoubleClick += new System.EventHandler(this.openFilePath);
            // 
            // title
            // 
            this.title.Cursor = System.Windows.Forms.Cursors.Hand;
            this.title.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.title.Location = new System.Drawing.Point(3, 216);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(184, 56);
            this.title.TabIndex = 1;
            this.title.Text = "123";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.title.DoubleClick += new System.EventHandler(this.openFilePath);
            // 
            // details
            // 
            this.details.AutoSize = true;
            this.details.Cursor = System.Windows.Forms.Cursors.Hand;
            this.details.Location = new System.Drawing.Point(171, -2);
            this.details.Margin = new System.Windows.Forms.Padding(0);
            this.details.Name = "details";
            this.details.Size = new System.Drawing.Size(16, 15);
            this.details.TabIndex = 2;
            this.details.Text = "...";
            this.details.Click += new System.EventHandler(this.openDetails);
            // 
            // Card
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.title);
            this.Controls.Add(this.image);
            this.Controls.Add(this.details);
            this.Name = "Card";
            this.Size = new System.Drawing.Size(190, 280);
            ((System.ComponentModel.ISupportInitialize)(this.image)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox image;
        public System.Windows.Forms.Label title;
        private System.Windows.Forms.Label details;
    }
}
