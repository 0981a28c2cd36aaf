using System;
using System.Windows.Forms;

namespace Sample
{
	/// <summary>
	/// Shows the IMDb page of a search result before it is chosen: a Websearch window with a
	/// Close button. IMDBsearchResult puts the URL into Tag and shows this as a dialog.
	/// </summary>
	public class Preview : Websearch
	{
		private System.Windows.Forms.Button butt_close;

		public Preview()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.butt_close = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// butt_close
			// 
			this.butt_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butt_close.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.butt_close.Name = "butt_close";
			this.butt_close.Size = new System.Drawing.Size(75, 23);
			this.butt_close.Text = "Close";
			this.butt_close.UseVisualStyleBackColor = true;
			// 
			// Preview
			// 
			this.CancelButton = this.butt_close;
			this.Controls.Add(this.butt_close);
			this.Name = "Preview";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Preview";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
