/*
 * A single browser fills the window, and on Load it navigates to Tag cast to string, so Tag must
 * hold the address before the form is shown.
 */
using System;
using System.Windows.Forms;

namespace Sample
{
	/// <summary>
	/// Shows a search site's page for the movie. AppCore.OpenWebSearch puts the URL into Tag.
	/// </summary>
	public class Websearch : System.Windows.Forms.Form
	{
		private System.Windows.Forms.WebBrowser webBrowser1;

		public Websearch()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
			this.SuspendLayout();
			// 
			// webBrowser1
			// 
			this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser1.Name = "webBrowser1";
			// 
			// Websearch
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.webBrowser1);
			this.Name = "Websearch";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Websearch";
			this.Load += new System.EventHandler(this.Websearch_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private void Websearch_Load(object sender, EventArgs e)
		{
			webBrowser1.Navigate((string)Tag);
		}
	}
}
