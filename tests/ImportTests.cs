/*
 * Drives the import from the main window's Movie menu against pages served by ImdbStandIn, then
 * checks the rows written to the Collection database, the saved cover files and the messages
 * shown. Each test registers its Ui.When handlers before clicking the menu, because the WebRipper
 * and IMDBsearchResult windows open during that click. Its results are checked once the click
 * returns. The four tests cover a direct title match, a choice from a result list, searches that
 * return no list, and requests sent through a proxy address where nothing listens.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace Sample.Tests
{
	/// <summary>Movie → Get info from IMDb, on the pages of the IMDb stand-in, through the rules of settings.xml.</summary>
	public class ImportTests
	{
		// Title mode finds a list page: WebRipper hands it to IMDBsearchResult, where act runs.
		static void WhenSearchResultOpens(Action<Form> act)
		{
			Ui.When("WebRipper", ripper => Ui.Activate(ripper));
			Ui.When("IMDBsearchResult", result =>
			{
				// act runs after activation, so it sees the list and any message that activation
				// produced.
				Ui.Activate(result);
				act(result);
			});
		}

		static void GetInfoFromImdb(MainForm main)
		{
			Ui.Menu(main, "movieToolStripMenuItem", "getInfoToolStripMenuItem").PerformClick();
		}

		[Fact]
		public void ImportByTitleFillsTheMovieSavesItsCoverAndShowsIt()
		{
			// The stored title "The Terminator" with year 1980 still leads to the 1984 film. The
			// import replaces the year and moves the leading article to the end, giving
			// "Terminator, The".
			using (Collection collection = new Collection("The Terminator", "1980"))
			using (new ImdbStandIn())
			{
				Ui.Run(() =>
				{
					MainForm main = Ui.ShowMainForm(0);
					Ui.When("WebRipper", ripper =>
					{
						// The cover is loaded before OK is pressed, as a user waits for it to show.
						Ui.Get<PictureBox>(ripper, "CoverImage").WaitOnLoad = true;
						Ui.Activate(ripper);
						// button2 confirms the ripper window, which writes the imported fields
						// into movie 1.
						Ui.Get<Button>(ripper, "button2").PerformClick();
					});
					GetInfoFromImdb(main);

					DataRow movie = collection.Movie(1);
					Assert.Equal("Terminator, The", movie["Title"]);
					Assert.Equal("1984", movie["Year"]);
					Assert.Equal("107 min", movie["Length"]);
					Assert.Equal("Action | Sci-Fi", movie["Genre"]);
					Assert.Equal("James Cameron", movie["Director"]);
					Assert.Equal("8.1", movie["Rating"]);
					Assert.Equal("UK | USA", movie["Country"]);
					Assert.Equal("English | Spanish", movie["OriginalLanguage"]);
					Assert.Equal("Arnold Schwarzenegger | Linda Hamilton | Michael Biehn | Paul Winfield", movie["Actors"]);
					Assert.StartsWith("A cyborg assassin arrives in 1984", (string)movie["Plot"]);
					Assert.Equal("http://www.imdb.com/title/tt0088247/", movie["URL"]);
					Assert.Equal("0088247", movie["InternetID"]);
					// The cover file is named from the title, an underscore, the MovieID and the
					// extension: "Terminator, The" + "_" + 1 + ".jpg".
					Assert.Equal("Terminator, The_1.jpg", movie["Cover"]);
					Assert.True(File.Exists(collection.Covers + "Terminator, The_1.jpg"));
					// After the import the tree shows the new title selected, and the main window
					// is left enabled.
					Assert.Equal("Terminator, The", Ui.Get<TreeView>(main, "MovieTree").SelectedNode.Text);
					Assert.True(main.Enabled);
				});
			}
		}

		[Fact]
		public void ImportThroughTheListRunsTheChosenResult()
		{
			using (Collection collection = new Collection("Terminator", "1984"))
			using (new ImdbStandIn())
			{
				Ui.Run(() =>
				{
					MainForm main = Ui.ShowMainForm(0);
					WhenSearchResultOpens(result =>
					{
						ListView list = Ui.Get<ListView>(result, "MovieList");
						// Each list row holds the title with its year as text, the IMDb number in
						// SubItems[1] and the title URL in SubItems[2]. Selecting row 1 and
						// pressing butt_ok imports that URL, so the Terminator 2 page is read
						// instead of a new search.
						Assert.Equal(new[] { "The Terminator (1984)", "Terminator 2: Judgment Day (1991)" }, list.Items.Cast<ListViewItem>().Select(item => item.Text));
						Assert.Equal("0103064", list.Items[1].SubItems[1].Text);
						Assert.Equal("http://www.imdb.com/title/tt0103064/", list.Items[1].SubItems[2].Text);
						list.Items[1].Selected = true;
						// The ripper handler is registered inside the list handler, before
						// butt_ok, because the ripper opens from that click.
						Ui.When("WebRipper", ripper =>
						{
							Ui.Activate(ripper);
							Ui.Get<Button>(ripper, "button2").PerformClick();
						});
						Ui.Get<Button>(result, "butt_ok").PerformClick();
					});
					GetInfoFromImdb(main);

					Assert.Equal("Terminator 2: Judgment Day", collection.Movie(1)["Title"]);
					Assert.Equal("http://www.imdb.com/title/tt0103064/", collection.Movie(1)["URL"]);
					Assert.Empty(Ui.Messages);
				});
			}
		}

		[Fact]
		public void QueriesWithoutAListOfResultsEndInTheProgramsOwnMessages()
		{
			using (Collection collection = new Collection("Star", "2000"))
			using (new ImdbStandIn())
			{
				Ui.Run(() =>
				{
					MainForm main = Ui.ShowMainForm(0);
					// No title holds "Star": IMDb lists nothing.
					WhenSearchResultOpens(result =>
					{
						// The message is already present when act runs, so the search ran as the
						// window was activated.
						Assert.Equal("No movies found.", Ui.Messages.Last());
						// Activated again, as when the message closes or the main window is clicked: the message doesn't come back.
						Ui.Activate(result);
						Assert.Single(Ui.Messages, "No movies found.");
						// One title is exactly "Alien": IMDb answers with its page instead of a list.
						Ui.Get<TextBox>(result, "SearchBox").Text = "Alien";
						Ui.Get<Button>(result, "butt_search").PerformClick();
						Assert.Equal("No search result.", Ui.Messages.Last());
						// Cancel closes the list with nothing imported, so movie 1 keeps the title
						// "Star".
						Ui.Get<Button>(result, "Butt_cancel").PerformClick();
					});
					GetInfoFromImdb(main);
					Assert.Equal("Star", collection.Movie(1)["Title"]);
				});
			}
		}

		[Fact]
		public void AnUnreachableImdbEndsASearchOrAnImportInItsErrorMessage()
		{
			using (Collection collection = new Collection("Terminator", "1984"))
			using (new ImdbStandIn())
			{
				// Binding port 0 lets the system pick a free port. Stopping the listener right
				// away leaves an address where nothing listens, so every request sent through it
				// fails to connect.
				TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
				probe.Start();
				string nothingListens = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
				probe.Stop();
				Ui.Run(() =>
				{
					MainForm main = Ui.ShowMainForm(0);
					WhenSearchResultOpens(result =>
					{
						// DefaultWebProxy is process-wide and is not reset here, so the second
						// import below also goes through the dead address.
						WebRequest.DefaultWebProxy = new WebProxy(nothingListens);
						Ui.Get<Button>(result, "butt_search").PerformClick();
						Assert.StartsWith("Error receiving webpage.", Ui.Messages.First());
						Ui.Get<Button>(result, "Butt_cancel").PerformClick();
					});
					GetInfoFromImdb(main);

					// The title search fails: the import ends there, with no further request or message.
					Ui.Messages.Clear();
					Ui.When("WebRipper", ripper => Ui.Activate(ripper));
					GetInfoFromImdb(main);
					Assert.StartsWith("Error receiving webpage.", Ui.Messages.Single());
					// Movie 1 keeps its title and the main window is usable again after the
					// failure.
					Assert.Equal("Terminator", collection.Movie(1)["Title"]);
					Assert.True(main.Enabled);
				});
			}
		}
	}
}
