using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace Sample.Tests
{
	/// <summary>The rules in AppCore that the import, search and database jobs rest on.</summary>
	public class AppCoreTests
	{
		const string Page = "<html><h5>Genre:</h5><a href=\"/g/Drama/\">Drama</a> | <a href=\"/g/War/\">War</a><a class=\"more\">(more)</a></div>"
			+ "<h5>Runtime:</h5>102 min</div></html>";

		[Fact]
		public void FindContentTakesTheTextBetweenTheOutlinesAfterTheSearchText()
		{
			// The search text moves the start, the rest of an opening tag is cut and the removals go.
			Assert.Equal("Drama | War", AppCore.FindContent(Page, "<h5>Genre:</h5>", "<h5>Genre:", "</div>", "(more)|"));
			// Without removals the text stays; an empty search searches the whole page.
			Assert.Equal("Drama | War(more)", AppCore.FindContent(Page, "", "<h5>Genre:", "</div>", ""));
			Assert.Equal("102 min", AppCore.FindContent(Page, "", "<h5>Runtime:</h5>", "</div>", ""));
			// A search text that isn't on the page gives nothing, even where the outlines are.
			Assert.Equal("", AppCore.FindContent(Page, "<h5>Plot:</h5>", "<h5>Genre:", "</div>", ""));
			// Outlines that aren't there give nothing.
			Assert.Equal("", AppCore.FindContent(Page, "", "<h5>Plot:", "</div>", ""));
		}

		[Fact]
		public void StripHtmlDropsTagsKeepsRowEndsAndDecodesEntities()
		{
			Assert.Equal("Tom & Jerry\r\nSpike's 'dog'", AppCore.StripHTML("<tr><td><b>Tom</b> &amp;\nJerry</td></tr>Spike&#34;s &quot;dog&quot;&nbsp;"));
		}

		[Fact]
		public void StripAltCodesRemovesOnlyTheFirstCodeFound()
		{
			Assert.Equal("Amlie Amlie&#38;", AppCore.StripAltCodes("Am&#233;lie Am&#233;lie&#38;"));
			Assert.Equal("no codes", AppCore.StripAltCodes("no codes"));
		}

		[Fact]
		public void UrlEncodeEscapesWhatASearchUrlCantHoldAndDropsAmpersands()
		{
			Assert.Equal("Tom%20%20Jerry%3F%20%28%3D%40%29", AppCore.UrlEncode("Tom & Jerry? (=@)"));
		}

		[Fact]
		public void MakeSqlSafeDoublesQuotesAndTurnsNullIntoEmpty()
		{
			Assert.Equal("Schindler''s List", AppCore.MakeSQLsafe("Schindler's List"));
			Assert.Equal("", AppCore.MakeSQLsafe(null));
		}

		[Fact]
		public void OutOfRangeMovieFieldsAndSearchSitesGiveEmptyText()
		{
			AppVars.MovieContent = new ArrayList { "1", "Alien" };
			Assert.Equal("Alien", AppCore.GrabMovieContent(1));
			Assert.Equal("", AppCore.GrabMovieContent(17));
			AppVars.SearchSites = new DataTable();
			AppVars.SearchSites.Columns.Add("Name");
			AppVars.SearchSites.Rows.Add("IMDb");
			Assert.Equal("IMDb", AppCore.GetSearchMenuItem(1));
			Assert.Equal("", AppCore.GetSearchMenuItem(2));
			Assert.Equal("", AppCore.GetSearchMenuItem(0));
		}

		[Fact]
		public void CopyFileLeavesTheTargetAsItWasWhenTheCopyCantBeMade()
		{
			string target = Path.GetTempFileName();
			File.WriteAllText(target, "cover");
			try
			{
				Ui.Run(() =>
				{
					Ui.Messages.Clear();
					AppCore.CopyFile(target + ".missing", target);
					Assert.StartsWith("Could not copy file.", Ui.Messages.Single());
					AppCore.CopyFile(target, target);
				});
				Assert.Equal("cover", File.ReadAllText(target));
			}
			finally
			{
				File.Delete(target);
			}
		}
	}
}
