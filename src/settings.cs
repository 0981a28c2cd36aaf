/*
 * Edits five paths in a fixed dialog: an Access database, an HTML template, and the covers, full
 * DVD covers and images directories. The constructor fills each text box from the registry through
 * AppCore.ReadRegistry. The "..." buttons open file or folder pickers that change only the text
 * boxes, and the file pickers also set the static dbPath or tpPath. OK writes the boxes back to
 * the registry under the same keys, copies them into AppVars and hides the form. Cancel has no
 * handler, so it changes neither the registry nor AppVars.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Sample
{
	public class Settings : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox selectedDBbox;
		private System.Windows.Forms.Button butt_selectDB;
		private System.Windows.Forms.Button butt_ok;
		private System.Windows.Forms.Button butt_cancel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox selectedTPbox;
		private System.Windows.Forms.Button butt_selectTP;
		private System.Windows.Forms.TextBox coverspath;
		private System.Windows.Forms.Button butt_selectCP;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox ImagesPath;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button butt_selectImg;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TextBox fulldvdcoversPath;
		private System.Windows.Forms.Label label5;

		public Settings()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// These key names must match those written in butt_ok_Click, or saved settings will
			// not reload.
			selectedDBbox.Text = AppCore.ReadRegistry("database");
			selectedTPbox.Text = AppCore.ReadRegistry("template");
			coverspath.Text = AppCore.ReadRegistry("covers");
			fulldvdcoversPath.Text = AppCore.ReadRegistry("fulldvdcovers");
			ImagesPath.Text = AppCore.ReadRegistry("images");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			this.selectedDBbox = new System.Windows.Forms.TextBox();
			this.butt_selectDB = new System.Windows.Forms.Button();
			this.butt_ok = new System.Windows.Forms.Button();
			this.butt_cancel = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.selectedTPbox = new System.Windows.Forms.TextBox();
			this.butt_selectTP = new System.Windows.Forms.Button();
			this.coverspath = new System.Windows.Forms.TextBox();
			this.butt_selectCP = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.ImagesPath = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.butt_selectImg = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.fulldvdcoversPath = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// selectedDBbox
			// 
			this.selectedDBbox.Location = new System.Drawing.Point(21, 45);
			this.selectedDBbox.Name = "selectedDBbox";
			this.selectedDBbox.Size = new System.Drawing.Size(452, 20);
			this.selectedDBbox.TabIndex = 0;
			// 
			// butt_selectDB
			// 
			this.butt_selectDB.Location = new System.Drawing.Point(479, 42);
			this.butt_selectDB.Name = "butt_selectDB";
			this.butt_selectDB.Size = new System.Drawing.Size(26, 23);
			this.butt_selectDB.TabIndex = 1;
			this.butt_selectDB.Text = "...";
			this.butt_selectDB.UseVisualStyleBackColor = true;
			this.butt_selectDB.Click += new System.EventHandler(this.butt_selectDB_Click);
			// 
			// butt_ok
			// 
			this.butt_ok.Location = new System.Drawing.Point(160, 272);
			this.butt_ok.Name = "butt_ok";
			this.butt_ok.Size = new System.Drawing.Size(75, 23);
			this.butt_ok.TabIndex = 2;
			this.butt_ok.Text = "OK";
			this.butt_ok.UseVisualStyleBackColor = true;
			this.butt_ok.Click += new System.EventHandler(this.butt_ok_Click);
			// 
			// butt_cancel
			// 
			this.butt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butt_cancel.Location = new System.Drawing.Point(258, 272);
			this.butt_cancel.Name = "butt_cancel";
			this.butt_cancel.Size = new System.Drawing.Size(75, 23);
			this.butt_cancel.TabIndex = 3;
			this.butt_cancel.Text = "Cancel";
			this.butt_cancel.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(21, 26);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Database";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(21, 72);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(51, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "Template";
			// 
			// selectedTPbox
			// 
			this.selectedTPbox.Location = new System.Drawing.Point(21, 89);
			this.selectedTPbox.Name = "selectedTPbox";
			this.selectedTPbox.Size = new System.Drawing.Size(452, 20);
			this.selectedTPbox.TabIndex = 6;
			// 
			// butt_selectTP
			// 
			this.butt_selectTP.Location = new System.Drawing.Point(479, 89);
			this.butt_selectTP.Name = "butt_selectTP";
			this.butt_selectTP.Size = new System.Drawing.Size(26, 23);
			this.butt_selectTP.TabIndex = 7;
			this.butt_selectTP.Text = "...";
			this.butt_selectTP.UseVisualStyleBackColor = true;
			this.butt_selectTP.Click += new System.EventHandler(this.butt_selectTP_Click);
			// 
			// coverspath
			// 
			this.coverspath.Location = new System.Drawing.Point(21, 134);
			this.coverspath.Name = "coverspath";
			this.coverspath.Size = new System.Drawing.Size(452, 20);
			this.coverspath.TabIndex = 8;
			// 
			// butt_selectCP
			// 
			this.butt_selectCP.Location = new System.Drawing.Point(479, 134);
			this.butt_selectCP.Name = "butt_selectCP";
			this.butt_selectCP.Size = new System.Drawing.Size(26, 23);
			this.butt_selectCP.TabIndex = 9;
			this.butt_selectCP.Text = "...";
			this.butt_selectCP.UseVisualStyleBackColor = true;
			this.butt_selectCP.Click += new System.EventHandler(this.butt_selectCP_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(21, 118);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(83, 13);
			this.label3.TabIndex = 10;
			this.label3.Text = "Covers directory";
			// 
			// ImagesPath
			// 
			this.ImagesPath.Location = new System.Drawing.Point(21, 183);
			this.ImagesPath.Name = "ImagesPath";
			this.ImagesPath.Size = new System.Drawing.Size(452, 20);
			this.ImagesPath.TabIndex = 11;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(18, 167);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(84, 13);
			this.label4.TabIndex = 12;
			this.label4.Text = "Images directory";
			// 
			// butt_selectImg
			// 
			this.butt_selectImg.Location = new System.Drawing.Point(479, 183);
			this.butt_selectImg.Name = "butt_selectImg";
			this.butt_selectImg.Size = new System.Drawing.Size(26, 23);
			this.butt_selectImg.TabIndex = 13;
			this.butt_selectImg.Text = "...";
			this.butt_selectImg.UseVisualStyleBackColor = true;
			this.butt_selectImg.Click += new System.EventHandler(this.butt_selectImg_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(479, 228);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(26, 23);
			this.button1.TabIndex = 14;
			this.button1.Text = "...";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// fulldvdcoversPath
			// 
			this.fulldvdcoversPath.Location = new System.Drawing.Point(21, 228);
			this.fulldvdcoversPath.Name = "fulldvdcoversPath";
			this.fulldvdcoversPath.Size = new System.Drawing.Size(452, 20);
			this.fulldvdcoversPath.TabIndex = 15;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(18, 212);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(127, 13);
			this.label5.TabIndex = 16;
			this.label5.Text = "Full DVD covers directory";
			// 
			// Settings
			// 
			this.AcceptButton = this.butt_ok;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.butt_cancel;
			this.ClientSize = new System.Drawing.Size(517, 307);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.fulldvdcoversPath);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.butt_selectImg);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.ImagesPath);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.butt_selectCP);
			this.Controls.Add(this.coverspath);
			this.Controls.Add(this.butt_selectTP);
			this.Controls.Add(this.selectedTPbox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.butt_cancel);
			this.Controls.Add(this.butt_ok);
			this.Controls.Add(this.butt_selectDB);
			this.Controls.Add(this.selectedDBbox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Settings";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Settings";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Set only when a file picker returns OK. OK saves the text boxes instead, so a hand-typed
		/// path is saved without updating these.
		/// </summary>
		public static string dbPath;
		public static string tpPath;
		public static string coverpath;
		public static string fulldvdcoverpath;
		public static string imagepath;
		
		private void butt_selectDB_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog selectDB = new OpenFileDialog();
			selectDB.Title = "Select database";
			selectDB.Filter = "Access database|*.mdb";
			// A cancelled picker leaves both the field and the text box unchanged.
			if(selectDB.ShowDialog() != DialogResult.OK)
				return;
			dbPath = selectDB.FileName;
			selectedDBbox.Text = dbPath;
		}

		private void butt_ok_Click(object sender, System.EventArgs e)
		{
			// write to registry
			AppCore.WriteRegistry("database", selectedDBbox.Text);
			AppCore.WriteRegistry("template", selectedTPbox.Text);
			AppCore.WriteRegistry("covers", coverspath.Text);
			AppCore.WriteRegistry("fulldvdcovers", fulldvdcoversPath.Text);
			AppCore.WriteRegistry("images", ImagesPath.Text);

			AppVars.databasePath = selectedDBbox.Text;
			AppVars.templatePath = selectedTPbox.Text;
			AppVars.coversPath = coverspath.Text;
			AppVars.fulldvdcoversPath = fulldvdcoversPath.Text;
			// Only the images path is altered on its way into AppVars: each backslash is doubled,
			// so C:\img\ becomes C:\\img\\, while the registry keeps the single-backslash form.
			AppVars.imagesPath = ImagesPath.Text.Replace("\\", "\\\\");
			
			// Hide keeps the instance and its text box values rather than disposing them.
			this.Hide();
		}

		private void butt_selectTP_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog selectTP = new OpenFileDialog();
			selectTP.Title = "Select HTML template";
			selectTP.Filter = "HTML files|*.*";
			if(selectTP.ShowDialog() != DialogResult.OK)
				return;
			tpPath = selectTP.FileName;
			selectedTPbox.Text = tpPath;
		}

		private void butt_selectCP_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog selectCPath = new FolderBrowserDialog();
			selectCPath.ShowDialog();
			// The dialog result is not checked, so only an empty SelectedPath skips the update. A
			// chosen folder gets a trailing backslash, so C:\covers becomes C:\covers\.
			if(selectCPath.SelectedPath != "")
			{
				coverspath.Text = selectCPath.SelectedPath + "\\";
			}
		}

		private void butt_selectImg_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog selectIPath = new FolderBrowserDialog();
			selectIPath.ShowDialog();
			if(selectIPath.SelectedPath != "")
			{
				ImagesPath.Text = selectIPath.SelectedPath + "\\";
			}
		}

		/// <summary>
		/// Picks the full DVD covers directory the same way as the other folder buttons.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog selectfdvdpath = new FolderBrowserDialog();
			selectfdvdpath.ShowDialog();
			if(selectfdvdpath.SelectedPath != "")
			{
				fulldvdcoversPath.Text = selectfdvdpath.SelectedPath + "\\";
			}
		}
	}
}
