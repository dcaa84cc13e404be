namespace Valtavia
{
    partial class DetailsPopup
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
            this.lbl_released = new System.Windows.Forms.Label();
            this.lbl_genre = new System.Windows.Forms.Label();
            this.lbl_actors = new System.Windows.Forms.Label();
            this.lbl_plot = new System.Windows.Forms.Label();
            this.image = new System.Windows.Forms.PictureBox();
            this.title = new System.Windows.Forms.Label();
            this.released = new System.Windows.Forms.Label();
            this.genre = new System.Windows.Forms.Label();
            this.actors = new System.Windows.Forms.Label();
            this.plot = new System.Windows.Forms.Label();
            this.btn_delete_details = new System.Windows.Forms.Button();
            this.btn_delete_image = new System.Windows.Forms.Button();
            this.lbl_rating = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.image)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_released
            // 
            this.lbl_released.AutoSize = true;
            this.lbl_released.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbl_released.Location = new System.Drawing.Point(256, 27);
            this.lbl_released.Name = "lbl_released";
            this.lbl_released.Size = new System.Drawing.Size(90, 25);
            this.lbl_released.TabIndex = 3;
            this.lbl_released.Text = "Released:";
            // 
            // lbl_genre
            // 
            this.lbl_genre.AutoSize = true;
            this.lbl_genre.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbl_genre.Location = new System.Drawing.Point(256, 95);
            this.lbl_genre.Name = "lbl_genre";
            this.lbl_genre.Size = new System.Drawing.Size(67, 25);
            this.lbl_genre.TabIndex = 4;
            this.lbl_genre.Text = "Genre:";
            // 
            // lbl_actors
            // 
            this.lbl_actors.AutoSize = true;
            this.lbl_actors.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbl_actors.Location = new System.Drawing.Point(256, 162);
            this.lbl_actors.Name = "lbl_actors";
            this.lbl_actors.Size = new System.Drawing.Size(69, 25);
            this.lbl_actors.TabIndex = 5;
            this.lbl_actors.Text = "Actors:";
            // 
            // lbl_plot
            // 
            this.lbl_plot.AutoSize = true;
            this.lbl_plot.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbl_plot.Location = new System.Drawing.Point(256, 297);
            this.lbl_plot.Name = "lbl_plot";
            this.lbl_plot.Size = new System.Drawing.Size(49, 25);
            this.lbl_plot.TabIndex = 6;
            this.lbl_plot.Text = "Plot:";
            // 
            // image
            // 
            this.image.Location = new System.Drawing.Point(34, 12);
            this.image.Name = "image";
            this.image.Size = new System.Drawing.Size(160, 200);
            this.image.TabIndex = 7;
            this.image.TabStop = false;
            // 
            // title
            // 
            this.title.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.title.Location = new System.Drawing.Point(25, 215);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(184, 56);
            this.title.TabIndex = 8;
            this.title.Text = "Temp";
            this.title.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // released
            // 
            this.released.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.released.Location = new System.Drawing.Point(378, 27);
            this.released.Name = "released";
            this.released.Size = new System.Drawing.Size(597, 50);
            this.released.TabIndex = 9;
            this.released.Text = "Temp";
            // 
            // genre
            // 
            this.genre.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.genre.Location = new System.Drawing.Point(378, 95);
            this.genre.Name = "genre";
            this.genre.Size = new System.Drawing.Size(597, 50);
            this.genre.TabIndex = 10;
            this.genre.Text = "Temp";
            // 
            // actors
            // 
            this.actors.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.actors.Location = new System.Drawing.Point(378, 162);
            this.actors.Name = "actors";
            this.actors.Size = new System.Drawing.Size(597, 50);
            this.actors.TabIndex = 11;
            this.actors.Text = "Temp";
            // 
            // plot
            // 
            this.plot.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.plot.Location = new System.Drawing.Point(378, 297);
            this.plot.Name = "plot";
            this.plot.Size = new System.Drawing.Size(597, 185);
            this.plot.TabIndex = 12;
            this.plot.Text = "Temp";
            // 
            // btn_delete_details
            // 
            this.btn_delete_details.Location = new System.Drawing.Point(876, 12);
            this.btn_delete_details.Name = "btn_delete_details";
            this.btn_delete_details.Size = new System.Drawing.Size(102, 25);
            this.btn_delete_details.TabIndex = 13;
            this.btn_delete_details.Text = "Delete Details";
            this.btn_delete_details.UseVisualStyleBackColor = true;
            this.btn_delete_details.Click += new System.EventHandler(this.btn_delete_details_Click);
            // 
            // btn_delete_image
            // 
            this.btn_delete_image.Location = new System.Drawing.Point(876, 41);
            this.btn_delete_image.Name = "btn_delete_image";
            this.btn_delete_image.Size = new System.Drawing.Size(102, 25);
            this.btn_delete_image.TabIndex = 14;
            this.btn_delete_image.Text = "Delete Image";
            this.btn_delete_image.UseVisualStyleBackColor = true;
            this.btn_delete_image.Click += new System.EventHandler(this.btn_delete_image_Click);
            // 
            // lbl_rating
            // 
            this.lbl_rating.AutoSize = true;
            this.lbl_rating.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbl_rating.Location = new System.Drawing.Point(256, 230);
            this.lbl_rating.Name = "lbl_rating";
            this.lbl_rating.Size = new System.Drawing.Size(70, 25);
            this.lbl_rating.TabIndex = 15;
            this.lbl_rating.Text = "Rating:";
            // 
            // DetailsPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(991, 587);
            this.Controls.Add(this.lbl_rating);
            this.Controls.Add(this.btn_delete_image);
            this.Controls.Add(this.btn_delete_details);
            this.Controls.Add(this.plot);
            this.Controls.Add(this.actors);
            this.Controls.Add(this.genre);
            this.Controls.Add(this.released);
            this.Controls.Add(this.title);
            this.Controls.Add(this.image);
            this.Controls.Add(this.lbl_plot);
            this.Controls.Add(this.lbl_actors);
            this.Controls.Add(this.lbl_genre);
            this.Controls.Add(this.lbl_released);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DetailsPopup";
            this.Text = "DetailsPopup";
            ((System.ComponentModel.ISupportInitialize)(this.image)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lbl_released;
        private System.Windows.Forms.Label lbl_genre;
        private System.Windows.Forms.Label lbl_actors;
        private System.Windows.Forms.Label lbl_plot;
        private System.Windows.Forms.PictureBox image;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Label released;
        private System.Windows.Forms.Label genre;
        private System.Windows.Forms.Label actors;
        private System.Windows.Forms.Label plot;
        private System.Windows.Forms.Button btn_delete_details;
        private System.Windows.Forms.Button btn_delete_image;
        private System.Windows.Forms.Label lbl_rating;
    }
}
