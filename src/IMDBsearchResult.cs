/*
 * A dialog lists movie matches parsed from the HTML of an IMDb search page and lets the user pick
 * one. Load copies AppVars.selectedMovie into the search box, and the first activation parses
 * AppVars.webPage into rows of title, number and title URL. Search downloads a new find page,
 * stores it in AppVars.webPage and refills the list. OK or a double-click stores the chosen URL
 * and the "url" mode in AppVars, hides this form and opens WebRipper modally.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;
using System.Net;
using System.Media;

namespace Sample
{
    public partial class IMDBsearchResult : Form
    {
        public static string searchString;
        public static bool started;

        public IMDBsearchResult()
        {
            InitializeComponent();
        }

        private void IMDBsearchResult_Load(object sender, EventArgs e)
        {
            // started is static, so it is reset here; otherwise a new instance would inherit true
            // and skip its first fill.
            started = false;
            searchString = AppVars.selectedMovie;
            SearchBox.Text = searchString;
        }

        /// <summary>
        /// The list is built on the form's first activation only; on return from Preview, or from
        /// a message box, it stays as it is. The Search button refills it.
        /// </summary>
        private void IMDBsearchResult_Activated(object sender, EventArgs e)
        {
            if (started == false)
            {
                started = true;
                Cursor.Current = Cursors.WaitCursor;
                FillList();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Each pass cuts the next result entry from a shrinking copy of the page until FindContent
        /// returns "". For example, `&lt;a href="/title/tt0123/"&gt;Name&lt;/a&gt;&lt;/li&gt;`
        /// yields the entry `title/tt0123/"&gt;Name&lt;/a&gt;`.
        /// </summary>
        void FillList()
        {
            Cursor.Current = Cursors.WaitCursor;
            MovieList.Items.Clear();
            string Movie = "";
            string MovieNum = "";
            string MovieUrl = "";
            string movieEntry = "";
            string webPage = AppVars.webPage;
            int posCut = 0;
            int count = 0;
            do
            {
                movieEntry = FindContent(webPage, "<a href=\"/title", "/", "</li>");
                if (movieEntry != "")
                {
                    count++;
                    Movie = StripHTML(movieEntry);
                    // FindContent starts the entry inside the anchor tag, so the text up to the
                    // first '>' is dropped to leave the title.
                    posCut = Movie.IndexOf(">");
                    if (posCut > -1)
                    {
                        Movie = Movie.Remove(0, posCut+1);
                    }
                   
                    // On `title/tt0123/...` this gives "0123". The string keeps its leading zero
                    // because the parsed int is only a digit check.
                    MovieNum = FindContent(movieEntry, "", "tt", "/");
                    try
                    {
                        System.Convert.ToInt32(MovieNum);
                    }
                    catch
                    {
                        // A non-numeric id skips the row, but count was already raised, so "No
                        // movies found" appears only when no entry matched at all.
                        MovieNum = "";
                    }

                    if (MovieNum != "")
                    {
                        MovieUrl = "http://www.imdb.com/title/tt" + MovieNum + "/";
                        ListViewItem displayMovie = new ListViewItem();
                        displayMovie.Text = AppCore.StripAltCodes(Movie);
                        MovieList.Items.Add(displayMovie);
                        // The subitem order (title, number, URL) is relied on by GetMovie and
                        // Preview, which read index 2.
                        displayMovie.SubItems.Add(MovieNum);
                        displayMovie.SubItems.Add(MovieUrl);
                    }
                    // This removes the page through the end of this entry, so the next pass finds
                    // the following result.
                    posCut = webPage.IndexOf(movieEntry);
                    if (posCut > -1)
                    {
                        webPage = webPage.Remove(0, posCut + movieEntry.Length);
                    }

                }
            }
            while (movieEntry != "");
            Cursor.Current = Cursors.Default;
            if (count == 0) 
            {
                AppCore.ShowMsg("No movies found.");
            }            
        }

        private void Butt_cancel_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Returns the text strictly between the first match of start and end, searched lazily from
        /// the first occurrence of find. When find is "" the search begins at the start of the
        /// page. It returns "" when find is given but absent, or when there is no match. start and
        /// end are regex patterns, so their lengths are assumed to equal the matched text's length
        /// when they are cut off.
        /// </summary>
        string FindContent(string webPage, string find, string start, string end)
        {
            Cursor.Current = Cursors.WaitCursor;
            string Movie = "";
           
            int posCut = 0;
            if (find != "")
            {
                posCut = webPage.IndexOf(find);
                if (posCut > -1)
                {
                    webPage = webPage.Remove(0, posCut);
                }
                else
                {
                    // An empty page makes the match empty, so "" comes back and FillList's loop
                    // ends.
                    webPage = "";
                }
            }
            Regex regex = new Regex(start + "((.|\n)*?)" + end, RegexOptions.IgnoreCase);
            Match match = regex.Match(webPage);

            Movie = match.Value;
            Movie = Movie.Trim();
            if (Movie != "")
            {
                // With start "tt" and end "/", the match "tt0123/" loses 2 leading characters and
                // 1 trailing one, giving "0123".
                Movie = Movie.Remove(0, start.Length);
                Movie = Movie.Remove(Movie.Length - end.Length);
            }
            Cursor.Current = Cursors.Default;
            return Movie;
        }

        public string StripHTML(string text)
        {
            return AppCore.StripHTML(text);
        }

        private void MovieList_DoubleClick(object sender, EventArgs e)
        {
            GetMovie();
        }

        private void MovieList_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void butt_ok_Click(object sender, EventArgs e)
        {
            GetMovie();
        }

        private void GetMovie()
        {
            if (MovieList.SelectedItems.Count == 0)
            {
                // With nothing selected, OK and double-click do nothing.
                return;
            }
            AppVars.selectedMovieUrl = MovieList.SelectedItems[0].SubItems[2].Text;
            AppVars.webRipperMode = "url";
            WebRipper webRipper = new WebRipper();
            this.Hide();
            webRipper.ShowDialog();
            webRipper.Dispose();
        }

        private void butt_search_Click(object sender, EventArgs e)
        {
            SearchForMovie(SearchBox.Text);
        }

        void SearchForMovie(string movieName)
        {
            // EscapeDataString percent-encodes the name, so "Blade Runner" is sent as
            // "Blade%20Runner".
            string url = "http://www.imdb.com/find?q=" + Uri.EscapeDataString(movieName) + ";s=all";
            string searchPage = LoadWebPage(url);
            // The list and AppVars.webPage are replaced only when the returned page has the
            // search-page title. A failed download returns "", so that path also reaches the
            // message.
            if (searchPage.IndexOf("<title>IMDb  Search</title>") > 0)
            {
                AppVars.webPage = searchPage;
                FillList();
            }
            else
            {
                AppCore.ShowMsg("No search result.");
            }
        }

        /// <summary>
        /// Any failure in the request or the read shows a message and returns "". The response is
        /// disposed by the using block.
        /// </summary>
        string LoadWebPage(string url)
        {
            Cursor.Current = Cursors.WaitCursor;
            string webPage = "";
            StreamReader reader = null;
            try
            {
                WebRequest webReq = WebRequest.Create(url);
                using (WebResponse webRes = webReq.GetResponse())
                {
                    reader = new StreamReader(webRes.GetResponseStream());
                    webPage = reader.ReadToEnd();
                    reader.Close();
                }
            }
            catch (Exception ex)
            {
                AppCore.ShowMsg("Error receiving webpage.\n\nDetails:\n" + ex.Message);
            }
            Cursor.Current = Cursors.Default;
            return webPage;
        }

        private void butt_preview_Click(object sender, EventArgs e)
        {
            try
            {
                // With no row selected, SelectedItems[0] throws, and the empty catch ends the
                // click with no dialog.
                string url = MovieList.SelectedItems[0].SubItems[2].Text;
                Preview winPreview = new Preview();
                winPreview.Tag = url;
                winPreview.ShowDialog();
                winPreview.Dispose();
            }
            catch { }
        }

    }
}
