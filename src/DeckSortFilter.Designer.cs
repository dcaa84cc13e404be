namespace Valtavia
{
    partial class DeckSortFilter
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
            this.lbl_sort = new System.Windows.Forms.Label();
            this.lbl_filter = new System.Windows.Forms.Label();
            this.sort = new System.Windows.Forms.ComboBox();
            this.filter = new System.Windows.Forms.ComboBox();
            this.lbl_search = new System.Windows.Forms.Label();
            this.search = new System.Windows.Forms.TextBox();
            this.btn_search = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_sort
            // 
            this.lbl_sort.AutoSize = true;
            this.lbl_sort.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbl_sort.Location = new System.Drawing.Point(71, 60);
            this.lbl_sort.Name = "lbl_sort";
            this.lbl_sort.Size = new System.Drawing.Size(53, 30);
            this.lbl_sort.TabIndex = 0;
            this.lbl_sort.Text = "Sort";
            // 
            // lbl_filter
            // 
            this.lbl_filter.AutoSize = true;
            this.lbl_filter.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbl_filter.Location = new System.Drawing.Point(236, 60);
            this.lbl_filter.Name = "lbl_filter";
            this.lbl_filter.Size = new System.Drawing.Size(61, 30);
            this.lbl_filter.TabIndex = 1;
            this.lbl_filter.Text = "Filter";
            // 
            // sort
            // 
            this.sort.FormattingEnabled = true;
            this.sort.Location = new System.Drawing.Point(23, 93);
            this.sort.Name = "sort";
            this.sort.Size = new System.Drawing.Size(148, 23);
            this.sort.TabIndex = 3;
            this.sort.SelectionChangeCommitted += new System.EventHandler(this.sortChange);
            // 
            // filter
            // 
            this.filter.FormattingEnabled = true;
            this.filter.Location = new System.Drawing.Point(192, 93);
            this.filter.Name = "filter";
            this.filter.Size = new System.Drawing.Size(148, 23);
            this.filter.TabIndex = 4;
            this.filter.SelectionChangeCommitted += new System.EventHandler(this.filterChange);
            // 
            // lbl_search
            // 
            this.lbl_search.AutoSize = true;
            this.lbl_search.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbl_search.Location = new System.Drawing.Point(23, 13);
            this.lbl_search.Name = "lbl_search";
            this.lbl_search.Size = new System.Drawing.Size(78, 30);
            this.lbl_search.TabIndex = 4;
            this.lbl_search.Text = "Search";
            // 
            // search
            // 
            this.search.Location = new System.Drawing.Point(107, 17);
            this.search.Name = "search";
            this.search.Size = new System.Drawing.Size(233, 23);
            this.search.TabIndex = 1;
            // 
            // btn_search
            // 
            this.btn_search.BackColor = System.Drawing.SystemColors.Window;
            this.btn_search.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btn_search.Location = new System.Drawing.Point(308, 12);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(32, 33);
            this.btn_search.TabIndex = 2;
            this.btn_search.UseVisualStyleBackColor = false;
            this.btn_search.Click += new System.EventHandler(this.searchChange);
            // 
            // DeckSortFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_search);
            this.Controls.Add(this.search);
            this.Controls.Add(this.lbl_search);
            this.Controls.Add(this.filter);
            this.Controls.Add(this.sort);
            this.Controls.Add(this.lbl_filter);
            this.Controls.Add(this.lbl_sort);
            this.Name = "DeckSortFilter";
            this.Size = new System.Drawing.Size(360, 131);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_sort;
        private System.Windows.Forms.Label lbl_filter;
        private System.Windows.Forms.ComboBox sort;
        private System.Windows.Forms.ComboBox filter;
        private System.Windows.Forms.Label lbl_search;
        private System.Windows.Forms.TextBox search;
        public System.Windows.Forms.Button btn_search;
    }
}
