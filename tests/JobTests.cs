/*
 * Runs each user job through the program's own forms inside Ui.Run, each against a fresh
 * Collection. The jobs are settings, AppCore's database access, the unregistered limit, selection
 * in the main window, editing, web search and the web import rules. Results are read back from the
 * registry, AppVars, database rows, saved files or Ui.Messages, not only from the forms. The rules
 * test restores the current directory and reloads settings in finally, since AppVars is shared by
 * every later test.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Sample.Tests
{
	/// <summary>The program's jobs, run through its own forms as a user runs them.</summary>
	public class JobTests
	{
		[Fact]
		public void SettingsShowsTheRegistryAndSavesTypedPaths()
		{
			using (Collection collection = new Collection())
			{
				Ui.Run(() =>
				{
					Settings settings = new Settings();
					settings.Show();
					// The boxes start out holding the paths of the Collection's database and cover
					// folder.
					Assert.Equal(collection.Database, Ui.Get<TextBox>(settings, "selectedDBbox").Text);
					Assert.Equal(collection.Covers, Ui.Get<TextBox>(settings, "coverspath").Text);
					Ui.Get<TextBox>(settings, "selectedDBbox").Text = @"C:\films\Movies.mdb";
					Ui.Get<TextBox>(settings, "selectedTPbox").Text = @"C:\films\Template.html";
					Ui.Get<TextBox>(settings, "coverspath").Text = @"C:\films\covers\";
					Ui.Get<TextBox>(settings, "fulldvdcoversPath").Text = @"C:\films\dvd\";
					Ui.Get<TextBox>(settings, "ImagesPath").Text = @"C:\films\images\";
					// butt_ok writes each box to its own registry value and into AppVars, and the
					// asserts below check both, key by key.
					Ui.Get<Button>(settings, "butt_ok").PerformClick();

					Assert.Equal(@"C:\films\Movies.mdb", AppCore.ReadRegistry("database"));
					Assert.Equal(@"C:\films\Template.html", AppCore.ReadRegistry("template"));
					Assert.Equal(@"C:\films\covers\", AppCore.ReadRegistry("covers"));
					Assert.Equal(@"C:\films\dvd\", AppCore.ReadRegistry("fulldvdcovers"));
					Assert.Equal(@"C:\films\images\", AppCore.ReadRegistry("images"));
					Assert.Equal(@"C:\films\Movies.mdb", AppVars.databasePath);
					Assert.Equal(@"C:\films\Template.html", AppVars.templatePath);
					Assert.Equal(@"C:\films\covers\", AppVars.coversPath);
					Assert.Equal(@"C:\films\dvd\", AppVars.fulldvdcoversPath);
					// This verbatim literal expects imagesPath with every backslash doubled, while
					// the registry value keeps single ones.
					Assert.Equal(@"C:\\films\\images\\", AppVars.imagesPath);
				});
			}
		}

		[Fact]
		public void AnUpdateWrittenAsEditMovieWritesIsReadBackAtItsPositions()
		{
			using (Collection collection = new Collection("Alien", "1979", "Heat", "1995"))
			{
				Ui.Run(() =>
				{
					// GetMovieContent takes only an ID and reads through AppVars, so the database
					// path and table are set first.
					AppVars.databasePath = collection.Database;
					AppVars.currentDatabaseTable = "Movies";
					// MakeSQLsafe lets the apostrophe in "Schindler's List" sit inside the
					// single-quoted literal, and the read below shows it comes back unchanged.
					AppCore.ExecuteDatabaseQuery(collection.Database, "UPDATE Movies SET Title='" + AppCore.MakeSQLsafe("Schindler's List")
						+ "', [Year]='1993', Length='195 min', FullDVDcover='List_1.jpg' WHERE MovieID=1 ;");
					// GetMovieContent returns the row as an ArrayList by column position: 1 is the
					// title, 6 the year, 7 the length and 17 FullDVDcover.
					ArrayList movie = AppCore.GetMovieContent(1);
					Assert.Equal("Schindler's List", movie[1]);
					Assert.Equal("1993", movie[6]);
					Assert.Equal("195 min", movie[7]);
					Assert.Equal("List_1.jpg", movie[17]);
					// The update's connection is closed: no file handle of this process is left on the database.
					Assert.DoesNotContain(collection.Database, new DirectoryInfo("/proc/self/fd").GetFiles().Select(fd => Mono.Unix.UnixPath.TryReadLink(fd.FullName)));
					// Movie 2 is read to show that the WHERE clause changed only MovieID 1.
					ArrayList other = AppCore.GetMovieContent(2);
					Assert.Equal("Heat", other[1]);
					Assert.Equal("1995", other[6]);

					Ui.Messages.Clear();
					// A missing file yields an empty table and exactly one message, not an
					// exception. Messages is cleared first so Single sees only that message.
					Assert.Equal(0, AppCore.ReadDataFromDatabase(collection.Folder + "/missing.mdb", "Movies", "SELECT * FROM Movies").Rows.Count);
					Assert.StartsWith("Database could not be opened.", Ui.Messages.Single());
				});
			}
		}

		[Fact]
		public void UnregisteredTheMainWindowListsFiftyMovies()
		{
			// Collection takes title and year pairs: 55 pairs from "Movie 01" to "Movie 55", all
			// from 2000, five more than the 50 checked below.
			string[] movies = Enumerable.Range(1, 55).SelectMany(i => new[] { "Movie " + i.ToString("00"), "2000" }).ToArray();
			using (new Collection(movies))
			{
				Ui.Run(() =>
				{
					MainForm main = new MainForm();
					// Showing the form runs its Load handler, which sets the registration state,
					// shows the notice and fills both views.
					main.Show();
					Assert.False(AppVars.isRegistered);
					Assert.StartsWith("This version is unregistered", Ui.Messages.Last());
					// Both views stop at 50 of the 55 rows.
					Assert.Equal(50, Ui.Get<TreeView>(main, "MovieTree").Nodes.Count);
					Assert.Equal(50, Ui.Get<ListView>(main, "CoverGrid").Items.Count);
				});
			}
		}

		[Fact]
		public void SelectingAMovieShowsItThroughTheTemplateAndSelectsItInTheOtherView()
		{
			using (new Collection("Alien", "1979", "Heat", "1995"))
			{
				Ui.Run(() =>
				{
					MainForm main = Ui.ShowMainForm(1);
					// ShowMainForm(1) leaves the second movie selected, so the ID is 2. The year
					// is Heat's, and GrabMovieContent(1), column 1 as in GetMovieContent, gives
					// its title.
					Assert.Equal(2, AppVars.selectedMovieID);
					Assert.Equal("1995", AppVars.selectedMovieYear);
					Assert.Equal("Heat", AppCore.GrabMovieContent(1));
					Control browser = Ui.Get<Control>(main, "MovieBrowser");
					// DocumentText is read through reflection because the browser is fetched as a
					// plain Control. It holds the template filled with the selected movie's
					// fields.
					string page = (string)browser.GetType().GetProperty("DocumentText").GetValue(browser);
					Assert.Contains("<h1>Heat (1995)</h1>", page);
					Assert.Contains("<p>Plot of Heat</p>", page);
					Assert.True(Ui.Get<ListView>(main, "CoverGrid").Items[1].Selected);

					// Selecting a cover in the grid updates AppVars.selectedMovie and moves the
					// tree selection to the same index.
					Ui.Get<ListView>(main, "CoverGrid").Items[0].Selected = true;
					Assert.Equal("Alien", AppVars.selectedMovie);
					Assert.Equal(0, Ui.Get<TreeView>(main, "MovieTree").SelectedNode.Index);
				});
			}
		}

		[Fact]
		public void EditMovieSavesTheChangedMovieAndTheMainWindowShowsIt()
		{
			using (Collection collection = new Collection("Alien", "1979", "Heat", "1995"))
			{
				// OriginalTitle is set so the checks below show that the edit keeps it while Title
				// changes.
				collection.Execute("UPDATE Movies SET OriginalTitle='Heat' WHERE MovieID=2");
				string chosenCover = Path.Combine(collection.Folder, "Chosen.PNG");
				// A 4 by 4 PNG saved with an upper-case extension serves as the cover the user
				// picks.
				new Bitmap(4, 4).Save(chosenCover, ImageFormat.Png);
				Ui.Run(() =>
				{
					MainForm main = Ui.ShowMainForm(1);
					Ui.When("EditMovie", edit =>
					{
						Assert.Equal("Heat", Ui.Get<TextBox>(edit, "Title").Text);
						// The edit form shows the stored actors one per line.
						Assert.Equal("Actor One\r\nActor Two", Ui.Get<TextBox>(edit, "Actors").Text);
						// The Color box shows "Color" and is saved back as "1", as checked below.
						Assert.Equal("Color", Ui.Get<TextBox>(edit, "Color").Text);
						Ui.Get<TextBox>(edit, "Title").Text = "Heat (Director's cut?)";
						Ui.Get<TextBox>(edit, "Year").Text = "1996";
						// Enter in a text box types "\n" under Mono.
						Ui.Get<TextBox>(edit, "Actors").Text = "Al Pacino\r\nRobert De Niro\nVal Kilmer";
						// A cover chosen with an upper-case extension, as the cover button sets it.
						Ui.Get<PictureBox>(edit, "Cover").WaitOnLoad = true;
						Ui.Get<PictureBox>(edit, "Cover").ImageLocation = chosenCover;
						Ui.Get<Button>(edit, "butt_ok").PerformClick();
					});
					Ui.Menu(main, "movieToolStripMenuItem", "editToolStripMenuItem").PerformClick();

					DataRow movie = collection.Movie(2);
					Assert.Equal("Heat (Director's cut?)", movie["Title"]);
					Assert.Equal("Heat", movie["OriginalTitle"]);
					Assert.Equal("1996", movie["Year"]);
					// Both "\r\n" and the bare "\n" split the actors, which are stored joined by "
					// | ".
					Assert.Equal("Al Pacino | Robert De Niro | Val Kilmer", movie["Actors"]);
					Assert.Equal("1", movie["Color"]);
					// The cover's file name leaves out what a file name can't hold; no DVD cover was loaded, so none is named.
					Assert.Equal("Heat (Director's cut)_2.png", movie["Cover"]);
					Assert.True(File.Exists(collection.Covers + "Heat (Director's cut)_2.png"));
					Assert.Equal(DBNull.Value, movie["FullDVDcover"]);
					Assert.Empty(Ui.Messages);
					Assert.Equal("Heat (Director's cut?)", Ui.Get<TreeView>(main, "MovieTree").SelectedNode.Text);
					Assert.Equal("Heat (Director's cut?)", Ui.Get<ListView>(main, "CoverGrid").Items[1].Text);
					Assert.True(main.Enabled);

					// A cover that can't be written is reported, and the row keeps the cover it had.
					AppVars.coversPath = collection.Folder + "/missing/";
					Ui.When("EditMovie", edit =>
					{
						Ui.Get<PictureBox>(edit, "Cover").WaitOnLoad = true;
						Ui.Get<PictureBox>(edit, "Cover").ImageLocation = chosenCover;
						Ui.Get<TextBox>(edit, "Title").Text = "Heat";
						Ui.Get<Button>(edit, "butt_ok").PerformClick();
					});
					Ui.Menu(main, "movieToolStripMenuItem", "editToolStripMenuItem").PerformClick();
					// One message names the cover file. The title change is still saved, but Cover
					// keeps the name from the first edit.
					Assert.StartsWith("Could not save the cover image " + chosenCover, Ui.Messages.Single());
					Assert.Equal("Heat", collection.Movie(2)["Title"]);
					Assert.Equal("Heat (Director's cut)_2.png", collection.Movie(2)["Cover"]);
				});
			}
		}

		[Fact]
		public void SearchOnWebOpensTheSiteWithTheTitleJoinedAsTheSiteWants()
		{
			using (new Collection("Blade Runner", "1982"))
			using (new ImdbStandIn())
			{
				Ui.Run(() =>
				{
					MainForm main = Ui.ShowMainForm(0);
					Ui.When("EditMovie", edit =>
					{
						// The Search on web menu has fixed items Site1 to Site10, and only as many
						// as AppVars.SearchSites has rows are Available.
						ToolStripMenuItem search = (ToolStripMenuItem)edit.MainMenuStrip.Items["searchOnWebToolStripMenuItem"];
						DataRowCollection sites = AppVars.SearchSites.Rows;
						Assert.True(sites.Count > 1);
						for (int site = 1; site <= 10; site++)
						{
							Assert.Equal(site <= sites.Count, search.DropDownItems["Site" + site].Available);
						}
						Assert.Equal(sites[0]["Name"], search.DropDownItems["Site1"].Text);
						search.DropDownItems["Site1"].PerformClick();
						// Clicking a site opens a Websearch window titled with the movie's title
						// and year, with the search URL in its Tag.
						Form web = Application.OpenForms.Cast<Form>().Single(form => form is Websearch);
						Assert.Equal("Search for: Blade Runner (1982)", web.Text);
						// The URL replaces ##TITLE## with the title's words joined by the site's
						// ReplaceSpacesBy: "Blade", separator, "Runner".
						Assert.Equal(((string)sites[0]["Url"]).Replace("##TITLE##", "Blade" + sites[0]["ReplaceSpacesBy"] + "Runner"), web.Tag);
						Ui.Get<Button>(edit, "butt_cancel").PerformClick();
					});
					Ui.Menu(main, "movieToolStripMenuItem", "editToolStripMenuItem").PerformClick();
				});
			}
		}

		[Fact]
		public void WebImportRulesShowsTheFirstSiteAndWritesItBackToSettingsXml()
		{
			// A copy of settings.xml in a new temp folder lets the form write to it without
			// changing the test's own copy.
			string folder = Path.Combine(Path.GetTempPath(), "sample-rules-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			File.Copy("settings.xml", Path.Combine(folder, "settings.xml"));
			using (new Collection())
			{
				Ui.Run(() =>
				{
					// LoadSettings and the OK button read and write settings.xml in the current
					// directory, so the test moves into the temp folder.
					Environment.CurrentDirectory = folder;
					try
					{
						AppCore.LoadSettings();
						// A newline in a rule shows in the form as ##enter## and is written back
						// as a newline, as the reload below checks.
						AppVars.WebImportSites.Rows[0]["CommentSearch"] = "<h5>User\nComments:</h5>";
						WebImportRules rules = new WebImportRules();
						rules.Show();
						Assert.Equal("IMDb", Ui.Get<ComboBox>(rules, "WebSiteName").Text);
						Assert.Equal("<h5>User##enter##Comments:</h5>", Ui.Get<TextBox>(rules, "commentSearch").Text);
						ListBox removals = Ui.Get<ListBox>(rules, "removalList");
						Assert.Equal(new[] { "(more)", "more &raquo;" }, removals.Items.Cast<string>());
						// button1 adds the text of removalAddBox to the list, and button2 removes
						// the selected entry, so "a" joins and "(more)" goes.
						Ui.Get<TextBox>(rules, "removalAddBox").Text = "a";
						Ui.Get<Button>(rules, "button1").PerformClick();
						removals.SelectedItem = "(more)";
						Ui.Get<Button>(rules, "button2").PerformClick();
						Ui.Get<Button>(rules, "butt_ok").PerformClick();

						// The removal list is saved as its entries, each followed by "|", and the
						// XML escapes the "&" of "&raquo;" as "&amp;".
						Assert.Contains("<RemovalList>more &amp;raquo;|a|</RemovalList>", File.ReadAllText("settings.xml"));
						AppCore.LoadSettings();
						// Reloading gives back the unescaped text.
						Assert.Equal("more &raquo;|a|", AppVars.WebImportSites.Rows[0]["RemovalList"]);
						Assert.Equal("<h5>User\nComments:</h5>", AppVars.WebImportSites.Rows[0]["CommentSearch"]);
						// Untouched fields and the search sites survive the write.
						Assert.Equal("<h1>", AppVars.WebImportSites.Rows[0]["TitleOutlineLeft"]);
						Assert.True(AppVars.SearchSites.Rows.Count > 1);
					}
					finally
					{
						// Restoring the folder and reloading puts the original settings back into
						// AppVars for later tests.
						Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
						AppCore.LoadSettings();
					}
				});
			}
			// The folder is deleted only after the current directory has moved away from it.
			Directory.Delete(folder, true);
		}
	}
}
