namespace Sample
{
    partial class IMDBsearchResult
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IMDBsearchResult));
            this.MovieList = new System.Windows.Forms.ListView();
            this.Title = new System.Windows.Forms.ColumnHeader();
            this.Number = new System.Windows.Forms.ColumnHeader();
            this.Url = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.butt_ok = new System.Windows.Forms.Button();
            this.Butt_cancel = new System.Windows.Forms.Button();
            this.butt_preview = new System.Windows.Forms.Button();
            this.SearchBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.butt_search = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // MovieList
            // 
            this.MovieList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Title,
            this.Number,
            this.Url});
            this.MovieList.FullRowSelect = true;
            this.MovieList.Location = new System.Drawing.Point(12, 66);
            this.MovieList.Name = "MovieList";
            this.MovieList.Size = new System.Drawing.Size(473, 254);
            this.MovieList.TabIndex = 0;
            this.MovieList.UseCompatibleStateImageBehavior = false;
            this.MovieList.View = System.Windows.Forms.View.Details;
            this.MovieList.DoubleClick += new System.EventHandler(this.MovieList_DoubleClick);
            this.MovieList.SelectedIndexChanged += new System.EventHandler(this.MovieList_SelectedIndexChanged);
            // 
            // Title
            // 
            this.Title.Text = "Title";
            this.Title.Width = 300;
            // 
            // Number
            // 
            this.Number.Text = "Number";
            // 
            // Url
            // 
            this.Url.Text = "Url";
            this.Url.Width = 300;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Select a movie";
            // 
            // butt_ok
            // 
            this.butt_ok.Location = new System.Drawing.Point(121, 337);
            this.butt_ok.Name = "butt_ok";
            this.butt_ok.Size = new System.Drawing.Size(75, 23);
            this.butt_ok.TabIndex = 2;
            this.butt_ok.Text = "OK";
            this.butt_ok.UseVisualStyleBackColor = true;
            this.butt_ok.Click += new System.EventHandler(this.butt_ok_Click);
            // 
            // Butt_cancel
            // 
            this.Butt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Butt_cancel.Location = new System.Drawing.Point(216, 336);
            this.Butt_cancel.Name = "Butt_cancel";
            this.Butt_cancel.Size = new System.Drawing.Size(75, 23);
            this.Butt_cancel.TabIndex = 3;
            this.Butt_cancel.Text = "Cancel";
            this.Butt_cancel.UseVisualStyleBackColor = true;
            this.Butt_cancel.Click += new System.EventHandler(this.Butt_cancel_Click);
            // 
            // butt_preview
            // 
            this.butt_preview.Location = new System.Drawing.Point(308, 336);
            this.butt_preview.Name = "butt_preview";
            this.butt_preview.Size = new System.Drawing.Size(75, 23);
            this.butt_preview.TabIndex = 4;
            this.butt_preview.Text = "Preview";
            this.butt_preview.UseVisualStyleBackColor = true;
            this.butt_preview.Click += new System.EventHandler(this.butt_preview_Click);
            // 
            // SearchBox
            // 
            this.SearchBox.Location = new System.Drawing.Point(95, 12);
            this.SearchBox.Name = "SearchBox";
            this.SearchBox.Size = new System.Drawing.Size(288, 20);
            this.SearchBox.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Search for:";
            // 
            // butt_search
            // 
            this.butt_search.Location = new System.Drawing.Point(390, 8);
            this.butt_search.Name = "butt_search";
            this.butt_search.Size = new System.Drawing.Size(75, 23);
            this.butt_search.TabIndex = 7;
            this.butt_search.Text = "Search";
            this.butt_search.UseVisualStyleBackColor = true;
            this.butt_search.Click += new System.EventHandler(this.butt_search_Click);
            // 
            // IMDBsearchResult
            // 
            this.AcceptButton = this.butt_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Butt_cancel;
            this.ClientSize = new System.Drawing.Size(497, 371);
            this.ControlBox = false;
            this.Controls.Add(this.butt_search);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.SearchBox);
            this.Controls.Add(this.butt_preview);
            this.Controls.Add(this.Butt_cancel);
            this.Controls.Add(this.butt_ok);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.MovieList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "IMDBsearchResult";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IMDB Search Result";
            this.Activated += new System.EventHandler(this.IMDBsearchResult_Activated);
            this.Load += new System.EventHandler(this.IMDBsearchResult_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListView MovieList;
        private System.Windows.Forms.ColumnHeader Title;
        private System.Windows.Forms.ColumnHeader Number;
        private System.Windows.Forms.ColumnHeader Url;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button butt_ok;
        private System.Windows.Forms.Button Butt_cancel;
        private System.Windows.Forms.Button butt_preview;
        private System.Windows.Forms.TextBox SearchBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button butt_search;
    }
}
