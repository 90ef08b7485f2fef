/*
 * Hosts two panel forms inside one window and keeps them in step with a CodeReader. The
 * constructor copies the reader's fields into the panels and subscribes to their events. Each
 * handler copies one group of panel fields back into the reader and then calls that group's set_
 * method, so the reader always receives the whole group. Auto-tuning runs the other way, from
 * reader to camera panel, and reader events arrive off the UI thread and are posted to it with
 * BeginInvoke.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace SyriLio
{
	/// <summary>
	/// The main window. It shows the settings panel and the camera panel side by side, fills both
	/// from the code reader's settings and sends every group they change back to the reader.
	/// </summary>
	public class Main_Form : Form
	{
		/// <summary>
		/// Built by the field initializer before the constructor body runs, so its starting values
		/// are ready to be copied into the panels.
		/// </summary>
		private CodeReader reader = new CodeReader();

		public Main_Form()
		{
			InitializeComponent();

			// What the program does when it connects: the panels start from the reader's settings.
			bcr_form.enabled_bcr = reader.enabled_bcr;
			bcr_form.scan_mode = reader.scan_mode;
			bcr_form.max_decode_time = reader.max_decode_time;
			bcr_form.redundancy_check = reader.redundancy_check;
			bcr_form.samecode_time = reader.samecode_time;
			bcr_form.ending_char = reader.ending_char;
			bcr_form.trg_pulse = reader.trg_pulse;
			bcr_form.good_read_beep = reader.good_read_beep;
			bcr_form.good_read_beep_freq = reader.good_read_beep_freq;
			bcr_form.ROI_xs = reader.ROI_xs;
			bcr_form.ROI_xe = reader.ROI_xe;
			bcr_form.ROI_ys = reader.ROI_ys;
			bcr_form.ROI_ye = reader.ROI_ye;
			bcr_form.enable_tx_coord = reader.enable_tx_coord;
			bcr_form.enable_data_buffering = reader.enable_data_buffering;
			bcr_form.scan_cmd_str = reader.scan_cmd_str;
			bcr_form.no_read_str = reader.no_read_str;
			bcr_form.cmp_enable = reader.cmp_enable;
			bcr_form.cmp_alarm = reader.cmp_alarm;
			bcr_form.cmp_size = reader.cmp_size;
			bcr_form.cmp_data = reader.cmp_data;
			bcr_form.mcr_mode = reader.mcr_mode;
			bcr_form.mc_interval_char = reader.mc_interval_char;
			camera_form.aiming_setting = reader.aiming_setting;
			camera_form.illum_level = reader.illum_level;
			camera_form.illum_led = reader.illum_led;
			camera_form.enable_auto_mode = reader.enable_auto_mode;
			camera_form.exp_value = reader.exp_value;
			camera_form.gain_value = reader.gain_value;

			// The panels raise their events without a null check, so every one is subscribed
			// before they are shown.
			bcr_form.set_scan_setting += new BcrConfig_Form.apply(this.bcr_form_set_scan_setting);
			bcr_form.set_tx_coord += new BcrConfig_Form.apply(this.bcr_form_set_tx_coord);
			bcr_form.set_io_setting += new BcrConfig_Form.apply(this.bcr_form_set_io_setting);
			bcr_form.set_cmp_setting += new BcrConfig_Form.apply(this.bcr_form_set_cmp_setting);
			bcr_form.set_mcr_setting += new BcrConfig_Form.apply(this.bcr_form_set_mcr_setting);
			camera_form.set_camera_setting += new Camera_Form.apply(this.camera_form_set_camera_setting);
			camera_form.auto_tuning += new Camera_Form.apply(this.camera_form_auto_tuning);
			// Subscribed here, while reader.Start is only called from Main_Form_Load, so both
			// handlers exist before the reader can raise either event.
			reader.decoded += new CodeReader.code_read(this.reader_decoded);
			reader.ng += new CodeReader.ng_read(this.reader_ng);

			// With TopLevel set to false in InitializeComponent, Show only makes each panel
			// visible inside this window.
			bcr_form.Show();
			camera_form.Show();
		}

		/// <summary>
		/// Trigger pulse, beep and region bounds travel with the scan group, so changing any one of
		/// them resends all thirteen values; every field is copied before set_scan_setting is
		/// called without arguments.
		/// </summary>
		private void bcr_form_set_scan_setting()
		{
			reader.enabled_bcr = bcr_form.enabled_bcr;
			reader.scan_mode = bcr_form.scan_mode;
			reader.max_decode_time = bcr_form.max_decode_time;
			reader.redundancy_check = bcr_form.redundancy_check;
			reader.samecode_time = bcr_form.samecode_time;
			reader.ending_char = bcr_form.ending_char;
			reader.trg_pulse = bcr_form.trg_pulse;
			reader.good_read_beep = bcr_form.good_read_beep;
			reader.good_read_beep_freq = bcr_form.good_read_beep_freq;
			reader.ROI_xs = bcr_form.ROI_xs;
			reader.ROI_xe = bcr_form.ROI_xe;
			reader.ROI_ys = bcr_form.ROI_ys;
			reader.ROI_ye = bcr_form.ROI_ye;
			reader.set_scan_setting();
		}

		private void bcr_form_set_tx_coord()
		{
			reader.enable_tx_coord = bcr_form.enable_tx_coord;
			reader.enable_data_buffering = bcr_form.enable_data_buffering;
			reader.set_tx_coord();
		}

		private void bcr_form_set_io_setting()
		{
			reader.scan_cmd_str = bcr_form.scan_cmd_str;
			reader.no_read_str = bcr_form.no_read_str;
			reader.set_io_setting();
		}

		private void bcr_form_set_cmp_setting()
		{
			// cmp_size follows the data, so the panel shows the data when it is shown again.
			bcr_form.cmp_size = (short)bcr_form.cmp_data.Length;
			reader.cmp_enable = bcr_form.cmp_enable;
			reader.cmp_alarm = bcr_form.cmp_alarm;
			reader.cmp_data = bcr_form.cmp_data;
			reader.cmp_size = bcr_form.cmp_size;
			reader.set_cmp_setting();
		}

		private void bcr_form_set_mcr_setting()
		{
			reader.mcr_mode = bcr_form.mcr_mode;
			reader.mc_interval_char = bcr_form.mc_interval_char;
			reader.set_mcr_setting();
		}

		private void camera_form_set_camera_setting()
		{
			reader.aiming_setting = camera_form.aiming_setting;
			reader.illum_level = camera_form.illum_level;
			reader.illum_led = camera_form.illum_led;
			reader.enable_auto_mode = camera_form.enable_auto_mode;
			reader.exp_value = camera_form.exp_value;
			reader.gain_value = camera_form.gain_value;
			reader.set_camera_setting();
		}

		private void camera_form_auto_tuning()
		{
			// Tuning runs on the UI thread and blocks it until it returns; the exposure, gain and
			// auto flag it leaves in the reader are then copied back, and Update_Settings is
			// called after all three are set.
			reader.auto_tuning();
			camera_form.exp_value = reader.exp_value;
			camera_form.gain_value = reader.gain_value;
			camera_form.enable_auto_mode = reader.enable_auto_mode;
			camera_form.Update_Settings();
		}

		/// <summary>
		/// The reader calls this from its own thread, so the work is handed to the UI thread.
		/// </summary>
		private void reader_decoded(string code)
		{
			// BeginInvoke returns at once, so the reader's thread never waits for the UI; it needs
			// this window's handle, which exists by the time Load starts the reader.
			this.BeginInvoke(new MethodInvoker(delegate ()
			{
				// A code scanned while the compare-data box is open becomes the compare data.
				if (bcr_form.scan_cmp_data)
					bcr_form.scan_input_string = code;
			}));
		}

		private void reader_ng(string code, Bitmap image)
		{
			this.BeginInvoke(new MethodInvoker(delegate ()
			{
				// An image is written only when saving is on and a folder is set; the name is NG_
				// followed by date, time and milliseconds, saved as PNG.
				if (bcr_form.saving_NG_image && bcr_form.saving_path.Length > 0)
					image.Save(Path.Combine(bcr_form.saving_path, "NG_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".png"), ImageFormat.Png);

				// Disposed whether or not it was saved, so each bitmap passed to this handler is
				// used up here.
				image.Dispose();
			}));
		}

		private void Main_Form_Load(object sender, EventArgs e)
		{
			// Codes are taken from the reader only once this window can hand them to its thread.
			reader.Start();
		}

		private void about_button_Click(object sender, EventArgs e)
		{
			// The using block disposes the dialog once ShowDialog returns; passing this makes the
			// main window its owner.
			using (AboutWnd about = new AboutWnd())
				about.ShowDialog(this);
		}

		private void InitializeComponent()
		{
			this.bcr_form = new SyriLio.BcrConfig_Form();
			this.camera_form = new SyriLio.Camera_Form();
			this.about_button = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// bcr_form
			// 
			this.bcr_form.Location = new System.Drawing.Point(0, 0);
			this.bcr_form.Name = "bcr_form";
			this.bcr_form.TopLevel = false;
			// 
			// camera_form
			// 
			this.camera_form.Location = new System.Drawing.Point(600, 0);
			this.camera_form.Name = "camera_form";
			this.camera_form.TopLevel = false;
			// 
			// about_button
			// 
			this.about_button.Location = new System.Drawing.Point(788, 408);
			this.about_button.Name = "about_button";
			this.about_button.Size = new System.Drawing.Size(100, 28);
			this.about_button.TabIndex = 0;
			this.about_button.Text = "About";
			this.about_button.UseVisualStyleBackColor = true;
			this.about_button.Click += new System.EventHandler(this.about_button_Click);
			// 
			// Main_Form
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.ClientSize = new System.Drawing.Size(900, 446);
			this.Controls.Add(this.bcr_form);
			this.Controls.Add(this.camera_form);
			this.Controls.Add(this.about_button);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "Main_Form";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Ident Studio V2";
			this.Load += new System.EventHandler(this.Main_Form_Load);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Assigned in InitializeComponent, which the constructor calls first, so they exist before
		/// any reader value is copied in.
		/// </summary>
		private BcrConfig_Form bcr_form;
		private Camera_Form camera_form;
		private System.Windows.Forms.Button about_button;
	}
}
