namespace Sample
{
    partial class WebRipper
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebRipper));
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Status = new System.Windows.Forms.Label();
            this.Web_title = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.Web_year = new System.Windows.Forms.TextBox();
            this.Web_rating = new System.Windows.Forms.TextBox();
            this.Web_genre = new System.Windows.Forms.TextBox();
            this.Web_length = new System.Windows.Forms.TextBox();
            this.Web_director = new System.Windows.Forms.TextBox();
            this.Web_cover = new System.Windows.Forms.TextBox();
            this.Web_url = new System.Windows.Forms.TextBox();
            this.Web_actors = new System.Windows.Forms.TextBox();
            this.Web_plot = new System.Windows.Forms.TextBox();
            this.Web_comment = new System.Windows.Forms.TextBox();
            this.CoverImage = new System.Windows.Forms.PictureBox();
            this.IMDB_ID = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.Web_country = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Web_language = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.CoverImage)).BeginInit();
            this.SuspendLayout();
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(37, 461);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "OK";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button3.Location = new System.Drawing.Point(143, 461);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 2;
            this.button3.Text = "Cancel";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Status:";
            // 
            // Status
            // 
            this.Status.AutoSize = true;
            this.Status.Location = new System.Drawing.Point(58, 14);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(41, 13);
            this.Status.TabIndex = 4;
            this.Status.Text = "Ready.";
            // 
            // Web_title
            // 
            this.Web_title.Location = new System.Drawing.Point(59, 40);
            this.Web_title.Name = "Web_title";
            this.Web_title.Size = new System.Drawing.Size(336, 20);
            this.Web_title.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Title";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(401, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Year";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(553, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Rating";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Genre";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(289, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Director";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(510, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Runtime";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(366, 359);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Actors";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 145);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(25, 13);
            this.label9.TabIndex = 13;
            this.label9.Text = "Plot";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 266);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 14;
            this.label10.Text = "Comment";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(9, 359);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 13);
            this.label11.TabIndex = 15;
            this.label11.Text = "Cover";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 122);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(20, 13);
            this.label12.TabIndex = 16;
            this.label12.Text = "Url";
            // 
            // Web_year
            // 
            this.Web_year.Location = new System.Drawing.Point(436, 40);
            this.Web_year.Name = "Web_year";
            this.Web_year.Size = new System.Drawing.Size(68, 20);
            this.Web_year.TabIndex = 17;
            // 
            // Web_rating
            // 
            this.Web_rating.Location = new System.Drawing.Point(595, 122);
            this.Web_rating.Name = "Web_rating";
            this.Web_rating.Size = new System.Drawing.Size(35, 20);
            this.Web_rating.TabIndex = 18;
            // 
            // Web_genre
            // 
            this.Web_genre.Location = new System.Drawing.Point(59, 69);
            this.Web_genre.Name = "Web_genre";
            this.Web_genre.Size = new System.Drawing.Size(224, 20);
            this.Web_genre.TabIndex = 19;
            // 
            // Web_length
            // 
            this.Web_length.Location = new System.Drawing.Point(562, 40);
            this.Web_length.Name = "Web_length";
            this.Web_length.Size = new System.Drawing.Size(68, 20);
            this.Web_length.TabIndex = 20;
            // 
            // Web_director
            // 
            this.Web_director.Location = new System.Drawing.Point(354, 69);
            this.Web_director.Name = "Web_director";
            this.Web_director.Size = new System.Drawing.Size(276, 20);
            this.Web_director.TabIndex = 21;
            // 
            // Web_cover
            // 
            this.Web_cover.Location = new System.Drawing.Point(12, 375);
            this.Web_cover.Name = "Web_cover";
            this.Web_cover.Size = new System.Drawing.Size(253, 20);
            this.Web_cover.TabIndex = 22;
            // 
            // Web_url
            // 
            this.Web_url.Location = new System.Drawing.Point(59, 122);
            this.Web_url.Name = "Web_url";
            this.Web_url.Size = new System.Drawing.Size(488, 20);
            this.Web_url.TabIndex = 23;
            // 
            // Web_actors
            // 
            this.Web_actors.AcceptsReturn = true;
            this.Web_actors.Location = new System.Drawing.Point(369, 375);
            this.Web_actors.Multiline = true;
            this.Web_actors.Name = "Web_actors";
            this.Web_actors.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Web_actors.Size = new System.Drawing.Size(261, 109);
            this.Web_actors.TabIndex = 24;
            this.Web_actors.WordWrap = false;
            // 
            // Web_plot
            // 
            this.Web_plot.Location = new System.Drawing.Point(12, 161);
            this.Web_plot.Multiline = true;
            this.Web_plot.Name = "Web_plot";
            this.Web_plot.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Web_plot.Size = new System.Drawing.Size(618, 93);
            this.Web_plot.TabIndex = 25;
            // 
            // Web_comment
            // 
            this.Web_comment.Location = new System.Drawing.Point(12, 282);
            this.Web_comment.Multiline = true;
            this.Web_comment.Name = "Web_comment";
            this.Web_comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Web_comment.Size = new System.Drawing.Size(618, 67);
            this.Web_comment.TabIndex = 26;
            // 
            // CoverImage
            // 
            this.CoverImage.BackColor = System.Drawing.Color.Black;
            this.CoverImage.ErrorImage = null;
            this.CoverImage.InitialImage = null;
            this.CoverImage.Location = new System.Drawing.Point(271, 359);
            this.CoverImage.Name = "CoverImage";
            this.CoverImage.Size = new System.Drawing.Size(89, 125);
            this.CoverImage.TabIndex = 27;
            this.CoverImage.TabStop = false;
            // 
            // IMDB_ID
            // 
            this.IMDB_ID.Location = new System.Drawing.Point(12, 424);
            this.IMDB_ID.Name = "IMDB_ID";
            this.IMDB_ID.Size = new System.Drawing.Size(100, 20);
            this.IMDB_ID.TabIndex = 28;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(9, 408);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 13);
            this.label13.TabIndex = 29;
            this.label13.Text = "IMDB ID";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(9, 99);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(43, 13);
            this.label14.TabIndex = 30;
            this.label14.Text = "Country";
            // 
            // Web_country
            // 
            this.Web_country.Location = new System.Drawing.Point(59, 96);
            this.Web_country.Name = "Web_country";
            this.Web_country.Size = new System.Drawing.Size(224, 20);
            this.Web_country.TabIndex = 31;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(289, 99);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 13);
            this.label15.TabIndex = 32;
            this.label15.Text = "Language";
            // 
            // Web_language
            // 
            this.Web_language.Location = new System.Drawing.Point(354, 96);
            this.Web_language.Name = "Web_language";
            this.Web_language.Size = new System.Drawing.Size(276, 20);
            this.Web_language.TabIndex = 33;
            // 
            // WebRipper
            // 
            this.AcceptButton = this.button2;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button3;
            this.ClientSize = new System.Drawing.Size(645, 497);
            this.ControlBox = false;
            this.Controls.Add(this.Web_language);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.Web_country);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.IMDB_ID);
            this.Controls.Add(this.CoverImage);
            this.Controls.Add(this.Web_comment);
            this.Controls.Add(this.Web_plot);
            this.Controls.Add(this.Web_actors);
            this.Controls.Add(this.Web_url);
            this.Controls.Add(this.Web_cover);
            this.Controls.Add(this.Web_director);
            this.Controls.Add(this.Web_length);
            this.Controls.Add(this.Web_genre);
            this.Controls.Add(this.Web_rating);
            this.Controls.Add(this.Web_year);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Web_title);
            this.Controls.Add(this.Status);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WebRipper";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WebRipper";
            this.Activated += new System.EventHandler(this.WebRipper_Activated);
            this.Load += new System.EventHandler(this.WebRipper_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CoverImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Status;
        private System.Windows.Forms.TextBox Web_title;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox Web_year;
        private System.Windows.Forms.TextBox Web_rating;
        private System.Windows.Forms.TextBox Web_genre;
        private System.Windows.Forms.TextBox Web_length;
        private System.Windows.Forms.TextBox Web_director;
        private System.Windows.Forms.TextBox Web_cover;
        private System.Windows.Forms.TextBox Web_url;
        private System.Windows.Forms.TextBox Web_actors;
        private System.Windows.Forms.TextBox Web_plot;
        private System.Windows.Forms.TextBox Web_comment;
        private System.Windows.Forms.PictureBox CoverImage;
        private System.Windows.Forms.TextBox IMDB_ID;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox Web_country;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox Web_language;
    }
}
