using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Sample
{
	/// <summary>
	/// The main window: the movies as a tree and as a cover grid, and the selected movie shown
	/// through the HTML template. EditMovie and WebRipper report back to it after a save.
	/// </summary>
	public partial class MainForm : Form
	{
		public static MainForm Instance;

		// Set while one view follows the other, so the two selection events don't call each other.
		private bool selecting = false;

		public MainForm()
		{
			InitializeComponent();
			Instance = this;
		}

		private void MainForm_Load(object sender, EventArgs e)
		{
			AppVars.Splashscreen.Show();
			AppVars.Splashscreen.Refresh();
			AppCore.LoadSettings();
			AppVars.isRegistered = AppCore.CheckRegistration();
			AppVars.currentDatabaseTable = "Movies";
			LoadMovies();
			AppVars.Splashscreen.Hide();
		}

		// Fills the tree and the cover grid from the database; unregistered, only the first 50 movies.
		public void LoadMovies()
		{
			AppVars.MoviesTable = AppCore.ReadDataFromDatabase(AppVars.databasePath, AppVars.currentDatabaseTable, "SELECT MovieID, Title, [Year], Cover FROM " + AppVars.currentDatabaseTable + " ORDER BY Title");
			MovieTree.Nodes.Clear();
			CoverGrid.Items.Clear();
			CoverImages.Images.Clear();
			int count = 0;
			foreach (DataRow row in AppVars.MoviesTable.Rows)
			{
				if (!AppVars.isRegistered && count == 50)
				{
					break;
				}
				TreeNode node = new TreeNode(row["Title"].ToString());
				node.Tag = row["MovieID"];
				MovieTree.Nodes.Add(node);
				CoverImages.Images.Add(LoadCover(row["Cover"].ToString()));
				ListViewItem item = new ListViewItem(row["Title"].ToString(), count);
				CoverGrid.Items.Add(item);
				count++;
			}
		}

		// The cover from the covers folder, or a blank image where the file is missing.
		private Image LoadCover(string cover)
		{
			try
			{
				return Image.FromStream(new MemoryStream(File.ReadAllBytes(AppVars.coversPath + cover)));
			}
			catch
			{
				Bitmap blank = new Bitmap(CoverImages.ImageSize.Width, CoverImages.ImageSize.Height);
				using (Graphics g = Graphics.FromImage(blank))
				{
					g.Clear(System.Drawing.Color.Black);
				}
				return blank;
			}
		}

		private void MovieTree_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (selecting || e.Node == null)
			{
				return;
			}
			SelectMovie(e.Node.Index);
		}

		private void CoverGrid_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (selecting || CoverGrid.SelectedIndices.Count == 0)
			{
				return;
			}
			SelectMovie(CoverGrid.SelectedIndices[0]);
		}

		// The tree and the grid hold the movies in the same order as AppVars.MoviesTable.
		private void SelectMovie(int index)
		{
			DataRow row = AppVars.MoviesTable.Rows[index];
			AppVars.selectedMovieID = Convert.ToInt32(row["MovieID"]);
			AppVars.selectedMovie = row["Title"].ToString();
			AppVars.selectedMovieYear = row["Year"].ToString();
			ShowMovie();
			selecting = true;
			MovieTree.SelectedNode = MovieTree.Nodes[index];
			CoverGrid.SelectedIndices.Clear();
			CoverGrid.Items[index].Selected = true;
			selecting = false;
		}

		// Reads the selected movie and shows it through the HTML template.
		public void ShowMovie()
		{
			AppVars.MovieContent = AppCore.GetMovieContent(AppVars.selectedMovieID);
			string page = AppCore.ReadFile(AppVars.templatePath);
			page = page.Replace("##TITLE##", AppCore.GrabMovieContent(1));
			page = page.Replace("##YEAR##", AppCore.GrabMovieContent(6));
			page = page.Replace("##MEDIA##", AppCore.GrabMovieContent(3));
			page = page.Replace("##TYPE##", AppCore.GrabMovieContent(4));
			page = page.Replace("##GENRE##", AppCore.GrabMovieContent(5));
			page = page.Replace("##RUNTIME##", AppCore.GrabMovieContent(7));
			page = page.Replace("##DIRECTOR##", AppCore.GrabMovieContent(8));
			page = page.Replace("##RATING##", AppCore.GrabMovieContent(9));
			page = page.Replace("##ACTORS##", AppCore.GrabMovieContent(10));
			page = page.Replace("##PLOT##", AppCore.GrabMovieContent(11));
			page = page.Replace("##COMMENT##", AppCore.GrabMovieContent(12));
			page = page.Replace("##COVER##", AppVars.coversPath + AppCore.GrabMovieContent(13));
			page = page.Replace("##COUNTRY##", AppCore.GrabMovieContent(14));
			page = page.Replace("##LANGUAGE##", AppCore.GrabMovieContent(15));
			page = page.Replace("##COLOR##", AppCore.GrabMovieContent(16));
			page = page.Replace("##DVDCOVER##", AppVars.fulldvdcoversPath + AppCore.GrabMovieContent(17));
			page = page.Replace("##IMAGES##", AppVars.imagesPath);
			MovieBrowser.DocumentText = page;
		}

		public void SetSelectedNodeText(string text)
		{
			if (MovieTree.SelectedNode != null)
			{
				MovieTree.SelectedNode.Text = text;
			}
		}

		// The selected movie's grid item takes its title and cover again from AppVars.MovieContent.
		public void UpdateGridSelection()
		{
			if (MovieTree.SelectedNode == null)
			{
				return;
			}
			int index = MovieTree.SelectedNode.Index;
			CoverImages.Images[index] = LoadCover(AppCore.GrabMovieContent(13));
			CoverGrid.Items[index].Text = AppCore.GrabMovieContent(1);
			selecting = true;
			CoverGrid.Items[index].Selected = true;
			selecting = false;
			CoverGrid.Refresh();
		}

		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void editToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (AppVars.selectedMovieID == 0)
			{
				return;
			}
			ShowDialogHere(new EditMovie());
		}

		private void getInfoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (AppVars.selectedMovieID == 0)
			{
				return;
			}
			AppVars.webRipperMode = "title";
			ShowDialogHere(new WebRipper());
		}

		private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ShowDialogHere(new Settings());
			LoadMovies();
		}

		private void webImportRulesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ShowDialogHere(new WebImportRules());
		}

		// Mono leaves this window disabled when a dialog ends by hiding or disposing itself, as
		// these dialogs do; Windows enables it again.
		private void ShowDialogHere(Form dialog)
		{
			dialog.ShowDialog();
			dialog.Dispose();
			Enabled = true;
		}
	}
}
