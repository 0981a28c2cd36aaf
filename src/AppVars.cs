/*
 * Static fields hold state that the app's forms share: file paths, the movie now selected, the
 * last fetched web page, settings and movie tables, and a splash screen. The search-result form
 * reads selectedMovie and webPage, then writes selectedMovieUrl and webRipperMode before it opens
 * the ripper.
 */
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Media;

namespace Sample
{
    class AppVars
    {
        public static string databasePath;
        public static string templatePath;
        public static string coversPath;
        public static string fulldvdcoversPath;
        public static string imagesPath;
        public static int selectedMovieID = 0;
        public static string selectedMovie;
        public static string selectedMovieYear;
        public static string selectedMovieUrl;
        public static string webPage;
        public static string webRipperMode;
        public static string lastMouseClick;         
        public static string currentDatabaseTable;
        public static bool isRegistered = false;
        public static bool browserLoadingFromWeb = false;

        /// <summary>
        /// This is built during static initialization, so it is created the first time any AppVars
        /// member is used.
        /// </summary>
        public static Startup Splashscreen = new Startup();       
        public static DataSet ApplicationSettings;
        public static DataTable MoviesTable = new DataTable();
        public static ArrayList MovieContent = new ArrayList();
        public static DataTable SearchSites;
        public static DataTable WebImportSites;

        public static Notifier WebPageIsLoading;

    }
}
