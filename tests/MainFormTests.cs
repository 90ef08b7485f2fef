using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SyriLio.Tests
{
	/// <summary>
	/// Each test starts the main window as Program.Main does, works its panels through their
	/// controls and reads what the stand-in reader printed and kept.
	/// </summary>
	public class MainFormTests : IDisposable
	{
		Main_Form main;
		BcrConfig_Form bcr;
		Camera_Form camera;
		CodeReader reader;
		StringWriter output = new StringWriter();
		TextWriter console_out = Console.Out;
		System.Windows.Forms.Timer dialog_timer = new System.Windows.Forms.Timer();
		Action<Form> on_dialog;
		int dialogs;

		public MainFormTests()
		{
			// Each test starts without a saved NG choice.
			RegistryKey key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\SyriLio");
			key.SetValue("Enable", 0);
			key.DeleteValue("Path", false);
			key.Close();

			Console.SetOut(output);

			// Every modal dialog (message, input or About box) is handed to on_dialog, then closed.
			dialog_timer.Interval = 100;
			dialog_timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
				{
					if (!f.Modal || !f.Visible)
						continue;
					dialogs++;
					if (on_dialog != null)
						on_dialog(f);
					if (f.Visible)
						f.Close();
				}
			};
			dialog_timer.Start();
		}

		public void Dispose()
		{
			dialog_timer.Stop();
			if (main != null)
				main.Dispose();
			Console.SetOut(console_out);
		}

		void Start()
		{
			main = new Main_Form();
			bcr = Get<BcrConfig_Form>(main, "bcr_form");
			camera = Get<Camera_Form>(main, "camera_form");
			reader = Get<CodeReader>(main, "reader");
			main.Show();
			Pump(100);
		}

		static T Get<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		T Bcr<T>(string name) { return Get<T>(bcr, name); }
		T Cam<T>(string name) { return Get<T>(camera, name); }

		static void Pump(int ms)
		{
			DateTime end = DateTime.Now.AddMilliseconds(ms);
			do
			{
				Application.DoEvents();
				Thread.Sleep(10);
			} while (DateTime.Now < end);
		}

		/// <summary>The lines the reader printed for a group since the last call.</summary>
		string[] Sent(string group)
		{
			string[] lines = output.ToString().Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
			output.GetStringBuilder().Clear();
			return lines.Where(l => l.StartsWith(group + ":")).ToArray();
		}

		/// <summary>Decodes a code on another thread, as the reader's input thread does.</summary>
		void Scan(string code)
		{
			Thread t = new Thread(() => reader.Decode(code));
			t.Start();
			t.Join();
			Pump(50);
		}

		[Fact]
		public void Start_shows_both_panels_loaded_from_the_reader()
		{
			Start();

			Assert.Equal("Ident Studio V2", main.Text);
			Assert.Same(main, bcr.Parent);
			Assert.Same(main, camera.Parent);
			Assert.Equal(4, Bcr<TabControl>("Setting_Tab").TabPages.Count);
			Assert.Equal(reader.scan_mode - 1, Bcr<ComboBox>("ScanMode_comboBox").SelectedIndex);
			Assert.Equal(reader.illum_level, Cam<ComboBox>("illum_level_comboBox").SelectedIndex);
			Assert.Equal("Exposure : Auto", Cam<Label>("exp_value_label").Text);
			Assert.Empty(Sent(""));
		}

		[Fact]
		public void About_shows_the_entry_assembly_version()
		{
			Start();
			string version = null;
			on_dialog = f => version = Get<Label>(f, "version_label").Text;

			Get<Button>(main, "about_button").PerformClick();

			string raw_version = Assembly.GetEntryAssembly().GetName().Version.ToString();
			Assert.Equal("Version: V" + raw_version.Remove(5) + "\r\nCopyright ©2025", version);
		}
	}
}
