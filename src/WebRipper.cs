/*
 * Fills a dialog with movie details scraped from web pages and saves them to the selected movie's
 * database row. On activation, SearchForMovie loads a search or movie page through LoadWebPage. A
 * search-results page goes to IMDBsearchResult; any other page goes to ImportData. ImportData
 * reads each field using the search and outline strings in the first row of
 * AppVars.WebImportSites. OK runs UpdateIMDBdata, which saves the cover image to disk and writes
 * one UPDATE for AppVars.selectedMovieID; MainForm then refreshes. The static fields carry state
 * between events and between instances of the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;

namespace Sample
{
    public partial class WebRipper : Form
    {
        /// <summary>
        /// Guards the Activated handler so the search runs only once per load, because Activated
        /// fires every time the form regains focus. Being static, its value is shared by every
        /// instance.
        /// </summary>
        public static bool finished = false;
        /// <summary>
        /// Copied from AppVars.webRipperMode on load: "title" searches by name, "url" loads
        /// AppVars.selectedMovieUrl directly.
        /// </summary>
        public static string searchMode = "";
        /// <summary>
        /// URL of the page being processed. Any mode other than "title" or "url" leaves it
        /// unchanged, so the value from an earlier run is loaded again.
        /// </summary>
        public static string weburl = "";

        public WebRipper()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resets the guard and takes the search mode before the first Activated event, so the mode
        /// is already set when the first search starts.
        /// </summary>
        private void WebRipper_Load(object sender, EventArgs e)
        {
            finished = false;
            searchMode = AppVars.webRipperMode;
        }

        private void WebRipper_Activated(object sender, EventArgs e)
        {
            // The flag is set after SearchForMovie returns. The error path and the search-results
            // path also set it, so a dialog that hides this form does not start a second search.
            if (finished == false)
            {
                SearchForMovie(AppVars.selectedMovie);
                finished = true;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.SearchForMovie(AppVars.selectedMovie);
        }

        /// <summary>
        /// Builds the URL for the current mode, loads the page, and decides between the
        /// search-results dialog and a direct import. The DoEvents calls let the status label and
        /// wait cursor repaint, because the whole download runs on the UI thread.
        /// </summary>
        private void SearchForMovie(string movieName)
        {
            Status.Text = "Getting page...";
            Application.DoEvents();

            if (searchMode == "title")
            {
                // The movie name is percent-escaped, so spaces and symbols survive as one query
                // value.
                weburl = @"http://www.imdb.com/find?q=" + Uri.EscapeDataString(movieName) + @";s=all";
            }

            if (searchMode == "url")
            {
                weburl = AppVars.selectedMovieUrl;
            }

            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();
            string webText = this.LoadWebPage(weburl);
            Application.DoEvents();
            // A null result means LoadWebPage has already hidden the form and shown the error, so
            // nothing more is done here.
            if (webText == null)
            {
                return;
            }

            // A page carrying this exact title text is a results list rather than a movie page. It
            // is stored in AppVars.webPage for IMDBsearchResult, and this form stays hidden while
            // that dialog runs modally and after it closes.
            if (webText.IndexOf("<title>IMDb  Search</title>") > 0)
            {
                finished = true;
                AppVars.webPage = webText;
                IMDBsearchResult searchResult = new IMDBsearchResult();
                base.Hide();
                searchResult.ShowDialog();
                searchResult.Dispose();
            }
            else
            {
                this.ImportData(webText);
            }
        }

        /// <summary>
        /// Every field is found the same way: its Search, OutlineLeft and OutlineRight strings,
        /// plus the shared RemovalList, are passed to AppCore.FindContent. The movie ID is read
        /// first, because the movie and plot page URLs are built from it. The plot comes from a
        /// second download; all other fields come from the page passed in.
        /// </summary>
        private void ImportData(string webPage)
        {
            Cursor.Current = Cursors.WaitCursor;
            Status.Text = "Reading page...";
            Application.DoEvents();
            // Only the first row of the site table is used, so only one site definition ever
            // drives the import.
            DataRow dr = AppVars.WebImportSites.Rows[0];
            string strBuffer_TitleSearch = dr["TitleSearch"].ToString();
            string strBuffer_TitleOutlineLeft = dr["TitleOutlineLeft"].ToString();
            string strBuffer_TitleOutlineRight = dr["TitleOutlineRight"].ToString();
            string strBuffer_YearSearch = dr["YearSearch"].ToString();
            string strBuffer_YearOutlineLeft = dr["YearOutlineLeft"].ToString();
            string strBuffer_YearOutlineRight = dr["YearOutlineRight"].ToString();
            string strBuffer_CoverSearch = dr["CoverSearch"].ToString();
            string strBuffer_CoverOutlineLeft = dr["CoverOutlineLeft"].ToString();
            string strBuffer_CoverOutlineRight = dr["CoverOutlineRight"].ToString();
            string strBuffer_RuntimeSearch = dr["RuntimeSearch"].ToString();
            string strBuffer_RuntimeOutlineLeft = dr["RuntimeOutlineLeft"].ToString();
            string strBuffer_RuntimeOutlineRight = dr["RuntimeOutlineRight"].ToString();
            string strBuffer_ShortPlotSearch = dr["ShortPlotSearch"].ToString();
            string strBuffer_ShortPlotOutlineLeft = dr["ShortPlotOutlineLeft"].ToString();
            string strBuffer_ShortPlotOutlineRight = dr["ShortPlotOutlineRight"].ToString();
            string strBuffer_PlotSearch = dr["PlotSearch"].ToString();
            string strBuffer_PlotOutlineLeft = dr["PlotOutlineLeft"].ToString();
            string strBuffer_PlotOutlineRight = dr["PlotOutlineRight"].ToString();
            string strBuffer_CommentSearch = dr["CommentSearch"].ToString();
            string strBuffer_CommentOutlineLeft = dr["CommentOutlineLeft"].ToString();
            string strBuffer_CommentOutlineRight = dr["CommentOutlineRight"].ToString();
            string strBuffer_ActorsSearch = dr["ActorsSearch"].ToString();
            string strBuffer_ActorsOutlineLeft = dr["ActorsOutlineLeft"].ToString();
            string strBuffer_ActorsOutlineRight = dr["ActorsOutlineRight"].ToString();
            string strBuffer_DirectorSearch = dr["DirectorSearch"].ToString();
            string strBuffer_DirectorOutlineLeft = dr["DirectorOutlineLeft"].ToString();
            string strBuffer_DirectorOutlineRight = dr["DirectorOutlineRight"].ToString();
            string strBuffer_RatingSearch = dr["RatingSearch"].ToString();
            string strBuffer_RatingOutlineLeft = dr["RatingOutlineLeft"].ToString();
            string strBuffer_RatingOutlineRight = dr["RatingOutlineRight"].ToString();
            string strBuffer_GenreSearch = dr["GenreSearch"].ToString();
            string strBuffer_GenreOutlineLeft = dr["GenreOutlineLeft"].ToString();
            string strBuffer_GenreOutlineRight = dr["GenreOutlineRight"].ToString();
            string strBuffer_CountrySearch = dr["CountrySearch"].ToString();
            string strBuffer_CountryOutlineLeft = dr["CountryOutlineLeft"].ToString();
            string strBuffer_CountryOutlineRight = dr["CountryOutlineRight"].ToString();
            string strBuffer_LanguageSearch = dr["LanguageSearch"].ToString();
            string strBuffer_LanguageOutlineLeft = dr["LanguageOutlineLeft"].ToString();
            string strBuffer_LanguageOutlineRight = dr["languageOutlineRight"].ToString();
            string strBuffer_MovieIDSearch = dr["MovieIDSearch"].ToString();
            string strBuffer_MovieIDOutlineLeft = dr["MovieIDOutlineLeft"].ToString();
            string strBuffer_MovieIDOutlineRight = dr["MovieIDOutlineRight"].ToString();
            string strBuffer_RemovalList = dr["RemovalList"].ToString();
            string strBuffer_CoverVerification = dr["CoverVerification"].ToString();

            //Find MovieID
            string movieID = AppCore.FindContent(webPage, strBuffer_MovieIDSearch, strBuffer_MovieIDOutlineLeft, strBuffer_MovieIDOutlineRight, strBuffer_RemovalList);
            // Removes every "tt" in the ID, not only a leading one: "tt0133093" becomes "0133093".
            // The cleaned ID replaces ##MOVIEID## in the MovieUrl and PlotUrl templates.
            movieID = movieID.Replace("tt", "");

            //build the MovieUrl
            string MovieUrl = dr["MovieUrl"].ToString().Replace("##MOVIEID##", movieID);

            //build the PlotUrl
            string PlotUrl = dr["PlotUrl"].ToString().Replace("##MOVIEID##", movieID);

            //get the correct URL

            if (searchMode == "title")
            {
                // In title mode, an empty ID means the page had no movie details, so the import
                // stops before any field is filled.
                if (movieID == "")
                {
                    AppCore.ShowMsg("Server response did not contain moviedetails.");
                    return;
                }
                else
                {
                    // Only the URL shown to the user changes here. The fields below are still read
                    // from the page that was already loaded.
                    weburl = MovieUrl;
                }
            }


            //show url that was used
            Web_url.Text = weburl;

            //Show currently processed site
            Status.Text = "Processing url: " + PlotUrl;

            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();

            //Getting Plot
            string webPage_Plot = LoadWebPage(PlotUrl);
            // If the plot page fails, the form is already hidden and no field is filled, including
            // the title.
            if (webPage_Plot == null)
            {
                return;
            }

            string coverUrl = "";

            //Fill Details from PlotPage
            Web_plot.Text = AppCore.FindContent(webPage_Plot, strBuffer_PlotSearch, strBuffer_PlotOutlineLeft, strBuffer_PlotOutlineRight, strBuffer_RemovalList);

            //Show currently processed site
            Status.Text = "Processing url: " + weburl;
            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();

            //Fill General Data
            Web_title.Text = AppCore.FindContent(webPage, strBuffer_TitleSearch, strBuffer_TitleOutlineLeft, strBuffer_TitleOutlineRight, strBuffer_RemovalList);
            Web_title.Text = AppCore.StripAltCodes(Web_title.Text);
            // Moves a leading article to the end: "The Matrix" becomes "Matrix, The". The three
            // checks run in order, each on the result of the one before.
            if (Web_title.Text.StartsWith("The "))
            {
                Web_title.Text = Web_title.Text.Remove(0, 4);
                Web_title.Text = Web_title.Text + ", The";
            }

            if (Web_title.Text.StartsWith("A "))
            {
                Web_title.Text = Web_title.Text.Remove(0, 2);
                Web_title.Text = Web_title.Text + ", A";
            }

            if (Web_title.Text.StartsWith("An "))
            {
                Web_title.Text = Web_title.Text.Remove(0, 3);
                Web_title.Text = Web_title.Text + ", An";
            }

            Web_year.Text = AppCore.FindContent(webPage, strBuffer_YearSearch, strBuffer_YearOutlineLeft, strBuffer_YearOutlineRight, strBuffer_RemovalList);
            coverUrl = AppCore.FindContent(webPage, strBuffer_CoverSearch, strBuffer_CoverOutlineLeft, strBuffer_CoverOutlineRight, strBuffer_RemovalList);
            // A cover URL is accepted only if it contains the configured verification text.
            // Setting ImageLocation makes the PictureBox fetch the image, and UpdateIMDBdata later
            // saves that image to disk.
            if (coverUrl.Contains(strBuffer_CoverVerification))
            {
                Web_cover.Text = coverUrl;
                CoverImage.ImageLocation = Web_cover.Text;
            }

            Web_length.Text = AppCore.FindContent(webPage, strBuffer_RuntimeSearch, strBuffer_RuntimeOutlineLeft, strBuffer_RuntimeOutlineRight, strBuffer_RemovalList);
            Web_comment.Text = AppCore.FindContent(webPage, strBuffer_CommentSearch, strBuffer_CommentOutlineLeft, strBuffer_CommentOutlineRight, strBuffer_RemovalList);
            Web_actors.Text = AppCore.FindContent(webPage, strBuffer_ActorsSearch, strBuffer_ActorsOutlineLeft, strBuffer_ActorsOutlineRight, strBuffer_RemovalList);
            Web_director.Text = AppCore.FindContent(webPage, strBuffer_DirectorSearch, strBuffer_DirectorOutlineLeft, strBuffer_DirectorOutlineRight, strBuffer_RemovalList);
            Web_genre.Text = AppCore.FindContent(webPage, strBuffer_GenreSearch, strBuffer_GenreOutlineLeft, strBuffer_GenreOutlineRight, strBuffer_RemovalList);
            Web_rating.Text = AppCore.FindContent(webPage, strBuffer_RatingSearch, strBuffer_RatingOutlineLeft, strBuffer_RatingOutlineRight, strBuffer_RemovalList);
            Web_country.Text = AppCore.FindContent(webPage, strBuffer_CountrySearch, strBuffer_CountryOutlineLeft, strBuffer_CountryOutlineRight, strBuffer_RemovalList);
            Web_language.Text = AppCore.FindContent(webPage, strBuffer_LanguageSearch, strBuffer_LanguageOutlineLeft, strBuffer_LanguageOutlineRight, strBuffer_RemovalList);
            IMDB_ID.Text = movieID;

            // The short plot from the main page is used only when the plot page gave no text.
            if(Web_plot.Text == "")
            {
                Web_plot.Text = AppCore.FindContent(webPage, strBuffer_ShortPlotSearch, strBuffer_ShortPlotOutlineLeft, strBuffer_ShortPlotOutlineRight, strBuffer_RemovalList);
            }

            Status.Text = "Ready.";
            Cursor.Current = Cursors.Default;
        }

        // Returns null when the page could not be loaded: the form is then hidden and its work ends.
        private string LoadWebPage(string url)
        {
            string webText = "";
            StreamReader sr = null;

            try
            {
                // Any failure while creating, requesting or reading the response is caught below.
                // The reader is closed inside the using block that disposes the response.
                WebRequest wr = WebRequest.Create(url);
                Application.DoEvents();
                using (WebResponse response = wr.GetResponse())
                {
                    Status.Text = "Reading page...";
                    Application.DoEvents();
                    sr = new StreamReader(response.GetResponseStream());
                    webText = sr.ReadToEnd();
                    sr.Close();
                }
            }
            catch (Exception ex)
            {
                // Setting finished to true stops the Activated handler from retrying, so a failed
                // page gives only one message, not a new attempt each time the form is activated.
                webText = null;
                finished = true;
                base.Hide();
                AppCore.ShowMsg("Error receiving webpage.\n\nDetails:\n" + ex.Message);
            }

            Cursor.Current = Cursors.Default;
            return webText;
        }

        /// <summary>
        /// The button's DialogResult of Cancel closes the form. Resetting the flag lets the next
        /// load of a form search again.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            finished = false;
        }

        /// <summary>
        /// Saves first and hides second. UpdateIMDBdata sets AppVars.selectedMovie to the new
        /// title, which MainForm then uses to rename the selected node and refresh the movie view
        /// and grid.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.UpdateIMDBdata();
            Thread.Sleep(500);
            this.Hide();
            MainForm.Instance.SetSelectedNodeText(AppVars.selectedMovie);
            MainForm.Instance.ShowMovie();
            MainForm.Instance.UpdateGridSelection();
        }

        private void UpdateIMDBdata()
        {
            ///////////////////////////////////////////////////////////////
            // Save Info from IMDB
            ///////////////////////////////////////////////////////////////
            Cursor.Current = Cursors.WaitCursor;
            string coverFilePath = "";
            string coverFileName = "";

            // The file name is the title plus the movie ID, with path and wildcard characters
            // removed. For example, title "Matrix, The" with ID 42 gives "Matrix, The_42", which
            // is then appended to AppVars.coversPath.
            coverFileName = Web_title.Text + "_" + AppVars.selectedMovieID.ToString();
            coverFileName = coverFileName.Replace("/", "");
            coverFileName = coverFileName.Replace("\\", "");
            coverFileName = coverFileName.Replace(":", "");
            coverFileName = Regex.Replace(coverFileName, "[*?\"<>|]", "");

            coverFilePath = AppVars.coversPath + coverFileName;

            // Each extension test is separate, so a URL that contains more than one of these
            // extensions gets each matching suffix in turn.
            if (Web_cover.Text.Contains(".jpg"))
            {
                coverFilePath += ".jpg";
            }

            if (Web_cover.Text.Contains(".gif"))
            {
                coverFilePath += ".gif";
            }

            if (Web_cover.Text.Contains(".png"))
            {
                coverFilePath += ".png";
            }

            string strQuery;
            // Each SET clause ends with ", ". Actors must stay the last clause, because it is the
            // only one with no trailing comma before WHERE.
            strQuery = "UPDATE " + AppVars.currentDatabaseTable + " SET ";
            strQuery = strQuery + "Title='" + AppCore.MakeSQLsafe(Web_title.Text) + "', ";
            // OriginalTitle gets the same text as Title. The scraped title is the only title
            // source, and its leading article has already been moved.
            strQuery = strQuery + "OriginalTitle='" + AppCore.MakeSQLsafe(Web_title.Text) + "', ";
            strQuery = strQuery + "[Year]='" + AppCore.MakeSQLsafe(Web_year.Text) + "', ";
            strQuery = strQuery + "URL='" + AppCore.MakeSQLsafe(Web_url.Text) + "', ";
            // Any "tt" is removed again here, since the ID box can be edited before saving.
            strQuery = strQuery + "InternetID='" + AppCore.MakeSQLsafe(IMDB_ID.Text.Replace("tt", "")) + "', ";
            strQuery = strQuery + "Rating='" + AppCore.MakeSQLsafe(Web_rating.Text) + "', ";
            strQuery = strQuery + "Plot='" + AppCore.MakeSQLsafe(Web_plot.Text) + "', ";
            strQuery = strQuery + "Length='" + AppCore.MakeSQLsafe(Web_length.Text) + "', ";
            strQuery = strQuery + "Genre='" + AppCore.MakeSQLsafe(Web_genre.Text) + "', ";
            strQuery = strQuery + "Director='" + AppCore.MakeSQLsafe(Web_director.Text) + "', ";
            strQuery = strQuery + "OriginalLanguage='" + AppCore.MakeSQLsafe(Web_language.Text) + "', ";
            strQuery = strQuery + "Country='" + AppCore.MakeSQLsafe(Web_country.Text) + "', ";

            // With a cover URL, the Cover column is set only if the image file can be written.
            // With no cover URL, the column is cleared.
            if (Web_cover.Text != "")
            {
                string strQueryWithoutCover = strQuery;
                // This name is escaped by MakeSQLsafe before the path characters are stripped, so
                // it matches coverFileName apart from any escaping.
                string coverFileNameSql = AppCore.MakeSQLsafe(Web_title.Text + "_" + AppVars.selectedMovieID.ToString());
                coverFileNameSql = coverFileNameSql.Replace("/", "");
                coverFileNameSql = coverFileNameSql.Replace("\\", "");
                coverFileNameSql = coverFileNameSql.Replace(":", "");
                coverFileNameSql = Regex.Replace(coverFileNameSql, "[*?\"<>|]", "");

                if (Web_cover.Text.Contains(".jpg"))
                {
                    strQuery = strQuery + "Cover='" + coverFileNameSql + ".jpg', ";
                }

                if (Web_cover.Text.Contains(".gif"))
                {
                    strQuery = strQuery + "Cover='" + coverFileNameSql + ".gif', ";
                }

                if (Web_cover.Text.Contains(".png"))
                {
                    strQuery = strQuery + "Cover='" + coverFileNameSql + ".png', ";
                }

                // The row names the cover only once it is written; else it keeps its cover. No
                // image is there while the cover is still loading or failed to load.
                try
                {
                    this.CoverImage.Image.Save(coverFilePath);
                }
                catch (Exception ex)
                {
                    strQuery = strQueryWithoutCover;
                    // A null image means the picture never loaded. The save fails without a
                    // message, and the row keeps its current cover.
                    if (this.CoverImage.Image != null)
                    {
                        AppCore.ShowMsg("Could not save the cover image " + Web_cover.Text + "\n\nDetails:\n" + ex.Message);
                    }
                }
            }
            else
            {
                strQuery = strQuery + "Cover='', ";
            }

            strQuery = strQuery + "Comments='" + AppCore.MakeSQLsafe(Web_comment.Text) + "', ";
            // The actor lines from the multiline box are joined with " | ", so each row stores the
            // actor list on one line.
            strQuery = strQuery + "Actors='" + AppCore.MakeSQLsafe(Web_actors.Text.Replace("\r\n", " | ")) + "'";
            strQuery = strQuery + " WHERE MovieID=" + AppVars.selectedMovieID.ToString() + " ;";
            AppCore.ExecuteDatabaseQuery(AppVars.databasePath, strQuery);
            // The new title becomes the selected movie, so that button2_Click can rename the tree
            // node to match.
            AppVars.selectedMovie = Web_title.Text;

            // Clearing the flag lets the next Activated event run a new search.
            finished = false;
            Cursor.Current = Cursors.Default;
        }
    }
}
