using System;
using System.Windows.Forms;

namespace Sample
{
	/// <summary>
	/// A small popup that shows the text in its Tag. AppCore.ShowNotifier sleeps right after
	/// Show, so the text is painted while it is being shown.
	/// </summary>
	public class Notifier : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label message;

		public Notifier()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.message = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// message
			// 
			this.message.Dock = System.Windows.Forms.DockStyle.Fill;
			this.message.Name = "message";
			this.message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Notifier
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightYellow;
			this.ClientSize = new System.Drawing.Size(260, 70);
			this.Controls.Add(this.message);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "Notifier";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.TopMost = true;
			this.ResumeLayout(false);
		}
		#endregion

		// The window is mapped and painted here, before Show returns, since the caller sleeps next.
		protected override void SetVisibleCore(bool value)
		{
			base.SetVisibleCore(value);
			if (value)
			{
				message.Text = "" + Tag;
				for (int i = 0; i < 10; i++)
				{
					Application.DoEvents();
					System.Threading.Thread.Sleep(10);
				}
				Refresh();
			}
		}
	}
}
