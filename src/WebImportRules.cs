/*
 * Edits one set of web-import rules, held in row 0 of the shared AppVars.WebImportSites table, and
 * saves them back to the settings. When the form loads, each column of that row is copied into its
 * matching control. OK rebuilds the row from the controls, puts the table back into
 * AppVars.ApplicationSettings and writes that DataSet to settings.xml. Stored newlines appear in
 * the one-line boxes as the marker ##enter##, and the removal list is stored as one string with
 * '|' after each item. Load and save apply these conversions in opposite directions, so a change
 * to one side needs the matching change in the other. Cancel has no click handler here, so leaving
 * through it changes nothing.
 */
using System;
namespace Sample {

    public partial class WebImportRules : System.Windows.Forms.Form {

        /// <summary>
        /// InitializeComponent must run first: it creates every control and hooks up the Load event
        /// that fills them.
        /// </summary>
        public WebImportRules() {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the form's Load event, after all controls exist, so the fields are filled before
        /// the dialog is shown.
        /// </summary>
        private void WebImportRules_Load(object sender, System.EventArgs e) {
            LoadImportRules();
        }

        /// <summary>
        /// OK's only click action. Saving also disposes the form, so nothing may touch the controls
        /// after this call.
        /// </summary>
        private void butt_ok_Click(object sender, System.EventArgs e) {
            SaveImportRules();
        }

        /// <summary>
        /// Copies every column of the first rules row into the control of the same meaning,
        /// converting newlines and splitting the removal list.
        /// </summary>
        private void LoadImportRules() {
            // Only the first row is read. An empty table makes Rows[0] throw, so the table must
            // hold a row before the form opens.
            System.Data.DataRow resultRow = AppVars.WebImportSites.Rows[0];
            // Each "\n" becomes ##enter## so that multi-line text survives a single-line box. For
            // example, "a\nb" shows as "a##enter##b", and SaveImportRules turns it back.
            WebSiteName.Text = resultRow["WebSiteName"].ToString().Replace("\n", "##enter##");
            searchUrl.Text = resultRow["SearchUrl"].ToString().Replace("\n", "##enter##");
            movieUrl.Text = resultRow["MovieUrl"].ToString().Replace("\n", "##enter##");
            plotUrl.Text = resultRow["PlotUrl"].ToString().Replace("\n", "##enter##");
            coverVerification.Text = resultRow["CoverVerification"].ToString().Replace("\n", "##enter##");
            listDetection.Text = resultRow["ListDetection"].ToString().Replace("\n", "##enter##");
            // Each item is stored followed by '|', so "x|y|" splits into "x", "y" and a trailing
            // empty string.
            string[] removalItems = resultRow["RemovalList"].ToString().Split('|');
            removalList.Items.AddRange(removalItems);
            // Drops that trailing empty piece. Split always returns at least one element, so for
            // an empty stored value this removes the lone "" and leaves the list empty.
            removalList.Items.RemoveAt(removalList.Items.Count - 1);
            titleSearch.Text = resultRow["TitleSearch"].ToString().Replace("\n", "##enter##");
            titleOutlineLeft.Text = resultRow["TitleOutlineLeft"].ToString().Replace("\n", "##enter##");
            titleOutlineRight.Text = resultRow["TitleOutlineRight"].ToString().Replace("\n", "##enter##");
            movieIDSearch.Text = resultRow["MovieIDSearch"].ToString().Replace("\n", "##enter##");
            movieIDOutlineLeft.Text = resultRow["MovieIDOutlineLeft"].ToString().Replace("\n", "##enter##");
            movieIDOutlineRight.Text = resultRow["MovieIDOutlineRight"].ToString().Replace("\n", "##enter##");
            yearSearch.Text = resultRow["YearSearch"].ToString().Replace("\n", "##enter##");
            yearOutlineLeft.Text = resultRow["YearOutlineLeft"].ToString().Replace("\n", "##enter##");
            yearOutlineRight.Text = resultRow["YearOutlineRight"].ToString().Replace("\n", "##enter##");
            coverSearch.Text = resultRow["CoverSearch"].ToString().Replace("\n", "##enter##");
            coverOutlineLeft.Text = resultRow["CoverOutlineLeft"].ToString().Replace("\n", "##enter##");
            coverOutlineRight.Text = resultRow["CoverOutlineRight"].ToString().Replace("\n", "##enter##");
            runtimeSearch.Text = resultRow["RuntimeSearch"].ToString().Replace("\n", "##enter##");
            runtimeOutlineLeft.Text = resultRow["RuntimeOutlineLeft"].ToString().Replace("\n", "##enter##");
            runtimeOutlineRight.Text = resultRow["RuntimeOutlineRight"].ToString().Replace("\n", "##enter##");
            shortPlotSearch.Text = resultRow["ShortPlotSearch"].ToString().Replace("\n", "##enter##");
            shortPlotOutlineLeft.Text = resultRow["ShortPlotOutlineLeft"].ToString().Replace("\n", "##enter##");
            shortPlotOutlineRight.Text = resultRow["ShortPlotOutlineRight"].ToString().Replace("\n", "##enter##");
            plotUrlSearch.Text = resultRow["PlotUrlSearch"].ToString().Replace("\n", "##enter##");
            plotUrlOutlineLeft.Text = resultRow["PlotUrlOutlineLeft"].ToString().Replace("\n", "##enter##");
            plotUrlOutlineRight.Text = resultRow["PlotUrlOutlineRight"].ToString().Replace("\n", "##enter##");
            plotSearch.Text = resultRow["PlotSearch"].ToString().Replace("\n", "##enter##");
            plotOutlineLeft.Text = resultRow["PlotOutlineLeft"].ToString().Replace("\n", "##enter##");
            plotOutlineRight.Text = resultRow["PlotOutlineRight"].ToString().Replace("\n", "##enter##");
            commentSearch.Text = resultRow["CommentSearch"].ToString().Replace("\n", "##enter##");
            commentOutlineLeft.Text = resultRow["CommentOutlineLeft"].ToString().Replace("\n", "##enter##");
            commentOutlineRight.Text = resultRow["CommentOutlineRight"].ToString().Replace("\n", "##enter##");
            actorsSearch.Text = resultRow["ActorsSearch"].ToString().Replace("\n", "##enter##");
            actorsOutlineLeft.Text = resultRow["ActorsOutlineLeft"].ToString().Replace("\n", "##enter##");
            actorsOutlineRight.Text = resultRow["ActorsOutlineRight"].ToString().Replace("\n", "##enter##");
            directorSearch.Text = resultRow["DirectorSearch"].ToString().Replace("\n", "##enter##");
            directorOutlineLeft.Text = resultRow["DirectorOutlineLeft"].ToString().Replace("\n", "##enter##");
            directorOutlineRight.Text = resultRow["DirectorOutlineRight"].ToString().Replace("\n", "##enter##");
            ratingSearch.Text = resultRow["RatingSearch"].ToString().Replace("\n", "##enter##");
            ratingOutlineLeft.Text = resultRow["RatingOutlineLeft"].ToString().Replace("\n", "##enter##");
            ratingOutlineRight.Text = resultRow["RatingOutlineRight"].ToString().Replace("\n", "##enter##");
            genreSearch.Text = resultRow["GenreSearch"].ToString().Replace("\n", "##enter##");
            genreOutlineLeft.Text = resultRow["GenreOutlineLeft"].ToString().Replace("\n", "##enter##");
            genreOutlineRight.Text = resultRow["GenreOutlineRight"].ToString().Replace("\n", "##enter##");
            countrySearch.Text = resultRow["CountrySearch"].ToString().Replace("\n", "##enter##");
            countryOutlineLeft.Text = resultRow["CountryOutlineLeft"].ToString().Replace("\n", "##enter##");
            countryOutlineRight.Text = resultRow["CountryOutlineRight"].ToString().Replace("\n", "##enter##");
            languageSearch.Text = resultRow["LanguageSearch"].ToString().Replace("\n", "##enter##");
            languageOutlineLeft.Text = resultRow["LanguageOutlineLeft"].ToString().Replace("\n", "##enter##");
            languageOutlineRight.Text = resultRow["LanguageOutlineRight"].ToString().Replace("\n", "##enter##");
        }

        /// <summary>
        /// Rebuilds the rules table as a single row from the controls, puts it back in the settings
        /// DataSet, writes the DataSet out and then disposes the form.
        /// </summary>
        private void SaveImportRules() {
            try {
                // The table has to leave the DataSet before it is added again below, because a
                // table already in a DataSet's Tables collection can't be added a second time. The
                // empty catch covers the case where it is not in the collection.
                AppVars.ApplicationSettings.Tables.Remove("WebImportSites");
            } catch {
            }
            try {
                // Removes all old rows so the table ends with exactly the one row added below. A
                // failure is reported, but the save still goes on.
                AppVars.WebImportSites.Clear();
            } catch {
                AppCore.ShowMsg("Failed to clear table WebImportSites from ApplicationSettings.Tables");
            }
            // NewRow gives a detached row with the table's columns; it only becomes part of the
            // table at Rows.Add.
            System.Data.DataRow resultRow = AppVars.WebImportSites.NewRow();
            // Reverses the load-time encoding: each ##enter## becomes a newline again.
            resultRow["WebSiteName"] = WebSiteName.Text.Replace("##enter##", "\n");
            resultRow["SearchUrl"] = searchUrl.Text.Replace("##enter##", "\n");
            resultRow["MovieUrl"] = movieUrl.Text.Replace("##enter##", "\n");
            resultRow["PlotUrl"] = plotUrl.Text.Replace("##enter##", "\n");
            resultRow["CoverVerification"] = coverVerification.Text.Replace("##enter##", "\n");
            resultRow["ListDetection"] = listDetection.Text.Replace("##enter##", "\n");
            // Every item, the last one included, gets a trailing '|'. Items "x" and "y" give
            // "x|y|", and an empty list gives "". LoadImportRules relies on that trailing
            // separator when it drops the last split piece.
            string removalStr = "";
            for (int index = 0; index < removalList.Items.Count; index++) {
                removalStr = removalStr + removalList.Items[index] + "|";
            }
            resultRow["RemovalList"] = removalStr;
            resultRow["TitleSearch"] = titleSearch.Text.Replace("##enter##", "\n");
            resultRow["TitleOutlineLeft"] = titleOutlineLeft.Text.Replace("##enter##", "\n");
            resultRow["TitleOutlineRight"] = titleOutlineRight.Text.Replace("##enter##", "\n");
            resultRow["MovieIDSearch"] = movieIDSearch.Text.Replace("##enter##", "\n");
            resultRow["MovieIDOutlineLeft"] = movieIDOutlineLeft.Text.Replace("##enter##", "\n");
            resultRow["MovieIDOutlineRight"] = movieIDOutlineRight.Text.Replace("##enter##", "\n");
            resultRow["YearSearch"] = yearSearch.Text.Replace("##enter##", "\n");
            resultRow["YearOutlineLeft"] = yearOutlineLeft.Text.Replace("##enter##", "\n");
            resultRow["YearOutlineRight"] = yearOutlineRight.Text.Replace("##enter##", "\n");
            resultRow["CoverSearch"] = coverSearch.Text.Replace("##enter##", "\n");
            resultRow["CoverOutlineLeft"] = coverOutlineLeft.Text.Replace("##enter##", "\n");
            resultRow["CoverOutlineRight"] = coverOutlineRight.Text.Replace("##enter##", "\n");
            resultRow["RuntimeSearch"] = runtimeSearch.Text.Replace("##enter##", "\n");
            resultRow["RuntimeOutlineLeft"] = runtimeOutlineLeft.Text.Replace("##enter##", "\n");
            resultRow["RuntimeOutlineRight"] = runtimeOutlineRight.Text.Replace("##enter##", "\n");
            resultRow["ShortPlotSearch"] = shortPlotSearch.Text.Replace("##enter##", "\n");
            resultRow["ShortPlotOutlineLeft"] = shortPlotOutlineLeft.Text.Replace("##enter##", "\n");
            resultRow["ShortPlotOutlineRight"] = shortPlotOutlineRight.Text.Replace("##enter##", "\n");
            resultRow["PlotUrlSearch"] = plotUrlSearch.Text.Replace("##enter##", "\n");
            resultRow["PlotUrlOutlineLeft"] = plotUrlOutlineLeft.Text.Replace("##enter##", "\n");
            resultRow["PlotUrlOutlineRight"] = plotUrlOutlineRight.Text.Replace("##enter##", "\n");
            resultRow["PlotSearch"] = plotSearch.Text.Replace("##enter##", "\n");
            resultRow["PlotOutlineLeft"] = plotOutlineLeft.Text.Replace("##enter##", "\n");
            resultRow["PlotOutlineRight"] = plotOutlineRight.Text.Replace("##enter##", "\n");
            resultRow["CommentSearch"] = commentSearch.Text.Replace("##enter##", "\n");
            resultRow["CommentOutlineLeft"] = commentOutlineLeft.Text.Replace("##enter##", "\n");
            resultRow["CommentOutlineRight"] = commentOutlineRight.Text.Replace("##enter##", "\n");
            resultRow["ActorsSearch"] = actorsSearch.Text.Replace("##enter##", "\n");
            resultRow["ActorsOutlineLeft"] = actorsOutlineLeft.Text.Replace("##enter##", "\n");
            resultRow["ActorsOutlineRight"] = actorsOutlineRight.Text.Replace("##enter##", "\n");
            resultRow["DirectorSearch"] = directorSearch.Text.Replace("##enter##", "\n");
            resultRow["DirectorOutlineLeft"] = directorOutlineLeft.Text.Replace("##enter##", "\n");
            resultRow["DirectorOutlineRight"] = directorOutlineRight.Text.Replace("##enter##", "\n");
            resultRow["RatingSearch"] = ratingSearch.Text.Replace("##enter##", "\n");
            resultRow["RatingOutlineLeft"] = ratingOutlineLeft.Text.Replace("##enter##", "\n");
            resultRow["RatingOutlineRight"] = ratingOutlineRight.Text.Replace("##enter##", "\n");
            resultRow["GenreSearch"] = genreSearch.Text.Replace("##enter##", "\n");
            resultRow["GenreOutlineLeft"] = genreOutlineLeft.Text.Replace("##enter##", "\n");
            resultRow["GenreOutlineRight"] = genreOutlineRight.Text.Replace("##enter##", "\n");
            resultRow["CountrySearch"] = countrySearch.Text.Replace("##enter##", "\n");
            resultRow["CountryOutlineLeft"] = countryOutlineLeft.Text.Replace("##enter##", "\n");
            resultRow["CountryOutlineRight"] = countryOutlineRight.Text.Replace("##enter##", "\n");
            resultRow["LanguageSearch"] = languageSearch.Text.Replace("##enter##", "\n");
            resultRow["LanguageOutlineLeft"] = languageOutlineLeft.Text.Replace("##enter##", "\n");
            resultRow["LanguageOutlineRight"] = languageOutlineRight.Text.Replace("##enter##", "\n");
            // The table now holds exactly this one row, which is the row 0 that LoadImportRules
            // reads next time.
            AppVars.WebImportSites.Rows.Add(resultRow);
            // Reattaches the same table object that was removed at the start.
            AppVars.ApplicationSettings.Tables.Add(AppVars.WebImportSites);
            // The whole settings DataSet is written to settings.xml, not just this table.
            AppCore.WriteDatasetToXML(AppVars.ApplicationSettings, "settings.xml");
            // Disposing closes the form right after saving.
            this.Dispose();
        }

        private void button1_Click(object sender, System.EventArgs e) {
            // Adds the text exactly as typed. An empty box adds an empty entry, which round-trips
            // as an empty segment, for example "x||" loads back as "x" and "". The box is then
            // cleared for the next entry.
            removalList.Items.Add(removalAddBox.Text);
            removalAddBox.Text = "";
        }

        private void button2_Click(object sender, System.EventArgs e) {
            // Remove deletes the first item equal to the selection. With duplicate strings an
            // earlier copy may go instead, which leaves the saved string the same.
            removalList.Items.Remove(removalList.SelectedItem);
        }
    }
}
