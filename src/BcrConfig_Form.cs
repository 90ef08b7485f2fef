/*
 * A settings form for a code reader that mirrors a set of public fields into its controls and
 * sends user edits back through five parameterless events. The owner fills the fields; when the
 * form becomes visible, Settings_Form_VisibleChanged copies them into the controls while
 * disable_apply makes the change handlers return early. After that, each handler copies its group
 * of controls back into fields and raises set_scan_setting, set_tx_coord, set_io_setting,
 * set_cmp_setting or set_mcr_setting so subscribers can read the new values. The events are
 * invoked without a null check, so each needs a subscriber before the user edits anything. The
 * NG-image flag and the saving folder are kept under the current user's registry key.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;      // for registry

namespace SyriLio
{
    public partial class BcrConfig_Form : Form
    {
        /// <summary>
        /// Culture name read once in the constructor; "zh-CN" picks Chinese item text and any other
        /// value picks English. Both lists keep the same order, so stored indexes mean the same in
        /// either language.
        /// </summary>
        string localUI;
        /// <summary>
        /// Bit mask of enabled symbologies: bits 23–29 map to the first seven list items and bits
        /// 0–19 to the next twenty. Bits 20–22 and 30–31 are cleared whenever the mask is rebuilt.
        /// </summary>
        public int enabled_bcr;
        /// <summary>
        /// One-based: combo index + 1. A value of 0 or one above the item count shows the first
        /// item.
        /// </summary>
        public byte scan_mode;
        /// <summary>
        /// The numeric shows this value times 100, so 7 shows 700; a value of 0 shows 1000.
        /// </summary>
        public byte max_decode_time;
        public byte trg_pulse;
        /// <summary>
        /// One-based like scan_mode, so 1 = none, 2 = two times, 3 = three times.
        /// </summary>
        public byte redundancy_check;
        /// <summary>
        /// A multiple of 50 from 0 to 500, equal to the combo index times 50.
        /// </summary>
        public short samecode_time;
        public byte ending_char;
        /// <summary>
        /// Read after the comparison input box closes; this form only clears it.
        /// </summary>
        public string scan_input_string = string.Empty;
        public string saving_path = string.Empty;
        public string scan_cmd_str = string.Empty;      // keep the scan trigger
        /// <summary>
        /// Kept with its terminator appended; on display it is split back into text plus a
        /// terminator choice.
        /// </summary>
        public string no_read_str = string.Empty;        // keep the no read string
        public byte enable_tx_coord;
        public byte enable_data_buffering;
        public byte good_read_beep;
        /// <summary>
        /// 1–4 selects a frequency item; 0 or less hides the frequency combo and is normalised to
        /// -1.
        /// </summary>
        public sbyte good_read_beep_freq;
        /// <summary>
        /// Percent of the image (the checks demand at least 25 between start and end). They hold
        /// the last accepted values, which ROI_ValueChanged compares against to tell which bound
        /// the user moved.
        /// </summary>
        public byte ROI_xs, ROI_xe, ROI_ys, ROI_ye;
        /// <summary>
        /// True only while the comparison input box is open.
        /// </summary>
        public bool scan_cmp_data;
        public byte cmp_enable;
        /// <summary>
        /// One-based when written (combo index + 1); on display 0 or 1 shows the first item and
        /// anything larger the second.
        /// </summary>
        public byte cmp_alarm;
        /// <summary>
        /// The stored comparison data is shown only when this is above zero; the form never sets
        /// it.
        /// </summary>
        public short cmp_size;
        public string cmp_data;
        public bool saving_NG_image;
        public byte mcr_mode;
        /// <summary>
        /// Character code of the interval character: 0, 0x0D, or a printable code 0x20–0x7E.
        /// </summary>
        public byte mc_interval_char;
        /// <summary>
        /// Set while fields are being copied into controls, so the handlers fired by those
        /// assignments do not echo values back.
        /// </summary>
        private bool disable_apply;      // for temporarily not applying the change
        public delegate void apply();
        /// <summary>
        /// Each event is raised after the matching fields have been updated, so a handler can read
        /// them directly.
        /// </summary>
        public event apply set_scan_setting;
        public event apply set_tx_coord;
        public event apply set_io_setting;
        public event apply set_cmp_setting;
        public event apply set_mcr_setting;

        /// <summary>
        /// Fills every list in a fixed order because stored settings are combo indexes or bit
        /// positions, and reordering items would change their meaning.
        /// </summary>
        public BcrConfig_Form()
        {
            InitializeComponent();

            localUI = Thread.CurrentThread.CurrentUICulture.Name;

            if (localUI == "zh-CN")
            {
                ScanMode_comboBox.Items.Add("  电平触发");
                ScanMode_comboBox.Items.Add("  感应模式");
                ScanMode_comboBox.Items.Add("  连续读码模式");
                ScanMode_comboBox.Items.Add("  脉冲触发");

                RedundancyCheck_comboBox.Items.Add("  不校验");
                RedundancyCheck_comboBox.Items.Add("  校验 2 次");
                RedundancyCheck_comboBox.Items.Add("  校验 3 次");

                // This first item stands for 0 ms; the ten items added below give 50–500 ms, so
                // index × 50 is the time.
                SamecodeTime_comboBox.Items.Add("  不延迟");

                GdBeepFreq_comboBox.Items.Add("  最低");
                GdBeepFreq_comboBox.Items.Add("  低");
                GdBeepFreq_comboBox.Items.Add("  中");
                GdBeepFreq_comboBox.Items.Add("  高");

                GdBeep_comboBox.Items.Add("  禁止");
                GdBeep_comboBox.Items.Add("  使能");

                TxCoord_comboBox.Items.Add("  禁止");
                TxCoord_comboBox.Items.Add("  使能");

                data_buffering_comboBox.Items.Add("  禁止");
                data_buffering_comboBox.Items.Add("  使能");
            }
            else
            {
                ScanMode_comboBox.Items.Add("  Level Trigger");
                ScanMode_comboBox.Items.Add("  Image Sense");
                ScanMode_comboBox.Items.Add("  Continuous Scan");
                ScanMode_comboBox.Items.Add("  Pulse Trigger");

                RedundancyCheck_comboBox.Items.Add("  None");
                RedundancyCheck_comboBox.Items.Add("  2 Times");
                RedundancyCheck_comboBox.Items.Add("  3 Times");

                SamecodeTime_comboBox.Items.Add("  Disable");

                GdBeepFreq_comboBox.Items.Add("  Extra Low");
                GdBeepFreq_comboBox.Items.Add("  Low");
                GdBeepFreq_comboBox.Items.Add("  Medium");
                GdBeepFreq_comboBox.Items.Add("  High");

                GdBeep_comboBox.Items.Add("  Off");
                GdBeep_comboBox.Items.Add("  On");

                TxCoord_comboBox.Items.Add("  Disable");
                TxCoord_comboBox.Items.Add("  Enable");

                data_buffering_comboBox.Items.Add("  Disable");
                data_buffering_comboBox.Items.Add("  Enable");
            }

            // Trigger polarity text is the same in both languages; index 0 is high and 1 is low.
            TrgPulse_comboBox.Items.Add("  Active High");
            TrgPulse_comboBox.Items.Add("  Active Low");

            SamecodeTime_comboBox.Items.Add("  50 ms");
            SamecodeTime_comboBox.Items.Add("  100 ms");
            SamecodeTime_comboBox.Items.Add("  150 ms");
            SamecodeTime_comboBox.Items.Add("  200 ms");
            SamecodeTime_comboBox.Items.Add("  250 ms");
            SamecodeTime_comboBox.Items.Add("  300 ms");
            SamecodeTime_comboBox.Items.Add("  350 ms");
            SamecodeTime_comboBox.Items.Add("  400 ms");
            SamecodeTime_comboBox.Items.Add("  450 ms");
            SamecodeTime_comboBox.Items.Add("  500 ms");

            EndingChar_comboBox.Items.Add("  None");
            EndingChar_comboBox.Items.Add("  CR LF");
            EndingChar_comboBox.Items.Add("  CR");
            EndingChar_comboBox.Items.Add("  TAB");

            // The order must match the suffix mapping in IO_SettingChanged and VisibleChanged: 1 =
            // CR LF, 2 = CR, 3 = TAB.
            no_read_comboBox.Items.Add(" None");
            no_read_comboBox.Items.Add(" CR LF");
            no_read_comboBox.Items.Add(" CR");
            no_read_comboBox.Items.Add(" TAB");

            // List position fixes the bit: items 0–6 use bits 23–29 and items 7–26 use bits 0–19.
            Barcode_checkedList.Items.Add("PDF417");
            Barcode_checkedList.Items.Add("Micro PDF417");
            Barcode_checkedList.Items.Add("Data Matrix");
            Barcode_checkedList.Items.Add("QR");
            Barcode_checkedList.Items.Add("Micro QR");
            Barcode_checkedList.Items.Add("Aztec");
            Barcode_checkedList.Items.Add("MaxiCode");
            Barcode_checkedList.Items.Add("UPC A");
            Barcode_checkedList.Items.Add("UPC E");
            Barcode_checkedList.Items.Add("EAN 8");
            Barcode_checkedList.Items.Add("EAN 13");
            Barcode_checkedList.Items.Add("Code 128");
            Barcode_checkedList.Items.Add("Code 39");
            Barcode_checkedList.Items.Add("Code 93");
            Barcode_checkedList.Items.Add("Code 32");
            Barcode_checkedList.Items.Add("Code 11");
            Barcode_checkedList.Items.Add("Codabar");
            Barcode_checkedList.Items.Add("Plessey");
            Barcode_checkedList.Items.Add("MSI-Plessey");
            Barcode_checkedList.Items.Add("Interleaved 2 of 5");
            Barcode_checkedList.Items.Add("IATA 2 of 5");
            Barcode_checkedList.Items.Add("Hong Kong 2 of 5");
            Barcode_checkedList.Items.Add("USPS Intelligent Mail");
            Barcode_checkedList.Items.Add("Pharmacode");
            Barcode_checkedList.Items.Add("GS1 DataBar 14");
            Barcode_checkedList.Items.Add("GS1 DataBar Expanded");
            Barcode_checkedList.Items.Add("GS1 DataBar Limited");

            if (localUI == "zh-CN")
            {
                cmp_alarm_comboBox.Items.Add("发送 NG 讯号");
                cmp_alarm_comboBox.Items.Add("停止识读并发送 NG 讯号");
            }
            else
            {
                cmp_alarm_comboBox.Items.Add("Send NG Signal");
                cmp_alarm_comboBox.Items.Add("Stop Scan & Send NG Signal");
            }

            object objResult;

            // CreateSubKey opens the key, or creates it if absent, so the reads below always have
            // a key.
            RegistryKey keyToCheck = Registry.CurrentUser.CreateSubKey("SOFTWARE\\SyriLio");

            // A missing value reads as 0, so NG image saving starts off.
            int sv_enable_ng = (int)keyToCheck.GetValue("Enable", 0);

            if (sv_enable_ng > 0)
                saving_NG_image = true;
            else
                saving_NG_image = false;

            // Without a stored path the text box stays empty and saving_path keeps its empty
            // default.
            objResult = keyToCheck.GetValue("Path");

            if (objResult == null)
                image_saving_path.Text = String.Empty;
            else
            {
                image_saving_path.Text = objResult.ToString();
                saving_path = image_saving_path.Text;
            }

            keyToCheck.Close();

            // Checking the box raises save_NG_CheckedChanged, which opens and closes the same key.
            // Under Mono that empties this key's values, so the box is set once the key is read.
            save_NG_checkBox.Checked = saving_NG_image;

            if (localUI == "zh-CN")
            {
                MCR_mode_comboBox.Items.Add("  禁用");
                MCR_mode_comboBox.Items.Add("  只识读一维码");
                MCR_mode_comboBox.Items.Add("  只识读二维码");
                MCR_mode_comboBox.Items.Add("  识读一维与二维码");
            }
            else
            {
                MCR_mode_comboBox.Items.Add("  Disable");
                MCR_mode_comboBox.Items.Add("  1D Codes Only");
                MCR_mode_comboBox.Items.Add("  2D Codes Only");
                MCR_mode_comboBox.Items.Add("  1D / 2D Codes");
            }

            // Index 0 is code 0, 1 is CR, 2 is space (0x20), and indexes 3–96 are 0x21–0x7E, so
            // for codes 0x20–0x7E the index equals code − 0x20 + 2.
            MCR_itc_comboBox.Items.Add("  NULL");
            MCR_itc_comboBox.Items.Add(" [ASCII 0D] CR");
            MCR_itc_comboBox.Items.Add(" [ASCII 20] SP");

            char ascii_c = '!';

            for (byte i = 0x21; i < 0x7F; i++ )
            {
                // Hex without padding: 0x21 gives " [ASCII 21] !".
                MCR_itc_comboBox.Items.Add( " [ASCII " + String.Format("{0:X}", i) + "] " + ascii_c);
                ascii_c++;
            }
        }

        /// <summary>
        /// Runs only when the form becomes visible, refreshing all controls from the fields the
        /// owner may have changed while it was hidden.
        /// </summary>
        private void Settings_Form_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                disable_apply = true;

                byte j = 0;

                // Items 0–6 read bits 23–29.
                for (byte i = 23; i < 30; i++)
                {
                    if ((1 << i & enabled_bcr) > 0)
                        Barcode_checkedList.SetItemChecked(j, true);
                    else
                        Barcode_checkedList.SetItemChecked(j, false);
                    j++;
                }

                // Items 7–26 read bits 0–19; the break stops at the end of the list.
                for(byte i = 0; i < 20; i++)
                {
                    if ((1 << i & enabled_bcr) > 0)
                        Barcode_checkedList.SetItemChecked(j, true);
                    else
                        Barcode_checkedList.SetItemChecked(j, false);

                    if( ++j >= Barcode_checkedList.Items.Count)
                        break;
                }

                if (scan_mode > 0 && scan_mode <= ScanMode_comboBox.Items.Count)
                    ScanMode_comboBox.SelectedIndex = scan_mode - 1;
                else
                    ScanMode_comboBox.SelectedIndex = 0;

                // Example: 25 shows 2500; 0 shows 1000.
                if (max_decode_time == 0)
                    MDT_numeric.Value = 1000;
                else
                    MDT_numeric.Value = max_decode_time * 100;

                EndingChar_comboBox.SelectedIndex = ending_char;

                TxCoord_comboBox.SelectedIndex = enable_tx_coord;

                data_buffering_comboBox.SelectedIndex = enable_data_buffering;

                ROI_xs_numeric.Value = ROI_xs;
                ROI_xe_numeric.Value = ROI_xe;
                ROI_ys_numeric.Value = ROI_ys;
                ROI_ye_numeric.Value = ROI_ye;

                if(redundancy_check > 0 && redundancy_check <= RedundancyCheck_comboBox.Items.Count)
                    RedundancyCheck_comboBox.SelectedIndex = redundancy_check - 1;
                else
                    RedundancyCheck_comboBox.SelectedIndex = 0;

                // Integer division picks the item: 120 → index 2 (100 ms). Anything above 500
                // shows index 3 (150 ms).
                if (samecode_time <= 500)
                    SamecodeTime_comboBox.SelectedIndex = samecode_time / 50;
                else
                    SamecodeTime_comboBox.SelectedIndex = 3;

                GdBeep_comboBox.SelectedIndex = good_read_beep;

                // With no frequency the combo is hidden and disabled, which also makes
                // IO_SettingChanged skip the frequency comparison.
                if (good_read_beep_freq > 0)
                {
                    GdBeepFreq_comboBox.SelectedIndex = good_read_beep_freq - 1;
                    GdBeepFreq_comboBox.Enabled = true;
                    GdBeepFreq_comboBox.Show();
                }
                else
                {
                    good_read_beep_freq = -1;
                    GdBeepFreq_comboBox.SelectedIndex = -1;
                    GdBeepFreq_comboBox.Enabled = false;
                    GdBeepFreq_comboBox.Hide();
                }

                // Only 0 and 1 are shown as stored; any other value shows Active High.
                if (trg_pulse <= 1 && trg_pulse < TrgPulse_comboBox.Items.Count)
                    TrgPulse_comboBox.SelectedIndex = trg_pulse;
                else
                    TrgPulse_comboBox.SelectedIndex = 0;

                sw_scan_textBox.Text = scan_cmd_str;

                // Splits a known terminator off the stored string: "ERR\r\n" (length 5) gives
                // index 1 and text "ERR", while "ERR" keeps index 0 and the full text.
                int length = no_read_str.Length;
                byte[] sv_array = System.Text.Encoding.ASCII.GetBytes(no_read_str);

                no_read_comboBox.SelectedIndex = 0;
                no_read_textBox.Text = no_read_str;

                if (length > 0)
                {
                    // CR LF is tested before a lone CR so a trailing CR LF is not read as CR with
                    // a stray LF.
                    if (length > 1 && sv_array[length-1] == 0x0A && sv_array[length - 2] == 0x0D)
                    {
                        no_read_comboBox.SelectedIndex = 1;
                        no_read_textBox.Text = no_read_str.Substring(0, length - 2);
                    }
                    else if (sv_array[length - 1] == 0x0D)
                    {
                        no_read_comboBox.SelectedIndex = 2;
                        no_read_textBox.Text = no_read_str.Substring(0, length - 1);
                    }
                    else if (sv_array[length - 1] == 0x09)
                    {
                        no_read_comboBox.SelectedIndex = 3;
                        no_read_textBox.Text = no_read_str.Substring(0, length - 1);
                    }
                }
                
                // The assignment raises CheckedChanged, but disable_apply makes it return without
                // sending anything.
                if (cmp_enable > 0)
                    enable_cmp_checkBox.Checked = true;
                else
                    enable_cmp_checkBox.Checked = false;

                if (cmp_alarm <= 1)
                    cmp_alarm_comboBox.SelectedIndex = 0;
                else
                    cmp_alarm_comboBox.SelectedIndex = 1;

                if (cmp_size > 0)
                    cmp_data_textBox.Text = cmp_data;
                else
                    cmp_data_textBox.Clear();

                if (mcr_mode <= 3)
                    MCR_mode_comboBox.SelectedIndex = mcr_mode;
                else
                    MCR_mode_comboBox.SelectedIndex = 0;

                // Maps the code back to an index: 13 → 1, 'A' (0x41) → 0x41 − 0x20 + 2 = 35, and 0
                // or any code outside 0x20–0x7E → 0.
                switch(mc_interval_char)
                {
                    case 13:
                        MCR_itc_comboBox.SelectedIndex = 1;
                        break;
                    default:
                        if (mc_interval_char < 0x20 || mc_interval_char > 0x7E)
                            MCR_itc_comboBox.SelectedIndex = 0;
                        else
                            MCR_itc_comboBox.SelectedIndex = mc_interval_char - 0x20 + 2;
                        break;
                }

                disable_apply = false;
            }
        }

        /// <summary>
        /// Rebuilds the whole mask from the list's checks, using the same item-to-bit mapping as
        /// VisibleChanged, and sends it with set_scan_setting. The form is disabled during the
        /// callback so no further edits arrive while the subscriber runs.
        /// </summary>
        private void set_enabled_bcr_value()
        {
            enabled_bcr = 0;

            byte j = 0;

            for (byte i = 23; i < 30; i++)
            {
                if (Barcode_checkedList.GetItemChecked(j))
                    enabled_bcr |= ( 1 << i);

                j++;
            }

            for (byte i = 0; i < 20; i++)
            {
                if (Barcode_checkedList.GetItemChecked(j))
                    enabled_bcr |= (1 << i);

                if (++j >= Barcode_checkedList.Items.Count)
                    break;
            }

            this.Enabled = false;
            set_scan_setting();
            this.Enabled = true;
        }

        /// <summary>
        /// Recomputes the mask from every item instead of tracking which one changed.
        /// </summary>
        private void Barcode_SettingChanged(object sender, EventArgs e)
        {
            set_enabled_bcr_value();
        }

        /// <summary>
        /// Checks every item first and then applies once, so only one event is raised for the whole
        /// change.
        /// </summary>
        private void enable_all_button_Click(object sender, EventArgs e)
        {
            for (byte i = 0; i < Barcode_checkedList.Items.Count; i++)
                Barcode_checkedList.SetItemChecked(i, true);

            set_enabled_bcr_value();
        }

        private void disable_all_button_Click(object sender, EventArgs e)
        {
            for (byte i = 0; i < Barcode_checkedList.Items.Count; i++)
                Barcode_checkedList.SetItemChecked(i, false);

            set_enabled_bcr_value();
        }

        /// <summary>
        /// Collects all scan-tab controls into fields at once, whichever control changed. Example:
        /// MDT 2500 → max_decode_time 25; SamecodeTime index 4 → 200.
        /// </summary>
        private void Scan_SettingChanged(object sender, EventArgs e)
        {
            if (disable_apply)
                return;

            scan_mode = (byte)(ScanMode_comboBox.SelectedIndex+1);
            max_decode_time = (byte)(MDT_numeric.Value / 100);
            redundancy_check = (byte)(RedundancyCheck_comboBox.SelectedIndex + 1);
            samecode_time = (short)(SamecodeTime_comboBox.SelectedIndex * 50);
            ending_char = (byte)EndingChar_comboBox.SelectedIndex;
            byte itc;

            // Inverse of the list layout: index 35 → 35 + 0x20 − 2 = 0x41.
            if (MCR_itc_comboBox.SelectedIndex > 1)
            {
                itc = (byte)(MCR_itc_comboBox.SelectedIndex + 0x20 - 2);
            }
            else
            {
                switch (MCR_itc_comboBox.SelectedIndex)
                {
                    case 0:
                        itc = 0x00;
                        break;
                    case 1:
                        itc = 0x0d;
                        break;
                    default:
                        itc = 0;
                        break;
                }
            }

            this.Enabled = false;
            set_scan_setting();

            // set_mcr_setting is raised only when the mode or interval character differs from the
            // stored value, and only after set_scan_setting.
            if ( mcr_mode != (byte)MCR_mode_comboBox.SelectedIndex || itc != mc_interval_char)
            {
                mcr_mode = (byte)MCR_mode_comboBox.SelectedIndex;
                mc_interval_char = itc;
                set_mcr_setting();
            }

            this.Enabled = true;
        }

        /// <summary>
        /// Accepts a region only if each start is at or below its end and the width and height are
        /// each at least 25. A rejected edit is nudged back by setting a numeric, which raises this
        /// handler again until a valid region is stored. Example: stored xs 0, xe 100; the user
        /// raises xs to 80, width 20, so xs steps down 79, 78 … 75, where width 25 passes and is
        /// stored.
        /// </summary>
        private void ROI_ValueChanged(object sender, EventArgs e)
        {
            if (disable_apply)
                return;

            // A start past its end is reset to 0.
            if ((ROI_xs_numeric.Value > ROI_xe_numeric.Value) || (ROI_ys_numeric.Value > ROI_ye_numeric.Value))
            {
                Form msg_form = new Form();
                msg_form.TopMost = true;

                MessageBox.Show(msg_form, "The starting position should be smaller than ending position", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                msg_form.Dispose();

                if (ROI_xs_numeric.Value > ROI_xe_numeric.Value)   // ignore
                    ROI_xs_numeric.Value = 0;

                if (ROI_ys_numeric.Value > ROI_ye_numeric.Value)   // ignore
                    ROI_ys_numeric.Value = 0;

                return;
            }
            else if ((ROI_xe_numeric.Value < ROI_xs_numeric.Value) || (ROI_ye_numeric.Value < ROI_ys_numeric.Value))
            {
                Form msg_form = new Form();
                msg_form.TopMost = true;

                MessageBox.Show(msg_form, "The ending position should be bigger than starting position", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                msg_form.Dispose();
                return;
            }
            else if (ROI_xe_numeric.Value - ROI_xs_numeric.Value < 25)
            {
                Form msg_form = new Form();
                msg_form.TopMost = true;

                MessageBox.Show(msg_form, "The width should be bigger than 25 % of image", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                msg_form.Dispose();

                // Start moved up: if the end is below 100, push it to 100; otherwise step the
                // start down.
                if( ROI_xs_numeric.Value > ROI_xs)
                {
                    if (ROI_xe_numeric.Value < 100)
                        ROI_xe_numeric.Value = 100;
                    else if (ROI_xs_numeric.Value > 0)
                        ROI_xs_numeric.Value--;
                }
                else
                {
                    // End moved down: drop the start to 0 first, then step the end up if the start
                    // is already 0.
                    if (ROI_xe_numeric.Value < ROI_xe)
                    {
                        if (ROI_xs_numeric.Value > 0)
                            ROI_xs_numeric.Value = 0;
                        else if (ROI_xe_numeric.Value < 100)
                            ROI_xe_numeric.Value++;
                    }
                }

                return;
            }
            else if (ROI_ye_numeric.Value - ROI_ys_numeric.Value < 25 && ROI_xe_numeric.Value - ROI_xs_numeric.Value >= 25)
            {
                Form msg_form = new Form();
                msg_form.TopMost = true;

                MessageBox.Show(msg_form, "The height should be bigger than 25 % of image", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                msg_form.Dispose();

                // Same adjustment as for the width, applied to the vertical bounds.
                if (ROI_ys_numeric.Value > ROI_ys)
                {
                    if (ROI_ye_numeric.Value < 100)
                        ROI_ye_numeric.Value = 100;
                    else if (ROI_ys_numeric.Value > 0)
                        ROI_ys_numeric.Value--;
                }
                else
                {
                    if (ROI_ye_numeric.Value < ROI_ye)
                    {
                        if (ROI_ys_numeric.Value > 0)
                            ROI_ys_numeric.Value = 0;
                        else if (ROI_ye_numeric.Value < 100)
                            ROI_ye_numeric.Value++;
                    }
                }

                return;
            }

            // The values are saved only after every check passes, so the fields keep the last
            // valid region.
            ROI_xs = (byte)ROI_xs_numeric.Value;
            ROI_xe = (byte)ROI_xe_numeric.Value;
            ROI_ys = (byte)ROI_ys_numeric.Value;
            ROI_ye = (byte)ROI_ye_numeric.Value;

            set_scan_setting();
        }

        /// <summary>
        /// Both the coordinate and buffering combos use this handler, so both values are sent
        /// together.
        /// </summary>
        private void TxCoord_SettingChanged(object sender, EventArgs e)
        {
            if (disable_apply)
                return;

            enable_tx_coord = (byte)TxCoord_comboBox.SelectedIndex;
            enable_data_buffering = (byte)data_buffering_comboBox.SelectedIndex;
            set_tx_coord();
        }

        /// <summary>
        /// Raises one event per change. If the trigger polarity, beep, or (when shown) beep
        /// frequency differs from its field, those are stored and set_scan_setting is raised.
        /// Otherwise the scan command and no-read string are stored and set_io_setting is raised.
        /// </summary>
        private void IO_SettingChanged(object sender, EventArgs e)
        {
            if (disable_apply)
                return;

            if (trg_pulse != TrgPulse_comboBox.SelectedIndex || good_read_beep != GdBeep_comboBox.SelectedIndex ||
                (GdBeepFreq_comboBox.Enabled && good_read_beep_freq != (GdBeepFreq_comboBox.SelectedIndex + 1)))
            {
                trg_pulse = (byte)TrgPulse_comboBox.SelectedIndex;
                if (GdBeepFreq_comboBox.Enabled)
                    good_read_beep_freq = (sbyte)(GdBeepFreq_comboBox.SelectedIndex + 1);

                good_read_beep = (byte)GdBeep_comboBox.SelectedIndex;
                set_scan_setting();
            }
            else
            {
                scan_cmd_str = sw_scan_textBox.Text;

                // Appends the chosen terminator: "ERR" with CR selected becomes "ERR\r".
                if(no_read_comboBox.SelectedIndex == 1)
                    no_read_str = no_read_textBox.Text + "\r\n";
                else if (no_read_comboBox.SelectedIndex == 2)
                    no_read_str = no_read_textBox.Text + "\r";
                else if (no_read_comboBox.SelectedIndex == 3)
                    no_read_str = no_read_textBox.Text + "\x09";
                else
                    no_read_str = no_read_textBox.Text;

                set_io_setting();
            }
        }

        /// <summary>
        /// Sending needs comparison data and, when NG saving is on, a folder. With no data the box
        /// is unchecked, which runs this handler again and sends cmp_enable 0. With no folder it
        /// returns, leaving the box checked, cmp_enable at 0 and no event raised.
        /// </summary>
        private void enable_cmp_CheckedChanged(object sender, EventArgs e)
        {
            if (disable_apply)
                return;

            cmp_enable = 0;

            if (enable_cmp_checkBox.Checked)
            {
                if(cmp_data_textBox.Text.Length == 0)
                {
                    MessageBox.Show("Please input the data for comparison", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    enable_cmp_checkBox.Checked = false;
                    return;
                }
                else if(save_NG_checkBox.Checked && image_saving_path.Text.Length == 0)
                {
                    MessageBox.Show("Please select the saving folder for image", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                cmp_enable = 1;
            }

            // The alarm combo has no handler of its own, so its choice is sent only when this
            // checkbox changes.
            cmp_alarm = (byte)(cmp_alarm_comboBox.SelectedIndex+1);
            
            this.Enabled = false;
            set_cmp_setting();
            this.Enabled = true;
        }

        /// <summary>
        /// Sets scan_cmp_data while the modal input box is open so a scanned code can be placed in
        /// scan_input_string. Typed text wins over a scan. If both are empty, the previous
        /// comparison data is kept and sent again.
        /// </summary>
        private void cmp_data_button_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            scan_cmp_data = true;

            scan_input_string = String.Empty;

            // InputBox returns an empty string when cancelled, which falls through to the scanned
            // value.
            string strInput = Microsoft.VisualBasic.Interaction.InputBox("\r\rPlease scan the barocde or enter the data to be compared", "Specify the data to compare", "");

            scan_cmp_data = false;
            
            if (strInput.Length > 0)              // input by 'InputBox'
            {
                cmp_data_textBox.Text = strInput;
            }
            else if(scan_input_string.Length > 0) // input by 'Scaning Barcode'
            {
                cmp_data_textBox.Text = scan_input_string;
                scan_input_string = String.Empty;
            }

            cmp_data = cmp_data_textBox.Text;
            set_cmp_setting();
            this.Enabled = true;
        }

        /// <summary>
        /// Writes 1 or 0 to "Enable" on every toggle, so the choice persists across runs.
        /// </summary>
        private void save_NG_CheckedChanged(object sender, EventArgs e)
        {
            if (disable_apply)
                return;

            RegistryKey keyToCheck = Registry.CurrentUser.CreateSubKey("SOFTWARE\\SyriLio");

            keyToCheck.SetValue("Enable", save_NG_checkBox.Checked ? 1:0);

            keyToCheck.Close();

            saving_NG_image = save_NG_checkBox.Checked;
        }

        /// <summary>
        /// The path is written back to the registry even when the dialog is cancelled, as long as
        /// the box holds some text.
        /// </summary>
        private void cmp_browse_button_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();

            dialog.Description = "Please select or create the folder to save the image ";

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.SelectedPath.Length > 0)
                {
                    image_saving_path.Text = dialog.SelectedPath;
                }
            }

            // keep the registry
            if (image_saving_path.Text.Length > 0)
            {
                RegistryKey keyToCheck = Registry.CurrentUser.CreateSubKey("SOFTWARE\\SyriLio");

                keyToCheck.SetValue("Path", image_saving_path.Text);
                saving_path = image_saving_path.Text;

                keyToCheck.Close();
            }
        }

        /// <summary>
        /// Returns the displayed text, which may differ from cmp_data until cmp_data_button_Click
        /// copies it.
        /// </summary>
        public string get_cmp_string()
        {
            return cmp_data_textBox.Text;
        }

        /// <summary>
        /// Owner-drawn tabs: each call fills the whole control and redraws all four tab rectangles
        /// in alternating colours, then writes every caption, the one at e.Index in bold gold. The
        /// fixed indexes 0–3 require exactly four tabs.
        /// </summary>
        private void Setting_Tab_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.Graphics.FillRectangle(System.Drawing.Brushes.White, this.Setting_Tab.ClientRectangle);

            e.Graphics.FillRectangle(System.Drawing.Brushes.DarkCyan, this.Setting_Tab.GetTabRect(0));
            e.Graphics.FillRectangle(System.Drawing.Brushes.MediumSlateBlue, this.Setting_Tab.GetTabRect(1));
            e.Graphics.FillRectangle(System.Drawing.Brushes.DarkCyan, this.Setting_Tab.GetTabRect(2));
            e.Graphics.FillRectangle(System.Drawing.Brushes.MediumSlateBlue, this.Setting_Tab.GetTabRect(3));

            System.Drawing.StringFormat stringFormat = new System.Drawing.StringFormat();
            stringFormat.Alignment = System.Drawing.StringAlignment.Center;

            System.Drawing.Font bold_font = new System.Drawing.Font(Setting_Tab.Font, System.Drawing.FontStyle.Bold);

            for (byte i = 0; i < Setting_Tab.TabPages.Count; ++i)
            {
                System.Drawing.Rectangle r = Setting_Tab.GetTabRect(i);

                e.Graphics.DrawString(Setting_Tab.TabPages[i].Text, i == e.Index ? bold_font : Setting_Tab.Font, i == e.Index ? System.Drawing.Brushes.Gold : System.Drawing.Brushes.Azure, r, stringFormat);
            }

            // The font and format are created on each draw, so they are disposed here.
            bold_font.Dispose();
            stringFormat.Dispose();
        }
    }
}
