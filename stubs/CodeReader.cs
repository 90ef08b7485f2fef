// Plain stand-in for the DCR100i stationary code reader. The reader is a device and is not
// rebuilt here: this class only keeps the settings the program sends, prints each group it
// receives as one line on standard output, takes each line on standard input as a code it has
// decoded, and reports NG when comparison is on and a code differs from the compare data. It has
// no camera, so its image is a blank bitmap.
using System;
using System.Drawing;
using System.Threading;

namespace SyriLio
{
	public class CodeReader
	{
		// Factory settings, in the ranges the configuration forms accept.
		public int enabled_bcr = (0x7F << 23) | 0xFFFFF;
		public byte scan_mode = 1;
		public byte max_decode_time = 10;
		public byte redundancy_check = 1;
		public short samecode_time = 100;
		public byte ending_char = 1;
		public byte trg_pulse = 0;
		public byte good_read_beep = 1;
		public sbyte good_read_beep_freq = 3;
		public byte ROI_xs = 0, ROI_xe = 100, ROI_ys = 0, ROI_ye = 100;
		public byte enable_tx_coord = 0;
		public byte enable_data_buffering = 0;
		public string scan_cmd_str = "TRG";
		public string no_read_str = "NoRead\r\n";
		public byte cmp_enable = 0;
		public byte cmp_alarm = 1;
		public short cmp_size = 0;
		public string cmp_data = string.Empty;
		public byte mcr_mode = 0;
		public byte mc_interval_char = 0x2C;
		public byte aiming_setting = 1;
		public byte illum_level = 2;
		public byte illum_led = 0;
		public byte enable_auto_mode = 1;
		public short exp_value = 500;
		public byte gain_value = 16;

		public delegate void code_read(string code);
		public delegate void ng_read(string code, Bitmap image);
		public event code_read decoded;
		public event ng_read ng;

		public void set_scan_setting()
		{
			Console.WriteLine("scan: enabled_bcr=0x{0:X8} scan_mode={1} max_decode_time={2} redundancy_check={3} samecode_time={4} ending_char={5} trg_pulse={6} good_read_beep={7} good_read_beep_freq={8} ROI_xs={9} ROI_xe={10} ROI_ys={11} ROI_ye={12}",
				enabled_bcr, scan_mode, max_decode_time, redundancy_check, samecode_time, ending_char, trg_pulse, good_read_beep, good_read_beep_freq, ROI_xs, ROI_xe, ROI_ys, ROI_ye);
		}

		public void set_tx_coord()
		{
			Console.WriteLine("tx_coord: enable_tx_coord={0} enable_data_buffering={1}", enable_tx_coord, enable_data_buffering);
		}

		public void set_io_setting()
		{
			Console.WriteLine("io: scan_cmd_str=\"{0}\" no_read_str=\"{1}\"", Escape(scan_cmd_str), Escape(no_read_str));
		}

		public void set_cmp_setting()
		{
			Console.WriteLine("cmp: cmp_enable={0} cmp_alarm={1} cmp_size={2} cmp_data=\"{3}\"", cmp_enable, cmp_alarm, cmp_size, Escape(cmp_data));
		}

		public void set_mcr_setting()
		{
			Console.WriteLine("mcr: mcr_mode={0} mc_interval_char=0x{1:X2}", mcr_mode, mc_interval_char);
		}

		public void set_camera_setting()
		{
			Console.WriteLine("camera: aiming_setting={0} illum_level={1} illum_led={2} enable_auto_mode={3} exp_value={4} gain_value={5}",
				aiming_setting, illum_level, illum_led, enable_auto_mode, exp_value, gain_value);
		}

		/// <summary>
		/// Tunes exposure and gain to the current illumination: the brighter the light, the
		/// shorter the exposure and the lower the gain. The reader then stays in manual mode.
		/// </summary>
		public void auto_tuning()
		{
			exp_value = (short)(2000 / (illum_level + 1));
			gain_value = (byte)(128 / (illum_level + 1));
			enable_auto_mode = 0;
			Console.WriteLine("tuning: exp_value={0} gain_value={1}", exp_value, gain_value);
		}

		/// <summary>
		/// Starts reading codes: each line on standard input is a code the reader has decoded, and
		/// the end of the input ends the reading.
		/// </summary>
		public void Start()
		{
			Thread input_thread = new Thread(delegate ()
			{
				string line;
				while ((line = Console.In.ReadLine()) != null)
					Decode(line);
			});
			input_thread.IsBackground = true;
			input_thread.Start();
		}

		public void Decode(string code)
		{
			Console.WriteLine("decoded: " + code);
			decoded(code);

			if (cmp_enable == 1 && code != cmp_data)
			{
				Console.WriteLine("NG: " + code);
				ng(code, new Bitmap(640, 480));
			}
		}

		private static string Escape(string s)
		{
			return s.Replace("\r", "\\r").Replace("\n", "\\n").Replace("\t", "\\t");
		}
	}
}
