// Stand-in for the WebBrowser control's engine, which Mono doesn't have: a read-only text box that shows a page's text without its tags.
// Only the members that the program's forms call are here: DocumentText and Navigate.
using System.Net;
using System.Text.RegularExpressions;

namespace System.Windows.Forms
{
	public class WebBrowser : TextBox
	{
		string documentText = "";

		public WebBrowser()
		{
			Multiline = true;
			ReadOnly = true;
			ScrollBars = ScrollBars.Vertical;
			BackColor = System.Drawing.SystemColors.Window;
		}

		// Keeps the HTML and shows its text.
		public string DocumentText
		{
			get { return documentText; }
			set
			{
				documentText = value;
				Text = PageText(value);
			}
		}

		// Loads the page with WebClient and shows it; the URL and the error where it can't be loaded.
		public void Navigate(string url)
		{
			try
			{
				using (WebClient client = new WebClient())
				{
					DocumentText = client.DownloadString(url);
				}
			}
			catch (Exception ex)
			{
				documentText = "";
				Text = url + "\r\n\r\n" + ex.Message;
			}
		}

		// A text box selects all its text when it gets the focus; a page doesn't.
		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			Select(0, 0);
		}

		static string PageText(string html)
		{
			string text = Regex.Replace(html, @"<(head|script|style)\b.*?</\1\s*>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
			text = Regex.Replace(text, @"\s+", " ");
			text = Regex.Replace(text, @"<(br|/p|/tr|/h\d|/div|/li|/table)\b[^>]*>", "\r\n", RegexOptions.IgnoreCase);
			text = Regex.Replace(text, @"<[^>]*>", " ");
			text = Regex.Replace(WebUtility.HtmlDecode(text), @"[ \t]*\r\n[ \t]*", "\r\n");
			return Regex.Replace(text, @"(\r\n){3,}", "\r\n\r\n").Trim();
		}
	}
}
