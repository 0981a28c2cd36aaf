/*
 * A borderless white window, centered and kept off the taskbar, whose only content is one bold
 * two-line label filling it.
 */
using System;
using System.Windows.Forms;

namespace Sample
{
	/// <summary>
	/// The splash screen shown while the main window loads its settings and movies.
	/// </summary>
	public class Startup : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;

		public Startup()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
			this.label1.Name = "label1";
			this.label1.Text = "Movie collection\nLoading...";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Startup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(360, 160);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Startup";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Startup";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
