/*
 * Drives the real main window on the test thread and checks what each panel sends to the reader.
 * Start builds the form, pulls its private panels and reader out by reflection and pumps messages;
 * tests then change controls and read the reader's console lines through Sent. A UI timer finds
 * each modal dialog, counts it, hands it to on_dialog and closes it, so buttons that open boxes
 * return. Scan runs Decode on a worker thread so reader events take the cross-thread path.
 */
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
		/// <summary>
		/// A Windows Forms timer ticks on the UI thread, including inside the nested loop a modal
		/// dialog runs, so it reaches a dialog while the code that opened it still waits.
		/// </summary>
		System.Windows.Forms.Timer dialog_timer = new System.Windows.Forms.Timer();
		Action<Form> on_dialog;
		/// <summary>
		/// Counts every visible modal form the timer handled; tests compare it with the number of
		/// messages or boxes they expect.
		/// </summary>
		int dialogs;

		public MainFormTests()
		{
			// Each test starts without a saved NG choice.
			RegistryKey key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\SyriLio");
			// Enable 0 turns NG saving off; DeleteValue with false does not throw when Path is
			// absent.
			key.SetValue("Enable", 0);
			key.DeleteValue("Path", false);
			key.Close();

			// The reader writes each group it sends as a line starting with the group name and a
			// colon; capturing the console lets Sent read them.
			Console.SetOut(output);

			// Every modal dialog (message, input or About box) is handed to on_dialog, then closed.
			dialog_timer.Interval = 100;
			dialog_timer.Tick += delegate
			{
				// Copied to an array first, because closing a form changes OpenForms while it is
				// enumerated.
				foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
				{
					if (!f.Modal || !f.Visible)
						continue;
					dialogs++;
					if (on_dialog != null)
						on_dialog(f);
					// on_dialog may already have closed it by accepting, so only a still visible
					// form is closed here.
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
			// Showing raises Load, which starts the reader; Pump then lets the load and pending
			// layout messages run.
			main.Show();
			Pump(100);
		}

		static T Get<T>(object owner, string name)
		{
			// NonPublic lets private designer fields and the reader field be read; a wrong name
			// makes GetField return null and the GetValue call throw.
			return (T)owner.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		T Bcr<T>(string name) { return Get<T>(bcr, name); }
		T Cam<T>(string name) { return Get<T>(camera, name); }

		/// <summary>Opens the settings tab that holds the button, then clicks it.</summary>
		void Click(string button)
		{
			Button b = Bcr<Button>(button);
			// PerformClick does nothing for a button that cannot be selected, which includes one
			// on a tab that is not shown, so its page is selected first.
			Bcr<TabControl>("Setting_Tab").SelectedTab = (TabPage)b.Parent;
			b.PerformClick();
		}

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
			// Clearing the buffer makes the next call see only lines printed after this one.
			output.GetStringBuilder().Clear();
			return lines.Where(l => l.StartsWith(group + ":")).ToArray();
		}

		/// <summary>Types the compare data into the box that "Input data" opens.</summary>
		void InputCompareData(string data)
		{
			on_dialog = f =>
			{
				f.Controls.OfType<TextBox>().Single().Text = data;
				f.AcceptButton.PerformClick();
			};
			Click("cmp_data_button");
			// Click returns only after the box closed, so on_dialog is reset once used and later
			// dialogs are just closed.
			on_dialog = null;
		}

		/// <summary>Decodes a code on another thread, as the reader's input thread does.</summary>
		void Scan(string code)
		{
			// Decode on another thread makes Main_Form post its handling with BeginInvoke; Join
			// waits for Decode and Pump then lets the posted work run here.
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
			// The combo index is expected to be scan_mode minus one.
			Assert.Equal(reader.scan_mode - 1, Bcr<ComboBox>("ScanMode_comboBox").SelectedIndex);
			Assert.Equal(reader.illum_level, Cam<ComboBox>("illum_level_comboBox").SelectedIndex);
			Assert.Equal("Exposure : Auto", Cam<Label>("exp_value_label").Text);
			Assert.Equal("", output.ToString());
		}

		[Fact]
		public void About_shows_the_entry_assembly_version()
		{
			Start();
			string version = null;
			on_dialog = f => version = Get<Label>(f, "version_label").Text;

			Get<Button>(main, "about_button").PerformClick();

			Version v = Assembly.GetEntryAssembly().GetName().Version;
			// Only major, minor and build of the entry assembly are expected in the label.
			Assert.Equal("Version: V" + v.Major + "." + v.Minor + "." + v.Build + "\r\nCopyright ©2025", version);
		}

		[Fact]
		public void Code_types_map_items_to_their_bits()
		{
			Start();
			CheckedListBox list = Bcr<CheckedListBox>("Barcode_checkedList");

			Click("disable_all_button");
			Assert.Equal(0, reader.enabled_bcr);

			Click("enable_all_button");
			Assert.Equal(0x3F8FFFFF, reader.enabled_bcr);

			Click("disable_all_button");
			list.SetItemChecked(3, true);       // QR
			list.SetItemChecked(7, true);       // UPC A
			list.SelectedIndex = 7;
			// Item indexes are not bit positions: items 3 and 7 are expected to give bits 26 and
			// 0, printed as 0x04000001.
			Assert.Equal((1 << 26) | 1, reader.enabled_bcr);
			Assert.Contains("enabled_bcr=0x04000001", Sent("scan").Last());
		}

		[Fact]
		public void Scan_settings_are_sent()
		{
			Start();

			Bcr<ComboBox>("ScanMode_comboBox").SelectedIndex = 2;
			Bcr<NumericUpDown>("MDT_numeric").Value = 1500;
			Bcr<ComboBox>("RedundancyCheck_comboBox").SelectedIndex = 1;
			Bcr<ComboBox>("SamecodeTime_comboBox").SelectedIndex = 3;
			Bcr<ComboBox>("EndingChar_comboBox").SelectedIndex = 3;

			// Traced: index 2 gives scan_mode 3, 1500 gives max_decode_time 15, index 1 gives
			// redundancy_check 2 and index 3 gives samecode_time 150.
			Assert.Contains("scan_mode=3 max_decode_time=15 redundancy_check=2 samecode_time=150 ending_char=3 ", Sent("scan").Last());
		}

		[Fact]
		public void Multi_code_reading_is_sent_only_when_it_changes()
		{
			Start();

			Bcr<ComboBox>("MCR_mode_comboBox").SelectedIndex = 2;
			Assert.Equal(new[] { "mcr: mcr_mode=2 mc_interval_char=0x2C" }, Sent("mcr"));

			Bcr<ComboBox>("ScanMode_comboBox").SelectedIndex = 3;
			// A scan mode change resends the scan group only.
			Assert.Empty(Sent("mcr"));

			Bcr<ComboBox>("MCR_itc_comboBox").SelectedIndex = 3;
			// Each list index maps to its own value: index 3 gives 0x21, index 1 gives 0x0D, and
			// the starting value is 0x2C.
			Assert.Equal(new[] { "mcr: mcr_mode=2 mc_interval_char=0x21" }, Sent("mcr"));

			Bcr<ComboBox>("MCR_itc_comboBox").SelectedIndex = 1;
			Assert.Equal(new[] { "mcr: mcr_mode=2 mc_interval_char=0x0D" }, Sent("mcr"));
		}

		[Fact]
		public void Reading_region_sends_only_accepted_bounds()
		{
			Start();
			NumericUpDown xs = Bcr<NumericUpDown>("ROI_xs_numeric");
			NumericUpDown xe = Bcr<NumericUpDown>("ROI_xe_numeric");

			xe.Value = 60;
			Assert.Equal(60, reader.ROI_xe);
			Assert.Equal(0, dialogs);

			// A start above the end is warned about and put back to 0.
			xs.Value = 70;
			Assert.Equal(1, dialogs);
			Assert.Equal(0, xs.Value);
			Assert.DoesNotContain(Sent("scan"), l => l.Contains("ROI_xs=70"));

			// Too narrow after the start was raised: the end is pushed to 100.
			xs.Value = 50;
			Assert.Equal(2, dialogs);
			Assert.Equal(100, xe.Value);
			string[] sent = Sent("scan");
			Assert.Contains("ROI_xs=50 ROI_xe=100 ", sent.Last());
			// Only the corrected pair may reach the reader, never the rejected 50 and 60.
			Assert.DoesNotContain(sent, l => l.Contains("ROI_xs=50 ROI_xe=60 "));
		}

		[Fact]
		public void Coordinates_and_buffering_are_sent()
		{
			Start();

			Bcr<ComboBox>("TxCoord_comboBox").SelectedIndex = 1;
			Bcr<ComboBox>("data_buffering_comboBox").SelectedIndex = 1;

			Assert.Equal("tx_coord: enable_tx_coord=1 enable_data_buffering=1", Sent("tx_coord").Last());
		}

		[Fact]
		public void Trigger_and_beep_are_sent_with_the_scan_settings()
		{
			Start();

			Bcr<ComboBox>("TrgPulse_comboBox").SelectedIndex = 1;
			Bcr<ComboBox>("GdBeepFreq_comboBox").SelectedIndex = 0;
			Bcr<ComboBox>("GdBeep_comboBox").SelectedIndex = 0;

			// Beep frequency is sent as index plus one while the beep flag is sent as the index,
			// and both go with the scan group, not io.
			Assert.Contains("trg_pulse=1 good_read_beep=0 good_read_beep_freq=1 ", Sent("scan").Last());
			Assert.Empty(Sent("io"));
		}

		[Fact]
		public void Software_trigger_and_no_read_message_carry_their_terminator()
		{
			Start();
			ComboBox terminator = Bcr<ComboBox>("no_read_comboBox");
			TextBox no_read = Bcr<TextBox>("no_read_textBox");

			// The reader's "NoRead\r\n" is split into text and terminator on load.
			Assert.Equal("NoRead", no_read.Text);
			// Traced terminators: index 0 adds nothing, 1 adds CR LF, 2 adds CR and 3 adds a tab.
			Assert.Equal(1, terminator.SelectedIndex);

			Bcr<TextBox>("sw_scan_textBox").Text = "GO";
			no_read.Text = "NG";
			Assert.Equal("io: scan_cmd_str=\"GO\" no_read_str=\"NG\\r\\n\"", Sent("io").Last());
			terminator.SelectedIndex = 2;
			Assert.Equal("NG\r", reader.no_read_str);
			terminator.SelectedIndex = 0;
			Assert.Equal("NG", reader.no_read_str);
			terminator.SelectedIndex = 3;
			Assert.Equal("NG\t", reader.no_read_str);

			bcr.Hide();
			bcr.Show();
			// After the panel is shown again, the reader's value is split back into text NG and
			// index 3.
			Assert.Equal("NG", no_read.Text);
			Assert.Equal(3, terminator.SelectedIndex);

			// A reader without beep frequency hides its selector; the texts are still sent.
			bcr.good_read_beep_freq = 0;
			bcr.Hide();
			bcr.Show();
			Bcr<TextBox>("sw_scan_textBox").Text = "RUN";
			Assert.Equal("RUN", reader.scan_cmd_str);
		}

		[Fact]
		public void Redundancy_check_three_times_is_shown_and_sent_again()
		{
			Start();
			ComboBox redundancy = Bcr<ComboBox>("RedundancyCheck_comboBox");

			redundancy.SelectedIndex = 2;
			Assert.Equal(3, reader.redundancy_check);
			bcr.Hide();
			bcr.Show();
			// Value 3 is shown again after the panel is reopened, and is still sent when another
			// scan setting changes.
			Assert.Equal("  3 Times", redundancy.SelectedItem);

			Bcr<ComboBox>("ScanMode_comboBox").SelectedIndex = 2;
			Assert.Contains("redundancy_check=3 ", Sent("scan").Last());
		}

		[Fact]
		public void Compare_data_is_taken_from_a_code_scanned_while_the_box_is_open()
		{
			Start();
			// The code is scanned while the box is open; the timer then closes it without
			// accepting, yet the scanned code becomes the compare data.
			on_dialog = f => Scan("4711");

			Click("cmp_data_button");

			Assert.Equal(1, dialogs);
			Assert.Equal("4711", reader.cmp_data);
			// cmp_size 4 is the length of 4711; cmp_enable 0 and cmp_alarm 1 are the starting
			// values.
			Assert.Equal("cmp: cmp_enable=0 cmp_alarm=1 cmp_size=4 cmp_data=\"4711\"", Sent("cmp").Last());
		}

		[Fact]
		public void Typed_compare_data_wins_over_a_scanned_code()
		{
			Start();
			on_dialog = f =>
			{
				Scan("4711");
				f.Controls.OfType<TextBox>().Single().Text = "TYPED";
				// Typed after the scan and accepted, so the typed text is expected to replace the
				// scanned one.
				f.AcceptButton.PerformClick();
			};

			Click("cmp_data_button");

			Assert.Equal("TYPED", reader.cmp_data);
			Assert.Equal("TYPED", Bcr<TextBox>("cmp_data_textBox").Text);
		}

		[Fact]
		public void Comparison_is_refused_without_data_or_image_folder()
		{
			Start();
			CheckBox enable = Bcr<CheckBox>("enable_cmp_checkBox");

			// Empty compare data: a message, the box unchecks itself and the reader gets 0.
			enable.Checked = true;
			Assert.Equal(1, dialogs);
			Assert.False(enable.Checked);
			Assert.Equal(new[] { "cmp: cmp_enable=0 cmp_alarm=1 cmp_size=0 cmp_data=\"\"" }, Sent("cmp"));

			InputCompareData("4711");
			Sent("cmp");

			// NG images saved but no folder chosen: a message and nothing is sent.
			Bcr<CheckBox>("save_NG_checkBox").Checked = true;
			enable.Checked = true;
			// Three dialogs: the first refusal, the compare-data box and this second refusal;
			// unlike the first case the box stays checked.
			Assert.Equal(3, dialogs);
			Assert.True(enable.Checked);
			Assert.Empty(Sent("cmp"));
		}

		[Fact]
		public void Comparison_on_with_its_alarm_is_sent()
		{
			Start();
			InputCompareData("4711");

			Bcr<ComboBox>("cmp_alarm_comboBox").SelectedIndex = 1;
			Bcr<CheckBox>("enable_cmp_checkBox").Checked = true;

			// Alarm list index 1 is sent as cmp_alarm 2.
			Assert.Equal("cmp: cmp_enable=1 cmp_alarm=2 cmp_size=4 cmp_data=\"4711\"", Sent("cmp").Last());
		}

		[Fact]
		public void NG_reads_save_their_image_into_the_chosen_folder()
		{
			string folder = Path.Combine(Path.GetTempPath(), "syrilio-ng-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			RegistryKey key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\SyriLio");
			// Written before Start so the panel finds this folder when it is built.
			key.SetValue("Path", folder);
			key.Close();
			Start();
			InputCompareData("4711");
			Bcr<CheckBox>("save_NG_checkBox").Checked = true;
			Bcr<CheckBox>("enable_cmp_checkBox").Checked = true;

			Scan("4711");
			// A code equal to the compare data is expected to save nothing.
			Assert.Empty(Directory.GetFiles(folder));

			Scan("0815");
			// A different code is expected to raise the reader's ng event, and Main_Form writes
			// one NG_ PNG into the folder.
			Assert.Single(Directory.GetFiles(folder, "NG_*.png"));
			Directory.Delete(folder, true);

			// The choice is kept for the next start.
			using (BcrConfig_Form next = new BcrConfig_Form())
			{
				Assert.True(next.saving_NG_image);
				Assert.Equal(folder, next.saving_path);
			}
		}

		[Fact]
		public void Browse_keeps_the_chosen_folder()
		{
			Start();
			on_dialog = f =>
			{
				TreeView folders = f.Controls.OfType<TreeView>().Single();
				folders.SelectedNode = folders.Nodes[0];
				f.AcceptButton.PerformClick();
			};

			Click("cmp_browse_button");

			string chosen = Bcr<TextBox>("image_saving_path").Text;
			Assert.NotEmpty(chosen);
			Assert.Equal(chosen, bcr.saving_path);
			// The choice is also stored under Path in the same key the constructor clears.
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\SyriLio"))
				Assert.Equal(chosen, key.GetValue("Path"));
		}

		[Fact]
		public void Aiming_and_illumination_are_sent()
		{
			Start();

			Cam<ComboBox>("aiming_comboBox").SelectedIndex = 2;
			Cam<ComboBox>("illum_level_comboBox").SelectedIndex = 3;
			Cam<ComboBox>("illum_led_comboBox").SelectedIndex = 4;

			Assert.StartsWith("camera: aiming_setting=2 illum_level=3 illum_led=4 ", Sent("camera").Last());
		}

		[Fact]
		public void Exposure_and_gain_are_sent_once_after_the_sliders_rest()
		{
			Start();
			TrackBar exposure = Cam<TrackBar>("exp_value_bar");
			TrackBar gain = Cam<TrackBar>("gain_value_bar");

			Cam<CheckBox>("auto_mode_checkbox").Checked = false;
			// Turning auto mode off sends the slider starting values at once: exposure 500 and
			// gain 16.
			Assert.Contains("enable_auto_mode=0 exp_value=500 gain_value=16", Sent("camera").Last());
			Assert.Equal(500, exposure.Value);

			exposure.Value = 700;
			exposure.Value = 800;
			gain.Value = 40;
			Assert.Equal("Exposure : 800", Cam<Label>("exp_value_label").Text);
			// Slider moves update the label but send nothing yet.
			Assert.Empty(Sent("camera"));

			Pump(500);
			// After the sliders rest, one line carries only the last values, 800 and 40.
			Assert.Equal(new[] { "camera: aiming_setting=1 illum_level=2 illum_led=0 enable_auto_mode=0 exp_value=800 gain_value=40" }, Sent("camera"));
		}

		[Fact]
		public void Auto_tuning_shows_the_tuned_exposure_and_gain()
		{
			Start();
			Cam<ComboBox>("illum_level_comboBox").SelectedIndex = 3;

			Cam<Button>("exp_tuning_button").PerformClick();

			// Tuning is expected to leave auto mode off with the sliders enabled and showing the
			// reader's tuned values.
			Assert.False(Cam<CheckBox>("auto_mode_checkbox").Checked);
			Assert.Equal(reader.exp_value, Cam<TrackBar>("exp_value_bar").Value);
			Assert.Equal(reader.gain_value, Cam<TrackBar>("gain_value_bar").Value);
			Assert.Equal("Exposure : " + reader.exp_value, Cam<Label>("exp_value_label").Text);
			Assert.Equal("Gain : " + reader.gain_value, Cam<Label>("gain_value_label").Text);
			Assert.True(Cam<TrackBar>("exp_value_bar").Enabled);
		}

		[Fact]
		public void Chinese_ui_lists_keep_their_order_and_values()
		{
			System.Globalization.CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
			// The culture is changed only while the form is built, so the panels are built under
			// zh-CN.
			Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CN");
			try
			{
				Start();
			}
			finally
			{
				Thread.CurrentThread.CurrentUICulture = culture;
			}

			Assert.Equal("  连续读码模式", Bcr<ComboBox>("ScanMode_comboBox").Items[2]);
			Assert.Equal("  校验 3 次", Bcr<ComboBox>("RedundancyCheck_comboBox").Items[2]);
			Assert.Equal("  高亮度", Cam<ComboBox>("illum_level_comboBox").Items[3]);
			Assert.Equal("停止识读并发送 NG 讯号", Bcr<ComboBox>("cmp_alarm_comboBox").Items[1]);

			Bcr<ComboBox>("ScanMode_comboBox").SelectedIndex = 2;
			// Localized texts do not change the values: index 2 still sends scan_mode 3.
			Assert.Contains("scan_mode=3 ", Sent("scan").Last());
			Cam<CheckBox>("auto_mode_checkbox").Checked = false;
			// The label keeps the culture the panel was built under, even after the culture was
			// restored.
			Assert.Equal("曝光 : 500", Cam<Label>("exp_value_label").Text);
		}
	}
}
