namespace Valtavia
{
    partial class Selector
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
            this.movies = new System.Windows.Forms.Button();
            this.tv = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // movies
            // 
            this.movies.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.movies.Location = new System.Drawing.Point(20, 20);
            this.movies.Name = "movies";
            this.movies.Size = new System.Drawing.Size(330, 60);
            this.movies.TabIndex = 0;
            this.movies.Text = "Movies";
            this.movies.UseVisualStyleBackColor = true;
            this.movies.Click += new System.EventHandler(this.movies_Click);
            // 
            // tv
            // 
            this.tv.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tv.Location = new System.Drawing.Point(360, 20);
            this.tv.Name = "tv";
            this.tv.Size = new System.Drawing.Size(330, 60);
            this.tv.TabIndex = 1;
            this.tv.Text = "TV Shows";
            this.tv.UseVisualStyleBackColor = true;
            this.tv.Click += new System.EventHandler(this.tv_Click);
            // 
            // Selector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tv);
            this.Controls.Add(this.movies);
            this.Name = "Selector";
            this.Size = new System.Drawing.Size(720, 132);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button movies;
        private System.Windows.Forms.Button tv;
    }
}
