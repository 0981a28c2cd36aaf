/*
 * Shows one movie record in a dialog, lets the user edit it, and writes it back to the database
 * with one UPDATE statement. On load, FillSearchMenu labels and reveals the web-search entries,
 * and LoadMovieDetails fills every field from AppCore.GrabMovieContent by field number. OK runs
 * SaveData, then refreshes MainForm and disposes the form. Cover images are picked through
 * AppCore.SelectCoverImage, shown by ImageLocation, and saved on OK under names built from the
 * title and movie ID. The static movieCover and strFullDVDcover hold the stored image names read
 * on load.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Sample
{
	public class EditMovie : System.Windows.Forms.Form
	{
		/// <summary>
		/// Container for designer components; Dispose releases it before the base form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button butt_ok;
		private System.Windows.Forms.Button butt_cancel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox Title;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox Year;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox Rating;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox Media;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox Genre;
		private System.Windows.Forms.TextBox Director;
		private System.Windows.Forms.TextBox Type;
		private System.Windows.Forms.TextBox Runtime;
		private System.Windows.Forms.TextBox Actors;
		private System.Windows.Forms.TextBox Color;
		private System.Windows.Forms.TextBox Country;
		private System.Windows.Forms.TextBox Language;
		private System.Windows.Forms.TextBox Comment;
		private System.Windows.Forms.TextBox Plot;
		private System.Windows.Forms.PictureBox Cover;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Button butt_cover;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem searchOnWebToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem Site1;
		private System.Windows.Forms.ToolStripMenuItem Site2;
		private System.Windows.Forms.ToolStripMenuItem Site3;
		private System.Windows.Forms.ToolStripMenuItem Site4;
		private System.Windows.Forms.ToolStripMenuItem Site5;
		private System.Windows.Forms.ToolStripMenuItem Site6;
		private System.Windows.Forms.ToolStripMenuItem Site7;
		private System.Windows.Forms.ToolStripMenuItem Site8;
		private System.Windows.Forms.ToolStripMenuItem Site9;
		private System.Windows.Forms.ToolStripMenuItem Site10;
		private System.Windows.Forms.PictureBox fullDVDcover;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Button butt_dvdcover;

		/// <summary>
		/// Stored cover file name, field 13 of the record; LoadMovieDetails joins it to
		/// AppVars.coversPath to display the cover.
		/// </summary>
		public static string movieCover;
		/// <summary>
		/// Stored DVD cover file name, field 17, shown from AppVars.fulldvdcoversPath.
		/// </summary>
		public static string strFullDVDcover;

		/// <summary>
		/// The OK and Close handlers call this directly to close the form, so it is the form's exit
		/// path as well as its cleanup.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditMovie));
			this.butt_ok = new System.Windows.Forms.Button();
			this.butt_cancel = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.Title = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.Year = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.Rating = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.Media = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.Genre = new System.Windows.Forms.TextBox();
			this.Director = new System.Windows.Forms.TextBox();
			this.Type = new System.Windows.Forms.TextBox();
			this.Runtime = new System.Windows.Forms.TextBox();
			this.Actors = new System.Windows.Forms.TextBox();
			this.Color = new System.Windows.Forms.TextBox();
			this.Country = new System.Windows.Forms.TextBox();
			this.Language = new System.Windows.Forms.TextBox();
			this.Comment = new System.Windows.Forms.TextBox();
			this.Plot = new System.Windows.Forms.TextBox();
			this.Cover = new System.Windows.Forms.PictureBox();
			this.label15 = new System.Windows.Forms.Label();
			this.butt_cover = new System.Windows.Forms.Button();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.searchOnWebToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Site1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Site2 = new System.Windows.Forms.ToolStripMenuItem();
			this.Site3 = new System.Windows.Forms.ToolStripMenuItem();
			this.Site4 = new System.Windows.Forms.ToolStripMenuItem();
			this.Site5 = new System.Windows.Forms.ToolStripMenuItem();
			this.Site6 = new System.Windows.Forms.ToolStripMenuItem();
			this.Site7 = new System.Windows.Forms.ToolStripMenuItem();
			this.Site8 = new System.Windows.Forms.ToolStripMenuItem();
			this.Site9 = new System.Windows.Forms.ToolStripMenuItem();
			this.Site10 = new System.Windows.Forms.ToolStripMenuItem();
			this.fullDVDcover = new System.Windows.Forms.PictureBox();
			this.label16 = new System.Windows.Forms.Label();
			this.butt_dvdcover = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.Cover)).BeginInit();
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fullDVDcover)).BeginInit();
			this.SuspendLayout();
			// 
			// butt_ok
			// 
			this.butt_ok.Location = new System.Drawing.Point(12, 517);
			this.butt_ok.Name = "butt_ok";
			this.butt_ok.Size = new System.Drawing.Size(75, 23);
			this.butt_ok.TabIndex = 0;
			this.butt_ok.Text = "OK";
			this.butt_ok.UseVisualStyleBackColor = true;
			this.butt_ok.Click += new System.EventHandler(this.butt_ok_Click);
			// 
			// butt_cancel
			// 
			this.butt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butt_cancel.Location = new System.Drawing.Point(104, 517);
			this.butt_cancel.Name = "butt_cancel";
			this.butt_cancel.Size = new System.Drawing.Size(75, 23);
			this.butt_cancel.TabIndex = 1;
			this.butt_cancel.Text = "Cancel";
			this.butt_cancel.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 33);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(27, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Title";
			// 
			// Title
			// 
			this.Title.Location = new System.Drawing.Point(6, 50);
			this.Title.Name = "Title";
			this.Title.Size = new System.Drawing.Size(345, 20);
			this.Title.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(354, 33);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(29, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Year";
			// 
			// Year
			// 
			this.Year.Location = new System.Drawing.Point(357, 49);
			this.Year.Name = "Year";
			this.Year.Size = new System.Drawing.Size(75, 20);
			this.Year.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(435, 33);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(38, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = "Rating";
			// 
			// Rating
			// 
			this.Rating.Location = new System.Drawing.Point(438, 49);
			this.Rating.Name = "Rating";
			this.Rating.Size = new System.Drawing.Size(43, 20);
			this.Rating.TabIndex = 7;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(484, 33);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(36, 13);
			this.label4.TabIndex = 8;
			this.label4.Text = "Media";
			// 
			// Media
			// 
			this.Media.Location = new System.Drawing.Point(487, 49);
			this.Media.Name = "Media";
			this.Media.Size = new System.Drawing.Size(113, 20);
			this.Media.TabIndex = 9;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(354, 76);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(36, 13);
			this.label5.TabIndex = 10;
			this.label5.Text = "Genre";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(354, 117);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(44, 13);
			this.label6.TabIndex = 11;
			this.label6.Text = "Director";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(603, 34);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(31, 13);
			this.label7.TabIndex = 12;
			this.label7.Text = "Type";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(603, 117);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(46, 13);
			this.label8.TabIndex = 13;
			this.label8.Text = "Runtime";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(357, 156);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(43, 13);
			this.label9.TabIndex = 14;
			this.label9.Text = "Country";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(603, 76);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(31, 13);
			this.label10.TabIndex = 15;
			this.label10.Text = "Color";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(537, 156);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(55, 13);
			this.label11.TabIndex = 16;
			this.label11.Text = "Language";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(3, 199);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(25, 13);
			this.label12.TabIndex = 17;
			this.label12.Text = "Plot";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(3, 76);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(37, 13);
			this.label13.TabIndex = 18;
			this.label13.Text = "Actors";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(3, 324);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(51, 13);
			this.label14.TabIndex = 19;
			this.label14.Text = "Comment";
			// 
			// Genre
			// 
			this.Genre.Location = new System.Drawing.Point(357, 92);
			this.Genre.Name = "Genre";
			this.Genre.Size = new System.Drawing.Size(243, 20);
			this.Genre.TabIndex = 20;
			// 
			// Director
			// 
			this.Director.Location = new System.Drawing.Point(357, 133);
			this.Director.Name = "Director";
			this.Director.Size = new System.Drawing.Size(243, 20);
			this.Director.TabIndex = 21;
			// 
			// Type
			// 
			this.Type.Location = new System.Drawing.Point(606, 50);
			this.Type.Name = "Type";
			this.Type.Size = new System.Drawing.Size(121, 20);
			this.Type.TabIndex = 22;
			// 
			// Runtime
			// 
			this.Runtime.Location = new System.Drawing.Point(606, 133);
			this.Runtime.Name = "Runtime";
			this.Runtime.Size = new System.Drawing.Size(121, 20);
			this.Runtime.TabIndex = 23;
			// 
			// Actors
			// 
			this.Actors.AcceptsReturn = true;
			this.Actors.Location = new System.Drawing.Point(6, 92);
			this.Actors.Multiline = true;
			this.Actors.Name = "Actors";
			this.Actors.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Actors.Size = new System.Drawing.Size(272, 101);
			this.Actors.TabIndex = 24;
			// 
			// Color
			// 
			this.Color.Location = new System.Drawing.Point(606, 92);
			this.Color.Name = "Color";
			this.Color.Size = new System.Drawing.Size(121, 20);
			this.Color.TabIndex = 25;
			// 
			// Country
			// 
			this.Country.Location = new System.Drawing.Point(357, 173);
			this.Country.Name = "Country";
			this.Country.Size = new System.Drawing.Size(175, 20);
			this.Country.TabIndex = 26;
			// 
			// Language
			// 
			this.Language.Location = new System.Drawing.Point(538, 173);
			this.Language.Name = "Language";
			this.Language.Size = new System.Drawing.Size(189, 20);
			this.Language.TabIndex = 27;
			// 
			// Comment
			// 
			this.Comment.AcceptsReturn = true;
			this.Comment.Location = new System.Drawing.Point(6, 340);
			this.Comment.Multiline = true;
			this.Comment.Name = "Comment";
			this.Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Comment.Size = new System.Drawing.Size(721, 97);
			this.Comment.TabIndex = 28;
			// 
			// Plot
			// 
			this.Plot.AcceptsReturn = true;
			this.Plot.Location = new System.Drawing.Point(6, 215);
			this.Plot.Multiline = true;
			this.Plot.Name = "Plot";
			this.Plot.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Plot.Size = new System.Drawing.Size(721, 106);
			this.Plot.TabIndex = 29;
			// 
			// Cover
			// 
			this.Cover.BackColor = System.Drawing.Color.Black;
			this.Cover.ErrorImage = null;
			this.Cover.InitialImage = null;
			this.Cover.Location = new System.Drawing.Point(251, 471);
			this.Cover.Name = "Cover";
			this.Cover.Size = new System.Drawing.Size(67, 92);
			this.Cover.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.Cover.TabIndex = 30;
			this.Cover.TabStop = false;
			this.Cover.Click += new System.EventHandler(this.Cover_Click);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(248, 455);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(35, 13);
			this.label15.TabIndex = 31;
			this.label15.Text = "Cover";
			// 
			// butt_cover
			// 
			this.butt_cover.Location = new System.Drawing.Point(324, 541);
			this.butt_cover.Name = "butt_cover";
			this.butt_cover.Size = new System.Drawing.Size(33, 22);
			this.butt_cover.TabIndex = 32;
			this.butt_cover.Text = "...";
			this.butt_cover.UseVisualStyleBackColor = true;
			this.butt_cover.Click += new System.EventHandler(this.butt_cover_Click);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.searchOnWebToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(739, 24);
			this.menuStrip1.TabIndex = 33;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.closeToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// closeToolStripMenuItem
			// 
			this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
			this.closeToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
			this.closeToolStripMenuItem.Text = "Close";
			this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
			// 
			// searchOnWebToolStripMenuItem
			// 
			this.searchOnWebToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Site1,
            this.Site2,
            this.Site3,
            this.Site4,
            this.Site5,
            this.Site6,
            this.Site7,
            this.Site8,
            this.Site9,
            this.Site10});
			this.searchOnWebToolStripMenuItem.Name = "searchOnWebToolStripMenuItem";
			this.searchOnWebToolStripMenuItem.Size = new System.Drawing.Size(105, 20);
			this.searchOnWebToolStripMenuItem.Text = "Search on the net";
			// 
			// Site1
			// 
			this.Site1.Name = "Site1";
			this.Site1.Size = new System.Drawing.Size(104, 22);
			this.Site1.Text = "Site1";
			this.Site1.Visible = false;
			this.Site1.Click += new System.EventHandler(this.Site1_Click);
			// 
			// Site2
			// 
			this.Site2.Name = "Site2";
			this.Site2.Size = new System.Drawing.Size(104, 22);
			this.Site2.Text = "Site2";
			this.Site2.Visible = false;
			this.Site2.Click += new System.EventHandler(this.Site2_Click);
			// 
			// Site3
			// 
			this.Site3.Name = "Site3";
			this.Site3.Size = new System.Drawing.Size(104, 22);
			this.Site3.Text = "Site3";
			this.Site3.Visible = false;
			this.Site3.Click += new System.EventHandler(this.Site3_Click);
			// 
			// Site4
			// 
			this.Site4.Name = "Site4";
			this.Site4.Size = new System.Drawing.Size(104, 22);
			this.Site4.Text = "Site4";
			this.Site4.Visible = false;
			this.Site4.Click += new System.EventHandler(this.Site4_Click);
			// 
			// Site5
			// 
			this.Site5.Name = "Site5";
			this.Site5.Size = new System.Drawing.Size(104, 22);
			this.Site5.Text = "Site5";
			this.Site5.Visible = false;
			this.Site5.Click += new System.EventHandler(this.Site5_Click);
			// 
			// Site6
			// 
			this.Site6.Name = "Site6";
			this.Site6.Size = new System.Drawing.Size(104, 22);
			this.Site6.Text = "Site6";
			this.Site6.Visible = false;
			this.Site6.Click += new System.EventHandler(this.Site6_Click);
			// 
			// Site7
			// 
			this.Site7.Name = "Site7";
			this.Site7.Size = new System.Drawing.Size(104, 22);
			this.Site7.Text = "Site7";
			this.Site7.Visible = false;
			this.Site7.Click += new System.EventHandler(this.Site7_Click);
			// 
			// Site8
			// 
			this.Site8.Name = "Site8";
			this.Site8.Size = new System.Drawing.Size(104, 22);
			this.Site8.Text = "Site8";
			this.Site8.Visible = false;
			this.Site8.Click += new System.EventHandler(this.Site8_Click);
			// 
			// Site9
			// 
			this.Site9.Name = "Site9";
			this.Site9.Size = new System.Drawing.Size(104, 22);
			this.Site9.Text = "Site9";
			this.Site9.Visible = false;
			this.Site9.Click += new System.EventHandler(this.Site9_Click);
			// 
			// Site10
			// 
			this.Site10.Name = "Site10";
			this.Site10.Size = new System.Drawing.Size(104, 22);
			this.Site10.Text = "Site10";
			this.Site10.Visible = false;
			this.Site10.Click += new System.EventHandler(this.Site10_Click);
			// 
			// fullDVDcover
			// 
			this.fullDVDcover.BackColor = System.Drawing.Color.Black;
			this.fullDVDcover.ErrorImage = null;
			this.fullDVDcover.InitialImage = null;
			this.fullDVDcover.Location = new System.Drawing.Point(404, 471);
			this.fullDVDcover.Name = "fullDVDcover";
			this.fullDVDcover.Size = new System.Drawing.Size(147, 93);
			this.fullDVDcover.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.fullDVDcover.TabIndex = 34;
			this.fullDVDcover.TabStop = false;
			this.fullDVDcover.Click += new System.EventHandler(this.fullDVDcover_Click);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(404, 455);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(60, 13);
			this.label16.TabIndex = 35;
			this.label16.Text = "DVD cover";
			// 
			// butt_dvdcover
			// 
			this.butt_dvdcover.Location = new System.Drawing.Point(557, 541);
			this.butt_dvdcover.Name = "butt_dvdcover";
			this.butt_dvdcover.Size = new System.Drawing.Size(33, 23);
			this.butt_dvdcover.TabIndex = 36;
			this.butt_dvdcover.Text = "...";
			this.butt_dvdcover.UseVisualStyleBackColor = true;
			this.butt_dvdcover.Click += new System.EventHandler(this.butt_dvdcover_Click);
			// 
			// EditMovie
			// 
			this.AcceptButton = this.butt_ok;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.butt_cancel;
			this.ClientSize = new System.Drawing.Size(739, 576);
			this.Controls.Add(this.butt_dvdcover);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.fullDVDcover);
			this.Controls.Add(this.butt_cover);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.Cover);
			this.Controls.Add(this.Plot);
			this.Controls.Add(this.Comment);
			this.Controls.Add(this.Language);
			this.Controls.Add(this.Country);
			this.Controls.Add(this.Color);
			this.Controls.Add(this.Actors);
			this.Controls.Add(this.Runtime);
			this.Controls.Add(this.Type);
			this.Controls.Add(this.Director);
			this.Controls.Add(this.Genre);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.Media);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.Rating);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.Year);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.Title);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.butt_cancel);
			this.Controls.Add(this.butt_ok);
			this.Controls.Add(this.menuStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EditMovie";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Edit Movie";
			this.Load += new System.EventHandler(this.EditMovie_Load);
			((System.ComponentModel.ISupportInitialize)(this.Cover)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.fullDVDcover)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region "Core Code"
		public EditMovie()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The menu is filled before the record, and neither step depends on the other.
		/// </summary>
		private void EditMovie_Load(System.Object sender, System.EventArgs e)
		{
			FillSearchMenu();
			LoadMovieDetails();
		}

		/// <summary>
		/// Menu texts are fetched with numbers 1 to 10, while the matching click handlers pass 0 to
		/// 9 to OpenWebSearch, so Site1 pairs item 1 with search index 0.
		/// </summary>
		private void FillSearchMenu()
		{
			Site1.Text = AppCore.GetSearchMenuItem(1);
			Site2.Text = AppCore.GetSearchMenuItem(2);
			Site3.Text = AppCore.GetSearchMenuItem(3);
			Site4.Text = AppCore.GetSearchMenuItem(4);
			Site5.Text = AppCore.GetSearchMenuItem(5);
			Site6.Text = AppCore.GetSearchMenuItem(6);
			Site7.Text = AppCore.GetSearchMenuItem(7);
			Site8.Text = AppCore.GetSearchMenuItem(8);
			Site9.Text = AppCore.GetSearchMenuItem(9);
			Site10.Text = AppCore.GetSearchMenuItem(10);
			EnableSearchMenuItems();
		}

		/// <summary>
		/// The designer creates all ten entries hidden; only those given a non-empty text are
		/// shown, and nothing here hides one again.
		/// </summary>
		private void EnableSearchMenuItems()
		{
			if (Site1.Text != "")
			{
				Site1.Visible = true;
			}
			if (Site2.Text != "")
			{
				Site2.Visible = true;
			}
			if (Site3.Text != "")
			{
				Site3.Visible = true;
			}
			if (Site4.Text != "")
			{
				Site4.Visible = true;
			}
			if (Site5.Text != "")
			{
				Site5.Visible = true;
			}
			if (Site6.Text != "")
			{
				Site6.Visible = true;
			}
			if (Site7.Text != "")
			{
				Site7.Visible = true;
			}
			if (Site8.Text != "")
			{
				Site8.Visible = true;
			}
			if (Site9.Text != "")
			{
				Site9.Visible = true;
			}
			if (Site10.Text != "")
			{
				Site10.Visible = true;
			}
		}

		/// <summary>
		/// Field numbers map record columns to boxes; field 2, the original title, has no box and
		/// is read again in SaveData.
		/// </summary>
		private void LoadMovieDetails()
		{
			Title.Text = AppCore.GrabMovieContent(1);
			Media.Text = AppCore.GrabMovieContent(3);
			Type.Text = AppCore.GrabMovieContent(4);
			Genre.Text = AppCore.GrabMovieContent(5);
			Year.Text = AppCore.GrabMovieContent(6);
			Runtime.Text = AppCore.GrabMovieContent(7);
			Director.Text = AppCore.GrabMovieContent(8);
			Rating.Text = AppCore.GrabMovieContent(9);
			// Actors are stored as one string joined by " | " and shown one per line, so "A | B"
			// becomes "A", line break, "B".
			Actors.Text = AppCore.GrabMovieContent(10).Replace(" | ", "\r\n");
			// Collapses an empty entry in one pass: "A |  | B" first becomes "A", two line breaks,
			// "B", and this line reduces it to one break.
			Actors.Text = Actors.Text.Replace("\r\n\r\n", "\r\n");
			Plot.Text = AppCore.GrabMovieContent(11);
			Comment.Text = AppCore.GrabMovieContent(12);
			movieCover = AppCore.GrabMovieContent(13);
			Country.Text = AppCore.GrabMovieContent(14);
			Language.Text = AppCore.GrabMovieContent(15);
			// The stored flag is shown as the word: every "1" in the value becomes "Color", and
			// SaveData reverses this.
			Color.Text = AppCore.GrabMovieContent(16).Replace("1", "Color");
			strFullDVDcover = AppCore.GrabMovieContent(17);
			// Both boxes load from folder plus stored name, so an empty name points at the folder
			// itself and shows no image.
			Cover.ImageLocation = AppVars.coversPath + movieCover;
			fullDVDcover.ImageLocation = AppVars.fulldvdcoversPath + strFullDVDcover;
		}

		/// <summary>
		/// Assigns whatever SelectCoverImage returns, including an empty string, whereas the button
		/// below keeps the current image when nothing is chosen.
		/// </summary>
		private void Cover_Click(System.Object sender, System.EventArgs e)
		{
			Cover.ImageLocation = AppCore.SelectCoverImage();
		}

		private void butt_cover_Click(System.Object sender, System.EventArgs e)
		{
			string fileName = AppCore.SelectCoverImage();
			if (fileName != "")
			{
				Cover.ImageLocation = fileName;
			}
		}

		/// <summary>
		/// SaveData sets AppVars.selectedMovie to the new title, which the next call uses to rename
		/// the selected node, so the order matters.
		/// </summary>
		private void butt_ok_Click(System.Object sender, System.EventArgs e)
		{
			SaveData();
			System.Threading.Thread.Sleep(500);
			MainForm.Instance.SetSelectedNodeText(AppVars.selectedMovie);
			MainForm.Instance.ShowMovie();
			MainForm.Instance.UpdateGridSelection();
			Dispose();
		}

		/// <summary>
		/// Builds the UPDATE from every box, passing each value through AppCore.MakeSQLsafe, and
		/// targets the row by AppVars.selectedMovieID.
		/// </summary>
		private void SaveData()
		{
			string movieid = AppVars.selectedMovieID.ToString();
			string newTitle = Title.Text;
			string coverpath = Cover.ImageLocation;
			string localcoverpath = "";
			string dvdcoverpath = fullDVDcover.ImageLocation;
			// The DVD cover is always named title, underscore, ID and ".jpg", with / \ : * ? " < >
			// | removed; title "Alien: Resurrection" with ID 42 gives "Alien Resurrection_42.jpg".
			string dvdcovername = newTitle + "_" + movieid + ".jpg";
			dvdcovername = dvdcovername.Replace("/", "");
			dvdcovername = dvdcovername.Replace("\\", "");
			dvdcovername = dvdcovername.Replace(":", "");
			dvdcovername = Regex.Replace(dvdcovername, "[*?\"<>|]", "");

			string sSQL;

			sSQL = "UPDATE " + AppVars.currentDatabaseTable + " SET ";
			sSQL = sSQL + "Title='" + AppCore.MakeSQLsafe(newTitle) + "', ";
			// The original title is kept as it was read; only the title itself is edited here.
			sSQL = sSQL + "OriginalTitle='" + AppCore.MakeSQLsafe(AppCore.GrabMovieContent(2)) + "', ";
			sSQL = sSQL + "[Year]='" + AppCore.MakeSQLsafe(Year.Text) + "', ";
			sSQL = sSQL + "Rating='" + AppCore.MakeSQLsafe(Rating.Text) + "', ";
			sSQL = sSQL + "Plot='" + AppCore.MakeSQLsafe(Plot.Text) + "', ";
			sSQL = sSQL + "Length='" + AppCore.MakeSQLsafe(Runtime.Text) + "', ";
			sSQL = sSQL + "Genre='" + AppCore.MakeSQLsafe(Genre.Text) + "', ";
			sSQL = sSQL + "Director='" + AppCore.MakeSQLsafe(Director.Text) + "', ";
			// The stored cover name follows the same title-and-ID pattern, keeping the extension
			// found in the chosen path in upper or lower case. If the path has none of .jpg, .gif
			// or .png, localcoverpath stays empty and the image can't be written.
			if (coverpath != "")
			{
				// Snapshot taken before any Cover clause is added, so the catch below can drop
				// that clause.
				string sqlWithoutCover = sSQL;
				// Same cleaning as the DVD name, without an extension; the extension is added per
				// branch below.
				string filename = newTitle + "_" + movieid;
				filename = filename.Replace("/", "");
				filename = filename.Replace("\\", "");
				filename = filename.Replace(":", "");
				filename = Regex.Replace(filename, "[*?\"<>|]", "");
				if (coverpath.ToLower().Contains(".jpg"))
				{
					sSQL = sSQL + "Cover='" + AppCore.MakeSQLsafe(filename + ".jpg") + "', ";
					localcoverpath = AppVars.coversPath + filename + ".jpg";
				}
				if (coverpath.ToLower().Contains(".gif"))
				{
					sSQL = sSQL + "Cover='" + AppCore.MakeSQLsafe(filename) + ".gif', ";
					localcoverpath = AppVars.coversPath + filename + ".gif";
				}
				if (coverpath.ToLower().Contains(".png"))
				{
					sSQL = sSQL + "Cover='" + AppCore.MakeSQLsafe(filename) + ".png', ";
					localcoverpath = AppVars.coversPath + filename + ".png";
				}
				// The row names the new file only once the image is written; else it keeps its
				// cover. No image is loaded when the movie has none.
				try
				{
					// Writes the image the box has loaded, not a file copy, into the covers folder
					// under the new name.
					Cover.Image.Save(localcoverpath);
				}
				catch (Exception ex)
				{
					sSQL = sqlWithoutCover;
					// A box with no image makes Save throw; that case is silent and the row keeps
					// its current cover.
					if (Cover.Image != null)
					{
						AppCore.ShowMsg("Could not save the cover image " + coverpath + "\n\nDetails:\n" + ex.Message);
					}
				}
			}
			else
			{
				// An empty location clears the stored cover name.
				sSQL += "Cover='', ";
			}

			try
			{
				// The FullDVDcover clause is added only after the write succeeds; on failure the
				// column keeps its old value, and no message is shown when no image is loaded.
				fullDVDcover.Image.Save(AppVars.fulldvdcoversPath + dvdcovername);
				sSQL = sSQL + "FullDVDcover='" + AppCore.MakeSQLsafe(dvdcovername) + "', ";
			}
			catch (Exception ex)
			{
				if (fullDVDcover.Image != null)
				{
					AppCore.ShowMsg("Could not save the DVD cover image " + dvdcoverpath + "\n\nDetails:\n" + ex.Message);
				}
			}
			sSQL = sSQL + "Comments='" + AppCore.MakeSQLsafe(Comment.Text) + "', ";
			// Joins the lines back with " | ", the separator LoadMovieDetails splits on. Lines also
			// splits the "\n" that Mono's text box inserts for Enter.
			sSQL = sSQL + "Actors='" + AppCore.MakeSQLsafe(string.Join(" | ", Actors.Lines)) + "', ";
			sSQL = sSQL + "Media='" + AppCore.MakeSQLsafe(Media.Text) + "', ";
			sSQL = sSQL + "Type='" + AppCore.MakeSQLsafe(Type.Text) + "', ";
			sSQL = sSQL + "Country='" + AppCore.MakeSQLsafe(Country.Text) + "', ";
			sSQL = sSQL + "OriginalLanguage='" + AppCore.MakeSQLsafe(Language.Text) + "', ";
			// Turns the word back into the stored flag, the reverse of the mapping in
			// LoadMovieDetails; this is the last SET clause, so it has no trailing comma.
			sSQL = sSQL + "Color='" + AppCore.MakeSQLsafe(Color.Text).Replace("Color", "1") + "' ";
			// The ID is numeric text from selectedMovieID, placed without quotes.
			sSQL = sSQL + " WHERE MovieID=" + movieid + " ;";
			AppCore.ExecuteDatabaseQuery(AppVars.databasePath, sSQL);
			// Read by butt_ok_Click right after this returns.
			AppVars.selectedMovie = newTitle;
		}

		/// <summary>
		/// Closes without saving; edits and chosen images are discarded.
		/// </summary>
		private void closeToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			Dispose();
		}

		/// <summary>
		/// Each SiteN handler passes N minus 1; Site1 is index 0.
		/// </summary>
		private void Site1_Click(System.Object sender, System.EventArgs e)
		{
			AppCore.OpenWebSearch(0);
		}

		private void Site2_Click(System.Object sender, System.EventArgs e)
		{
			AppCore.OpenWebSearch(1);
		}

		private void Site3_Click(System.Object sender, System.EventArgs e)
		{
			AppCore.OpenWebSearch(2);
		}

		private void Site4_Click(System.Object sender, System.EventArgs e)
		{
			AppCore.OpenWebSearch(3);
		}

		private void Site5_Click(System.Object sender, System.EventArgs e)
		{
			AppCore.OpenWebSearch(4);
		}

		private void Site6_Click(System.Object sender, System.EventArgs e)
		{
			AppCore.OpenWebSearch(5);
		}

		private void Site7_Click(System.Object sender, System.EventArgs e)
		{
			AppCore.OpenWebSearch(6);
		}

		private void Site8_Click(System.Object sender, System.EventArgs e)
		{
			AppCore.OpenWebSearch(7);
		}

		private void Site9_Click(System.Object sender, System.EventArgs e)
		{
			AppCore.OpenWebSearch(8);
		}

		private void Site10_Click(System.Object sender, System.EventArgs e)
		{
			// The last entry, index 9, pairs with menu text 10.
			AppCore.OpenWebSearch(9);
		}

		/// <summary>
		/// Sets the location straight from the picker; on OK, SaveData stores whatever image the
		/// box then holds.
		/// </summary>
		private void butt_dvdcover_Click(System.Object sender, System.EventArgs e)
		{
			this.fullDVDcover.ImageLocation = AppCore.SelectCoverImage();
		}

		/// <summary>
		/// Clicking the picture does the same as the button beside it.
		/// </summary>
		private void fullDVDcover_Click(System.Object sender, System.EventArgs e)
		{
			this.fullDVDcover.ImageLocation = AppCore.SelectCoverImage();
		}
		#endregion

	}
}
