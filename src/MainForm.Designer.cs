namespace Sample
{
	partial class MainForm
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

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.movieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.getInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.webImportRulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.MovieTree = new System.Windows.Forms.TreeView();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.MovieBrowser = new System.Windows.Forms.WebBrowser();
			this.CoverGrid = new System.Windows.Forms.ListView();
			this.CoverImages = new System.Windows.Forms.ImageList(this.components);
			this.menuStrip1.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileToolStripMenuItem,
			this.movieToolStripMenuItem,
			this.toolsToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(900, 24);
			this.menuStrip1.TabIndex = 0;
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Text = "File";
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// movieToolStripMenuItem
			// 
			this.movieToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.editToolStripMenuItem,
			this.getInfoToolStripMenuItem});
			this.movieToolStripMenuItem.Name = "movieToolStripMenuItem";
			this.movieToolStripMenuItem.Text = "Movie";
			// 
			// editToolStripMenuItem
			// 
			this.editToolStripMenuItem.Name = "editToolStripMenuItem";
			this.editToolStripMenuItem.Text = "Edit";
			this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
			// 
			// getInfoToolStripMenuItem
			// 
			this.getInfoToolStripMenuItem.Name = "getInfoToolStripMenuItem";
			this.getInfoToolStripMenuItem.Text = "Get info from IMDb";
			this.getInfoToolStripMenuItem.Click += new System.EventHandler(this.getInfoToolStripMenuItem_Click);
			// 
			// toolsToolStripMenuItem
			// 
			this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.settingsToolStripMenuItem,
			this.webImportRulesToolStripMenuItem});
			this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			this.toolsToolStripMenuItem.Text = "Tools";
			// 
			// settingsToolStripMenuItem
			// 
			this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
			this.settingsToolStripMenuItem.Text = "Settings";
			this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
			// 
			// webImportRulesToolStripMenuItem
			// 
			this.webImportRulesToolStripMenuItem.Name = "webImportRulesToolStripMenuItem";
			this.webImportRulesToolStripMenuItem.Text = "Web import rules";
			this.webImportRulesToolStripMenuItem.Click += new System.EventHandler(this.webImportRulesToolStripMenuItem_Click);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 24);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.MovieTree);
			this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
			this.splitContainer1.Size = new System.Drawing.Size(900, 576);
			this.splitContainer1.SplitterDistance = 220;
			this.splitContainer1.TabIndex = 1;
			// 
			// MovieTree
			// 
			this.MovieTree.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MovieTree.HideSelection = false;
			this.MovieTree.Name = "MovieTree";
			this.MovieTree.TabIndex = 0;
			this.MovieTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.MovieTree_AfterSelect);
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.splitContainer2.Panel1.Controls.Add(this.MovieBrowser);
			this.splitContainer2.Panel2.Controls.Add(this.CoverGrid);
			this.splitContainer2.Size = new System.Drawing.Size(676, 576);
			this.splitContainer2.SplitterDistance = 380;
			this.splitContainer2.TabIndex = 0;
			// 
			// MovieBrowser
			// 
			this.MovieBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MovieBrowser.Name = "MovieBrowser";
			this.MovieBrowser.TabIndex = 0;
			// 
			// CoverGrid
			// 
			this.CoverGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CoverGrid.HideSelection = false;
			this.CoverGrid.LargeImageList = this.CoverImages;
			this.CoverGrid.MultiSelect = false;
			this.CoverGrid.Name = "CoverGrid";
			this.CoverGrid.TabIndex = 0;
			this.CoverGrid.View = System.Windows.Forms.View.LargeIcon;
			this.CoverGrid.SelectedIndexChanged += new System.EventHandler(this.CoverGrid_SelectedIndexChanged);
			// 
			// CoverImages
			// 
			this.CoverImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			this.CoverImages.ImageSize = new System.Drawing.Size(48, 64);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(900, 600);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Movie collection";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem movieToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem getInfoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem webImportRulesToolStripMenuItem;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.TreeView MovieTree;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private System.Windows.Forms.WebBrowser MovieBrowser;
		private System.Windows.Forms.ListView CoverGrid;
		private System.Windows.Forms.ImageList CoverImages;
	}
}
