namespace Valtavia
{
    partial class TvPopup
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
            this.image = new System.Windows.Forms.PictureBox();
            this.title = new System.Windows.Forms.Label();
            this.lbl_seasons = new System.Windows.Forms.Label();
            this.lbl_episodes = new System.Windows.Forms.Label();
            this.seasons = new System.Windows.Forms.ListBox();
            this.episodes = new System.Windows.Forms.ListBox();
            this.btn_play = new System.Windows.Forms.Button();
            this.btn_details = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.image)).BeginInit();
            this.SuspendLayout();
            // 
            // image
            // 
            this.image.Location = new System.Drawing.Point(34, 12);
            this.image.Name = "image";
            this.image.Size = new System.Drawing.Size(160, 200);
            this.image.TabIndex = 0;
            this.image.TabStop = false;
            // 
            // title
            // 
            this.title.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.title.Location = new System.Drawing.Point(25, 215);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(184, 56);
            this.title.TabIndex = 1;
            this.title.Text = "Temp";
            this.title.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbl_seasons
            // 
            this.lbl_seasons.AutoSize = true;
            this.lbl_seasons.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbl_seasons.Location = new System.Drawing.Point(256, 12);
            this.lbl_seasons.Name = "lbl_seasons";
            this.lbl_seasons.Size = new System.Drawing.Size(79, 25);
            this.lbl_seasons.TabIndex = 2;
            this.lbl_seasons.Text = "Seasons";
            // 
            // lbl_episodes
            // 
            this.lbl_episodes.AutoSize = true;
            this.lbl_episodes.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbl_episodes.Location = new System.Drawing.Point(456, 12);
            this.lbl_episodes.Name = "lbl_episodes";
            this.lbl_episodes.Size = new System.Drawing.Size(87, 25);
            this.lbl_episodes.TabIndex = 3;
            this.lbl_episodes.Text = "Episodes";
            // 
            // seasons
            // 
            this.seasons.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.seasons.Location = new System.Drawing.Point(256, 45);
            this.seasons.Name = "seasons";
            this.seasons.Size = new System.Drawing.Size(180, 225);
            this.seasons.TabIndex = 4;
            this.seasons.SelectedIndexChanged += new System.EventHandler(this.seasons_SelectedIndexChanged);
            // 
            // episodes
            // 
            this.episodes.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.episodes.Location = new System.Drawing.Point(456, 45);
            this.episodes.Name = "episodes";
            this.episodes.Size = new System.Drawing.Size(180, 225);
            this.episodes.TabIndex = 5;
            // 
            // btn_play
            // 
            this.btn_play.Location = new System.Drawing.Point(256, 290);
            this.btn_play.Name = "btn_play";
            this.btn_play.Size = new System.Drawing.Size(102, 25);
            this.btn_play.TabIndex = 6;
            this.btn_play.Text = "Play";
            this.btn_play.UseVisualStyleBackColor = true;
            this.btn_play.Click += new System.EventHandler(this.btn_play_Click);
            // 
            // btn_details
            // 
            this.btn_details.Location = new System.Drawing.Point(456, 290);
            this.btn_details.Name = "btn_details";
            this.btn_details.Size = new System.Drawing.Size(102, 25);
            this.btn_details.TabIndex = 7;
            this.btn_details.Text = "Details";
            this.btn_details.UseVisualStyleBackColor = true;
            this.btn_details.Click += new System.EventHandler(this.btn_details_Click);
            // 
            // TvPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 361);
            this.Controls.Add(this.btn_details);
            this.Controls.Add(this.btn_play);
            this.Controls.Add(this.episodes);
            this.Controls.Add(this.seasons);
            this.Controls.Add(this.lbl_episodes);
            this.Controls.Add(this.lbl_seasons);
            this.Controls.Add(this.title);
            this.Controls.Add(this.image);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TvPopup";
            this.Text = "TvPopup";
            ((System.ComponentModel.ISupportInitialize)(this.image)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.PictureBox image;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Label lbl_seasons;
        private System.Windows.Forms.Label lbl_episodes;
        private System.Windows.Forms.ListBox seasons;
        private System.Windows.Forms.ListBox episodes;
        private System.Windows.Forms.Button btn_play;
        private System.Windows.Forms.Button btn_details;
    }
}
