using System.Threading;
using System.Text.RegularExpressions;
using System.IO;
using System.Text;
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Sample
{
	
	public class AppCore
	{
		// Read the location and folder name of the databse.
		public static void LoadSettings()
		{
			AppVars.databasePath   = ReadRegistry("database");
			AppVars.templatePath   = ReadRegistry("template" );
			AppVars.coversPath     = ReadRegistry("covers"   );
			AppVars.fulldvdcoversPath = ReadRegistry("fulldvdcovers"  );
			AppVars.imagesPath     = ReadRegistry("images"   );
			
			// Convert backslash chars (counts as escape char) to double backslash chars for use in the Webbrowser control
			AppVars.imagesPath = AppVars.imagesPath.Replace("\\", "\\\\");

			// Default Values
			if( AppVars.databasePath == "" )
			{
				AppVars.databasePath = Application.StartupPath + @"\Database\Movies.mdb";
				AppVars.templatePath = Application.StartupPath + @"\Template\Template.html";
				AppVars.coversPath   = Application.StartupPath + @"\Covers\";
				AppVars.fulldvdcoversPath = Application.StartupPath + @"\DVDcovers\";
				AppVars.imagesPath   = Application.StartupPath + @"\Template\";
				WriteRegistry("database", AppVars.databasePath);
				WriteRegistry("template" ,  AppVars.templatePath );
				WriteRegistry("covers"   ,   AppVars.coversPath );
				WriteRegistry("fulldvdcovers"   ,   AppVars.fulldvdcoversPath );
				// The registry is written before the doubling below, so the stored path never
				// holds doubled backslashes.
				WriteRegistry("images"   ,   AppVars.imagesPath );

				// Convert backslash chars (counts as escape char) to double backslash chars for use in the Webbrowser control
				AppVars.imagesPath = AppVars.imagesPath.Replace("\\", "\\\\");

			}
 

			try
			{
				// The relative file name resolves against the current working directory, not the
				// program directory. A missing table leaves SearchSites or WebImportSites null.
				AppVars.ApplicationSettings = AppCore.GetDataSetFromXML( "settings.xml" );
				AppVars.SearchSites		  = AppVars.ApplicationSettings.Tables["SearchSites"];
				AppVars.WebImportSites		  = AppVars.ApplicationSettings.Tables["WebImportSites"];
			}
			catch(Exception ex)
			{
				AppCore.ShowErrorMessage( ex, ex.Message );
			
			}
		
		}
	
		// Converts special characters into escape sequences for use in a URL.
		public static string UrlEncode(string text) 
		{
			text = text.Replace("?","%3F");
			text = text.Replace(" ","%20");
			text = text.Replace("=","%3D");
			text = text.Replace("(","%28");
			text = text.Replace(")","%29");
			// An ampersand is dropped, not encoded, so a title like "Tom & Jerry" becomes "Tom
			// Jerry" before spaces are escaped.
			text = text.Replace("&","");
			text = text.Replace("@","%40");
			return text;
		}

		// Open an XML file in a dataset
		public static DataSet GetDataSetFromXML(string fileName)
		{
			DataSet applicationDataSet = new DataSet();
			try
			{
				applicationDataSet.ReadXml( fileName );
			}
			catch(Exception ex)
			{
				AppCore.ShowErrorMessage( ex, ex.Message );
			}
			return applicationDataSet;
		}
		
		// write a dataset to an XML file
		public static void WriteDatasetToXML(DataSet data, string fileName)
		{
			data.WriteXml( fileName );
		}
		
		// Let the user select the image for the cover grid
		public static string SelectCoverImage()
		{
			string filename = "";
			OpenFileDialog myOpenFileDialog = new OpenFileDialog();
			myOpenFileDialog.Filter = "jpg files (*.jpg)|*.jpg|gif files (*.gif)|*.gif|All files (*.*)|*.*";
			myOpenFileDialog.FilterIndex=1 ;
			myOpenFileDialog.CheckPathExists = true;
			myOpenFileDialog.CheckFileExists = true;
			myOpenFileDialog.DereferenceLinks  = true;
			myOpenFileDialog.Multiselect  = false;
			myOpenFileDialog.ShowReadOnly = true;
			myOpenFileDialog.ReadOnlyChecked = true;
			myOpenFileDialog.Title = "Select cover image";
			myOpenFileDialog.ValidateNames = true;
			myOpenFileDialog.RestoreDirectory = true;
			if( myOpenFileDialog.ShowDialog() == DialogResult.OK )
			{
				filename = myOpenFileDialog.FileName;
			}
			return filename;
		}

		// Show the text for a search site menu item
		public static string GetSearchMenuItem(int itemNumber)
		{
			string menuItemText = "";
			try 
			{
				// itemNumber is 1-based here. An out-of-range number gives an empty menu text
				// instead of an exception.
				DataRow dr = AppVars.SearchSites.Rows[itemNumber - 1];
				menuItemText = dr["Name"].ToString();
			}
			catch
			{
			}
			return menuItemText;
		}

		// Open the website with information from the search site table.
		public static void OpenWebSearch(int siteNr)
		{
			string openUrl = "";
			string	movietoFind = AppVars.selectedMovie;

			// siteNr is 0-based, unlike GetSearchMenuItem. An out-of-range value throws, since
			// nothing catches it here.
			DataRow dr = AppVars.SearchSites.Rows[siteNr];

			openUrl = (string)dr["Url"];


			string replaceSpacesBy = (string)dr["ReplaceSpacesBy"];
			// Spaces are replaced before UrlEncode, so the site's own separator wins over %20.
			// Only when ReplaceSpacesBy is a space does UrlEncode turn it into %20.
			movietoFind = movietoFind.Replace(" ", replaceSpacesBy);
			movietoFind = UrlEncode( movietoFind );
					
			openUrl = openUrl.Replace("##TITLE##", movietoFind);

			Websearch ws = new Websearch();
			ws.Text = "Search for: " + AppVars.selectedMovie + " (" + AppVars.selectedMovieYear + ")";
			ws.Tag = openUrl;
			ws.Show();
		}

		// Return a string value from the AppVars.MovieContent array based on the fieldNumber
		public static string GrabMovieContent(int fieldNumber)
		{
			string grabbedValue = "";
			try
			{
				// An index past the end, or an empty list from a failed lookup, yields "" rather
				// than an exception.
				grabbedValue = (string)AppVars.MovieContent[ fieldNumber ];
			}
			catch 
			{
			}
			return grabbedValue;
		}



		// enforces a wait on this thread for <miliseconds>
		public static void Wait( int miliseconds )
		{
			Thread.Sleep( miliseconds );
		}

		public static string MakeSQLsafe( string text )
		{
			string sql = "";
			// Null and empty input both return "".
			if( text != null && text != "" )
			{
				sql = text.Replace( "'" ,"''" );
			}
			return sql;
		}
		
		public static void ExecuteDatabaseQuery( string databasePath, string query )
		{
			string provider = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + databasePath;
			try
			{
				using( OleDbConnection objConnection = new OleDbConnection(provider) )
				{
					objConnection.Open();

					using( OleDbCommand ocmd = new OleDbCommand(query, objConnection) )
					{
						ocmd.ExecuteNonQuery();
					}
				}
			}
			catch( Exception ex )
			{
				AppCore.ShowErrorMessage( ex, ex.Message );
			}
		}
		
		public static System.Data.DataTable ReadDataFromDatabase( string databasePath, string table, string query)
		{
			string provider = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + databasePath;
			DataTable tableData = new DataTable( "Table" );
			// An empty path skips the query and returns an empty table named "Table".
			if( databasePath != "" )
			{
				try
				{
					OleDbDataAdapter da = new OleDbDataAdapter(query, provider);
					DataSet ds = new DataSet();
					da.Fill(ds, "content");
					tableData = ds.Tables[0];
				}
				catch
				{
					ShowMsg( "Database could not be opened.\nPlease select your database in the Tools-Settings menu." );
				}
			}
			return tableData;
		}

		// Reads all content of a textfile and returns a string.
		public static string ReadFile( string FileName )
		{
			string content = "";
			try 
			{
				using( StreamReader streamReader = new StreamReader( FileName ) )
				{
					content = streamReader.ReadToEnd();
				}
			}
			catch( Exception ex )
			{
				MessageBox.Show("The file could not be read:\n"+ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error  );
			}
			return content;
		}
		
		
		public static bool CheckRegistration()
		{
			bool regComplete = false;
			// get registration name and key into variables
			string regName = ReadRegistry("RegName");
			string regKey = ReadRegistry("RegKey");
			
			const int C1 = 400;
			const int C2 = 500;
			const int C3 = 600;
			const int C4 = 700;
			
			int lenName = 0;
			int ascI1 = 0;
			int ascIu = 0;
			int iMid = 0;
			int iMid2 = 0;
			int valName = 0;
			int name1 = 0;
			int name2 = 0;
			int name3 = 0;
			int name4 = 0;
			
			string num1 = "";
			string num2 = "";
			string num3 = "";
			string num4 = "";
			
			// This value stays in place when the name is missing, empty or too short to read
			// characters from.
			string hexString = "#$EMPTY$#";

			try { 
				// check name length
				lenName = regName.Length;

				// get ASCII values for first, last, middle and quarter char
				ascI1 = AppCore.Asc((regName.Substring(0, 1)));
				ascIu = AppCore.Asc((regName.Substring(regName.Length - 1, 1)));
				iMid  = AppCore.Asc((regName.Substring(regName.Length/2, 1)));
				iMid2 = AppCore.Asc((regName.Substring(regName.Length/4, 1)));

				// from the char vals, C1-C4 and length of name
				// generate some new numbers - simple arithmatic
				name1 = 0;
				valName = AppCore.Asc((regName.Substring(lenName)));
				name1 = (ascI1 * ascIu) + (iMid + iMid2) - valName * C1 * 100;
				name1 = name1 * 20;
				num1 = name1.ToString("X");
				
				name2 = 0;
				name2 = (ascIu * iMid2) + (ascI1 + ascIu) - valName * C2 * 100;
				name2 = name2 * 20;
				num2 = name2.ToString("X");
				
				name3 = 0;
				name3 = (ascI1 * iMid) + (ascIu + iMid2) - valName * C3 * 100;
				name3 = name3 * 20;
				num3 = name3.ToString("X");
				
				name4 = 0;
				name4 = (ascIu * iMid2) + (iMid + ascI1) - valName * C4 * 100;
				name4 = name4 * 20;
				num4 = name4.ToString("X");
				
				hexString = num1 + "-" + num2 + "-" + num3 + "-" + num4;	// build hex in format xxxx-xxxx-xxxx-xxxx
			}
			
			catch (Exception)
			{
				hexString = "#$EMPTY$#";
			}

			// compare keys
			if( regKey == hexString )
				regComplete = true;

			// if no reg, show message
			if( ! regComplete )
				AppCore.ShowRegistrationMessage();

			return regComplete;
		}
		
		// convert a char to an integer
		public static int Asc(string S)
		{
			int i = 0; 
			try 
			{
				// Encoding.ASCII turns non-ASCII characters into '?', so every such character
				// gives 63. An empty string gives 0 through the catch.
				i = Encoding.ASCII.GetBytes (S) [0]; 
			}
			catch 
			{
			}
			return i; 
		}

		// show message telling user to get registered
		public static void ShowRegistrationMessage()
		{
			AppCore.ShowMsg("This version is unregistered and will only handle a maximum of 50 movies. \nPlease register. The registered version has no limitations." );
		}

		// Read in a specified registry value
		public static string ReadRegistry(string strRegKey)
		{
			string strRegVal = "";

			// Reading needs no write access, which a user without administrator rights lacks.
			using( RegistryKey rkSW = Registry.LocalMachine.OpenSubKey("Software") )
			using( RegistryKey rkApp = rkSW.OpenSubKey("Dralelor MovieBrowser") )
			{
				try
				{
					// A missing value makes GetValue return null. ToString then throws, and "" is
					// returned.
					strRegVal = rkApp.GetValue(strRegKey).ToString();
				}
				catch
				{
					// value does not exist
				}
			}
			
			return strRegVal;
		}

		// Write a value to the configured registry location
		public static void WriteRegistry(string KeyName, string Value)
		{
			try {
			using( RegistryKey myKey = Registry.LocalMachine.OpenSubKey( "Software" , true) )
			using( RegistryKey rkApp = myKey.CreateSubKey("Dralelor MovieBrowser") )
			{
				rkApp.SetValue (KeyName, Value);
			}
			}
			catch (Exception ex)
			{
				AppCore.ShowErrorMessage( ex, "Writing registry: " + KeyName );

			}
			
		}

		// show error messages to the user
		public static void ShowErrorMessage( Object oError, string strDetails )
		{
			string strMsgText = oError.ToString();
			System.Windows.Forms.MessageBox.Show(strMsgText + " DETAILS: " + strDetails, "ERROR!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		// show information messages to the user
		public static void ShowMsg( string strMessage )
		{
			System.Windows.Forms.MessageBox.Show(strMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}	

		// show a popup notifier
		public static void ShowNotifier( string message, int miliseconds)
		{
			Notifier notifier = new Notifier();
			notifier.Tag = message;
			notifier.Show();
			// Sleep blocks the calling thread for the whole display time before the notifier is
			// disposed.
			Wait( miliseconds );
			notifier.Dispose();
		}

		// show a yes no dialog
		public static string ShowYesNoDialog( string strMessage )
		{
			string selectedButton = "";
			// Anything but Yes, including closing the box, counts as "No".
			DialogResult result = System.Windows.Forms.MessageBox.Show( strMessage, "Warning", MessageBoxButtons.YesNo	  );
			if ( result == DialogResult.Yes ) 
			{
				selectedButton = "Yes";
			}
			else 
			{
				selectedButton = "No";
			}
			return selectedButton;
		}
		
		// Copy a file
		public static void CopyFile( string strFromPath, string strToPath )
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				// The copy overwrites the target, which stays as it was when the copy fails. A file
				// copied onto itself is left alone: under Mono that copy empties it.
				if( Path.GetFullPath( strFromPath ) != Path.GetFullPath( strToPath ) )
				{
					File.Copy( strFromPath, strToPath, true );
				}
			}
			catch
			{
				Cursor.Current = Cursors.Default;
				MessageBox.Show("Could not copy file.\n From: " + strFromPath + "\n To: " + strToPath, "File copy Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation  );
			}
			Cursor.Current = Cursors.Default;
		}
		
		// Read movie content from the database and put it into the content array.
		public static ArrayList GetMovieContent(int movieID)
		{
			AppVars.browserLoadingFromWeb = false;
			ArrayList movieContent = new ArrayList();
			DataTable movieTable = new DataTable();
			string movieQuery = "SELECT * FROM " + AppVars.currentDatabaseTable + " WHERE MovieID = " + movieID.ToString();
			movieTable = ReadDataFromDatabase(AppVars.databasePath, "Movies", movieQuery);
			try
			{
				DataRow drMovie = movieTable.Rows[0];
				// The list positions 0 to 17 map fixed column ordinals of the movie table, for
				// example position 6 is column 10 and position 17 is column 120. GrabMovieContent
				// reads these positions, so the table's column order must not change. When no row
				// matches, the list stays empty.
				movieContent.Add(drMovie.ItemArray[0]);  // 0  
				movieContent.Add(drMovie.ItemArray[1]);  // 1
				movieContent.Add(drMovie.ItemArray[2]);  // 2
				movieContent.Add(drMovie.ItemArray[3]);  // 3
				movieContent.Add(drMovie.ItemArray[4]);  // 4
				movieContent.Add(drMovie.ItemArray[5]);  // 5
				movieContent.Add(drMovie.ItemArray[10]);  // 6
				movieContent.Add(drMovie.ItemArray[24]);  // 7
				movieContent.Add(drMovie.ItemArray[34]);  // 8
				movieContent.Add(drMovie.ItemArray[53]);  // 9
				movieContent.Add(drMovie.ItemArray[65]);  // 10
				movieContent.Add(drMovie.ItemArray[40]);  // 11
				movieContent.Add(drMovie.ItemArray[39]);  // 12
				movieContent.Add(drMovie.ItemArray[43]);  // 13
				movieContent.Add(drMovie.ItemArray[12]);  // 14
				movieContent.Add(drMovie.ItemArray[13]);  // 15
				movieContent.Add(drMovie.ItemArray[67]);  // 16
				movieContent.Add(drMovie.ItemArray[120]);  // 17
			
			}
			catch
			{
				// nothing found
			}
			return movieContent;
		}
		
		/// <summary>
		/// Pulls one value out of a web page. find moves the search start to its first occurrence,
		/// and an empty find searches the whole page. If find is given but not present, "" is
		/// returned. start and end are used as regex patterns, but their lengths are cut off
		/// literally, so they should contain no regex metacharacters.
		/// </summary>
		public static string FindContent(string webPage, string find, string start, string end, string removals)
		{
			string moviePage = "";
			int moviePos = 0;
			bool found = false;

			if( find != "" )
			{
				moviePos=webPage.IndexOf(find);
				if( moviePos > -1 )
				{
					webPage = webPage.Remove( 0, moviePos );
					found = true;
				}
			}

			if( found || find == "" )
			{
				// The lazy match takes the shortest text between the first start and the next end.
				Regex outlineRegex = new Regex(start + @"((.|\n)*?)" + end, RegexOptions.IgnoreCase);
				Match outlineMatch = outlineRegex.Match(webPage);
				moviePage = outlineMatch.Value;
				if( moviePage != "")
				{
					moviePage = moviePage.Remove(0, start.Length );
					moviePage = moviePage.Remove(moviePage.Length-end.Length );
					moviePos = 0;
					// Drops the rest of an opening tag left after start. For example, with start
					// "<td" and end "</td>", "<td class=x>Drama</td>" becomes "Drama".
					moviePos = moviePage.IndexOf( ">" );
					if( moviePos > -1 )
					{
						moviePage = moviePage.Remove( 0, moviePos + 1 );
					}
					moviePage = moviePage.Trim();
					moviePage = StripHTML( moviePage );
					// removals is a '|' separated list. Each entry is removed everywhere in the
					// result.
					string[] words = removals.Split('|');
					foreach (string word in words)
					{
						try
						{
							moviePage = moviePage.Replace( word, "");
						}
						catch
						{
							// no worries..
						}
					}
				}
			}

			Cursor.Current = Cursors.Default;
			Application.DoEvents();
			return moviePage;
		}
		
		public static string StripHTML(string text)
		{
			string cleantext = text;
			try
			{
				// Newlines become spaces first, so only table row ends produce line breaks in the
				// cleaned text.
				cleantext = cleantext.Replace("\n", " ");
				cleantext = cleantext.Replace("</td></tr>", "\r\n" );
				// A line break tag becomes a space before the tags go, so the words beside it stay apart.
				cleantext = cleantext.Replace("<br>", " " );
				// Tags are removed before entities are decoded, so decoded text is never mistaken
				// for a tag.
				cleantext = System.Text.RegularExpressions.Regex.Replace(cleantext, @"<(.|\n)*?>", string.Empty); //remove html tags
				cleantext = cleantext.Replace("&#34;", @"'" );
				cleantext = cleantext.Replace("&amp;", @"&" );
				cleantext = cleantext.Replace("&quot;", @"'" );
				cleantext = cleantext.Replace("&nbsp;", " " );
				cleantext = cleantext.Trim();
			}
			catch
			{
			}
			return cleantext;
		}
		
		public static string StripAltCodes(string text)
		{
			string cleantext = text;
			string altCode = "";

			// Only the first &#...; sequence found is taken, then every occurrence of that same
			// sequence is removed. Other codes stay.
			Regex altCodeRegex = new Regex(@"&#((.|\n)*?);", RegexOptions.IgnoreCase);  //altCodeRegex starts with &# and ends with ;
			Match altCodeMatch = altCodeRegex.Match(text);
			altCode = altCodeMatch.Value;
			if( altCode != "")
			{
				cleantext = cleantext.Replace(altCode, "");
			}
			return cleantext;
		}
	}
}
