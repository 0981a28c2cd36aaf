using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Mono.Data.Sqlite;

namespace Sample.Tests
{
	/// <summary>
	/// Runs every test's forms on one thread, as the program does, closes message boxes as they
	/// come (keeping their text), and acts on dialogs when they open.
	/// </summary>
	static class Ui
	{
		static readonly Control invoker;
		public static readonly List<string> Messages = new List<string>();

		// The forms' thread runs a message loop, as the program's Main does; tests hand their
		// work to it.
		static Ui()
		{
			ManualResetEventSlim started = new ManualResetEventSlim();
			Control control = null;
			Thread thread = new Thread(() =>
			{
				control = new Control();
				control.CreateControl();
				System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
				closer.Tick += (s, e) =>
				{
					foreach (Form form in Application.OpenForms)
					{
						if (form.GetType().Name == "MessageBoxForm" && form.Visible)
						{
							Messages.Add("" + form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
							form.Close();
							return;
						}
					}
				};
				closer.Start();
				started.Set();
				Application.Run();
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.IsBackground = true;
			thread.Start();
			started.Wait();
			invoker = control;
			Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
		}

		public static void Run(Action action)
		{
			Exception error = null;
			ManualResetEventSlim done = new ManualResetEventSlim();
			invoker.BeginInvoke((MethodInvoker)(() =>
			{
				try { action(); }
				catch (Exception ex) { error = ex; }
				finally
				{
					foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
					{
						if (form.Visible)
						{
							form.Dispose();
						}
					}
					done.Set();
				}
			}));
			if (!done.Wait(TimeSpan.FromSeconds(90)))
			{
				throw new TimeoutException("The forms did not finish");
			}
			if (error != null)
			{
				throw new Exception("Failed on the forms' thread", error);
			}
		}

		// Shows the main window as the program starts it, the movie at selected chosen in its tree.
		public static MainForm ShowMainForm(int selected)
		{
			MainForm main = new MainForm();
			main.Show();
			TreeView tree = Get<TreeView>(main, "MovieTree");
			tree.SelectedNode = tree.Nodes[selected];
			Messages.Clear();
			return main;
		}

		// Runs act once a visible form of that class is open, e.g. a dialog that the code shows modally.
		public static void When(string formClass, Action<Form> act)
		{
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				foreach (Form form in Application.OpenForms)
				{
					if (form.GetType().Name == formClass && form.Visible)
					{
						timer.Dispose();
						act(form);
						return;
					}
				}
			};
			timer.Start();
		}

		// Xvfb has no window manager, which is what activates a shown window; this raises the
		// form's Activated event as that activation would.
		public static void Activate(Form form)
		{
			typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { EventArgs.Empty });
		}

		public static T Get<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true)[0];
		}

		public static ToolStripMenuItem Menu(Form form, string menu, string item)
		{
			return (ToolStripMenuItem)((ToolStripMenuItem)form.MainMenuStrip.Items[menu]).DropDownItems[item];
		}
	}

	/// <summary>
	/// A database made from Movies.sql in a folder of its own, with the program's registry values
	/// pointing at it; Dispose puts the registry values back.
	/// </summary>
	class Collection : IDisposable
	{
		static readonly string[] keys = { "database", "template", "covers", "fulldvdcovers", "images" };
		readonly Dictionary<string, object> saved = new Dictionary<string, object>();
		public readonly string Folder = Path.Combine(Path.GetTempPath(), "sample-tests-" + Guid.NewGuid().ToString("N"));
		public string Database { get { return Path.Combine(Folder, "Movies.mdb"); } }
		public string Covers { get { return Folder + "/covers/"; } }

		public Collection(params string[] titlesAndYears)
		{
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\Dralelor MovieBrowser"))
			{
				foreach (string name in keys)
				{
					saved[name] = key.GetValue(name);
				}
			}
			Directory.CreateDirectory(Covers);
			Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "Movies.sql")));
			for (int i = 0; i < titlesAndYears.Length; i += 2)
			{
				Execute("INSERT INTO Movies (Title, [Year], Plot, Actors, Color, Cover) VALUES (@title, @year, @plot, 'Actor One | Actor Two', '1', '')",
					"@title", titlesAndYears[i], "@year", titlesAndYears[i + 1], "@plot", "Plot of " + titlesAndYears[i]);
			}
			AppCore.WriteRegistry("database", Database);
			AppCore.WriteRegistry("template", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "Template.html"));
			AppCore.WriteRegistry("covers", Covers);
			AppCore.WriteRegistry("fulldvdcovers", Covers);
			AppCore.WriteRegistry("images", Folder + "/");
		}

		public void Execute(string sql, params string[] namesAndValues)
		{
			using (SqliteConnection connection = new SqliteConnection("Data Source=" + Database))
			{
				connection.Open();
				using (SqliteCommand command = new SqliteCommand(sql, connection))
				{
					for (int i = 0; i < namesAndValues.Length; i += 2)
					{
						command.Parameters.AddWithValue(namesAndValues[i], namesAndValues[i + 1]);
					}
					command.ExecuteNonQuery();
				}
			}
		}

		public DataRow Movie(int movieID)
		{
			using (SqliteConnection connection = new SqliteConnection("Data Source=" + Database))
			{
				DataTable table = new DataTable();
				new SqliteDataAdapter("SELECT * FROM Movies WHERE MovieID = " + movieID, connection).Fill(table);
				return table.Rows[0];
			}
		}

		public void Dispose()
		{
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\Dralelor MovieBrowser"))
			{
				foreach (KeyValuePair<string, object> value in saved)
				{
					if (value.Value == null)
						key.DeleteValue(value.Key, false);
					else
						key.SetValue(value.Key, value.Value);
				}
			}
			Directory.Delete(Folder, true);
		}
	}

	/// <summary>
	/// The IMDb stand-in of stubs/imdb on a free port of this machine, reached through the proxy
	/// setting as the program reaches it through http_proxy.
	/// </summary>
	class ImdbStandIn : IDisposable
	{
		readonly Process server;
		readonly IWebProxy proxy = WebRequest.DefaultWebProxy;

		public ImdbStandIn()
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			string folder = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(folder, "stubs", "imdb", "imdb.py")))
			{
				folder = Path.GetDirectoryName(folder.TrimEnd('/'));
			}
			server = Process.Start(new ProcessStartInfo("python3", Path.Combine(folder, "stubs", "imdb", "imdb.py") + " " + port) { UseShellExecute = false });
			WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
			Stopwatch watch = Stopwatch.StartNew();
			while (watch.ElapsedMilliseconds < 10000)
			{
				try
				{
					new TcpClient("127.0.0.1", port).Close();
					return;
				}
				catch (SocketException)
				{
					Thread.Sleep(100);
				}
			}
		}

		public void Dispose()
		{
			WebRequest.DefaultWebProxy = proxy;
			server.Kill();
		}
	}
}
