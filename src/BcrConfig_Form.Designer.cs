namespace SyriLio
{
    partial class BcrConfig_Form
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼
        /// 編輯器修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BcrConfig_Form));
            this.Setting_Tab = new System.Windows.Forms.TabControl();
            this.Barcode_Setting = new System.Windows.Forms.TabPage();
            this.disable_all_button = new System.Windows.Forms.Button();
            this.enable_all_button = new System.Windows.Forms.Button();
            this.Barcode_checkedList = new System.Windows.Forms.CheckedListBox();
            this.Scan_Setting = new System.Windows.Forms.TabPage();
            this.data_buffering_comboBox = new System.Windows.Forms.ComboBox();
            this.data_buffering_label = new System.Windows.Forms.Label();
            this.TxCoord_comboBox = new System.Windows.Forms.ComboBox();
            this.TxCoord_label = new System.Windows.Forms.Label();
            this.EndingChar_comboBox = new System.Windows.Forms.ComboBox();
            this.EndingChar_label = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ROI_ye_numeric = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ROI_xe_numeric = new System.Windows.Forms.NumericUpDown();
            this.ROI_ys_numeric = new System.Windows.Forms.NumericUpDown();
            this.ROI_xs_numeric = new System.Windows.Forms.NumericUpDown();
            this.ROI_y_label = new System.Windows.Forms.Label();
            this.ROI_x_label = new System.Windows.Forms.Label();
            this.MCR_itc_comboBox = new System.Windows.Forms.ComboBox();
            this.itc_label = new System.Windows.Forms.Label();
            this.MCR_mode_comboBox = new System.Windows.Forms.ComboBox();
            this.MCR_mode_label = new System.Windows.Forms.Label();
            this.MDT_numeric = new System.Windows.Forms.NumericUpDown();
            this.SamecodeTime_label = new System.Windows.Forms.Label();
            this.RedundancyCheck_label = new System.Windows.Forms.Label();
            this.SamecodeTime_comboBox = new System.Windows.Forms.ComboBox();
            this.RedundancyCheck_comboBox = new System.Windows.Forms.ComboBox();
            this.MaxDecodeTime_label = new System.Windows.Forms.Label();
            this.MCR_label = new System.Windows.Forms.Label();
            this.ScanMode_label = new System.Windows.Forms.Label();
            this.ScanMode_comboBox = new System.Windows.Forms.ComboBox();
            this.IO_signals = new System.Windows.Forms.TabPage();
            this.GdBeepFreq_comboBox = new System.Windows.Forms.ComboBox();
            this.no_read_comboBox = new System.Windows.Forms.ComboBox();
            this.sw_scan_textBox = new System.Windows.Forms.TextBox();
            this.SwTrg_label = new System.Windows.Forms.Label();
            this.GdBeep_comboBox = new System.Windows.Forms.ComboBox();
            this.GR_Beep_label = new System.Windows.Forms.Label();
            this.no_read_textBox = new System.Windows.Forms.TextBox();
            this.No_Read_label = new System.Windows.Forms.Label();
            this.TrgPulse_comboBox = new System.Windows.Forms.ComboBox();
            this.TrgPulse_label = new System.Windows.Forms.Label();
            this.bc_comparison = new System.Windows.Forms.TabPage();
            this.cmp_data_button = new System.Windows.Forms.Button();
            this.cmp_browse_button = new System.Windows.Forms.Button();
            this.image_saving_path = new System.Windows.Forms.TextBox();
            this.save_NG_checkBox = new System.Windows.Forms.CheckBox();
            this.cmp_alarm_comboBox = new System.Windows.Forms.ComboBox();
            this.cmp_alarm_label = new System.Windows.Forms.Label();
            this.bc_label = new System.Windows.Forms.Label();
            this.cmp_data_textBox = new System.Windows.Forms.TextBox();
            this.enable_cmp_checkBox = new System.Windows.Forms.CheckBox();
            this.Setting_Tab.SuspendLayout();
            this.Barcode_Setting.SuspendLayout();
            this.Scan_Setting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ROI_ye_numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ROI_xe_numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ROI_ys_numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ROI_xs_numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MDT_numeric)).BeginInit();
            this.IO_signals.SuspendLayout();
            this.bc_comparison.SuspendLayout();
            this.SuspendLayout();
            // 
            // Setting_Tab
            // 
            this.Setting_Tab.Controls.Add(this.Barcode_Setting);
            this.Setting_Tab.Controls.Add(this.Scan_Setting);
            this.Setting_Tab.Controls.Add(this.IO_signals);
            this.Setting_Tab.Controls.Add(this.bc_comparison);
            this.Setting_Tab.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            resources.ApplyResources(this.Setting_Tab, "Setting_Tab");
            this.Setting_Tab.Name = "Setting_Tab";
            this.Setting_Tab.SelectedIndex = 0;
            this.Setting_Tab.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Setting_Tab_DrawItem);
            // 
            // Barcode_Setting
            // 
            this.Barcode_Setting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Barcode_Setting.Controls.Add(this.disable_all_button);
            this.Barcode_Setting.Controls.Add(this.enable_all_button);
            this.Barcode_Setting.Controls.Add(this.Barcode_checkedList);
            resources.ApplyResources(this.Barcode_Setting, "Barcode_Setting");
            this.Barcode_Setting.Name = "Barcode_Setting";
            // 
            // disable_all_button
            // 
            resources.ApplyResources(this.disable_all_button, "disable_all_button");
            this.disable_all_button.ForeColor = System.Drawing.Color.Black;
            this.disable_all_button.Name = "disable_all_button";
            this.disable_all_button.UseVisualStyleBackColor = true;
            this.disable_all_button.Click += new System.EventHandler(this.disable_all_button_Click);
            // 
            // enable_all_button
            // 
            resources.ApplyResources(this.enable_all_button, "enable_all_button");
            this.enable_all_button.ForeColor = System.Drawing.Color.Black;
            this.enable_all_button.Name = "enable_all_button";
            this.enable_all_button.UseVisualStyleBackColor = true;
            this.enable_all_button.Click += new System.EventHandler(this.enable_all_button_Click);
            // 
            // Barcode_checkedList
            // 
            this.Barcode_checkedList.CheckOnClick = true;
            resources.ApplyResources(this.Barcode_checkedList, "Barcode_checkedList");
            this.Barcode_checkedList.FormattingEnabled = true;
            this.Barcode_checkedList.Name = "Barcode_checkedList";
            this.Barcode_checkedList.SelectedIndexChanged += new System.EventHandler(this.Barcode_SettingChanged);
            // 
            // Scan_Setting
            // 
            this.Scan_Setting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Scan_Setting.Controls.Add(this.data_buffering_comboBox);
            this.Scan_Setting.Controls.Add(this.data_buffering_label);
            this.Scan_Setting.Controls.Add(this.TxCoord_comboBox);
            this.Scan_Setting.Controls.Add(this.TxCoord_label);
            this.Scan_Setting.Controls.Add(this.EndingChar_comboBox);
            this.Scan_Setting.Controls.Add(this.EndingChar_label);
            this.Scan_Setting.Controls.Add(this.label4);
            this.Scan_Setting.Controls.Add(this.label3);
            this.Scan_Setting.Controls.Add(this.ROI_ye_numeric);
            this.Scan_Setting.Controls.Add(this.label2);
            this.Scan_Setting.Controls.Add(this.label1);
            this.Scan_Setting.Controls.Add(this.ROI_xe_numeric);
            this.Scan_Setting.Controls.Add(this.ROI_ys_numeric);
            this.Scan_Setting.Controls.Add(this.ROI_xs_numeric);
            this.Scan_Setting.Controls.Add(this.ROI_y_label);
            this.Scan_Setting.Controls.Add(this.ROI_x_label);
            this.Scan_Setting.Controls.Add(this.MCR_itc_comboBox);
            this.Scan_Setting.Controls.Add(this.itc_label);
            this.Scan_Setting.Controls.Add(this.MCR_mode_comboBox);
            this.Scan_Setting.Controls.Add(this.MCR_mode_label);
            this.Scan_Setting.Controls.Add(this.MDT_numeric);
            this.Scan_Setting.Controls.Add(this.SamecodeTime_label);
            this.Scan_Setting.Controls.Add(this.RedundancyCheck_label);
            this.Scan_Setting.Controls.Add(this.SamecodeTime_comboBox);
            this.Scan_Setting.Controls.Add(this.RedundancyCheck_comboBox);
            this.Scan_Setting.Controls.Add(this.MaxDecodeTime_label);
            this.Scan_Setting.Controls.Add(this.MCR_label);
            this.Scan_Setting.Controls.Add(this.ScanMode_label);
            this.Scan_Setting.Controls.Add(this.ScanMode_comboBox);
            resources.ApplyResources(this.Scan_Setting, "Scan_Setting");
            this.Scan_Setting.Name = "Scan_Setting";
            // 
            // data_buffering_comboBox
            // 
            this.data_buffering_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.data_buffering_comboBox, "data_buffering_comboBox");
            this.data_buffering_comboBox.FormattingEnabled = true;
            this.data_buffering_comboBox.Name = "data_buffering_comboBox";
            this.data_buffering_comboBox.SelectedIndexChanged += new System.EventHandler(this.TxCoord_SettingChanged);
            // 
            // data_buffering_label
            // 
            resources.ApplyResources(this.data_buffering_label, "data_buffering_label");
            this.data_buffering_label.ForeColor = System.Drawing.Color.Snow;
            this.data_buffering_label.Name = "data_buffering_label";
            // 
            // TxCoord_comboBox
            // 
            this.TxCoord_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.TxCoord_comboBox, "TxCoord_comboBox");
            this.TxCoord_comboBox.FormattingEnabled = true;
            this.TxCoord_comboBox.Name = "TxCoord_comboBox";
            this.TxCoord_comboBox.SelectedIndexChanged += new System.EventHandler(this.TxCoord_SettingChanged);
            // 
            // TxCoord_label
            // 
            resources.ApplyResources(this.TxCoord_label, "TxCoord_label");
            this.TxCoord_label.ForeColor = System.Drawing.Color.Snow;
            this.TxCoord_label.Name = "TxCoord_label";
            // 
            // EndingChar_comboBox
            // 
            this.EndingChar_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.EndingChar_comboBox, "EndingChar_comboBox");
            this.EndingChar_comboBox.FormattingEnabled = true;
            this.EndingChar_comboBox.Name = "EndingChar_comboBox";
            this.EndingChar_comboBox.SelectedIndexChanged += new System.EventHandler(this.Scan_SettingChanged);
            // 
            // EndingChar_label
            // 
            resources.ApplyResources(this.EndingChar_label, "EndingChar_label");
            this.EndingChar_label.ForeColor = System.Drawing.Color.Snow;
            this.EndingChar_label.Name = "EndingChar_label";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // ROI_ye_numeric
            // 
            resources.ApplyResources(this.ROI_ye_numeric, "ROI_ye_numeric");
            this.ROI_ye_numeric.Name = "ROI_ye_numeric";
            this.ROI_ye_numeric.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ROI_ye_numeric.ValueChanged += new System.EventHandler(this.ROI_ValueChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // ROI_xe_numeric
            // 
            resources.ApplyResources(this.ROI_xe_numeric, "ROI_xe_numeric");
            this.ROI_xe_numeric.Name = "ROI_xe_numeric";
            this.ROI_xe_numeric.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ROI_xe_numeric.ValueChanged += new System.EventHandler(this.ROI_ValueChanged);
            // 
            // ROI_ys_numeric
            // 
            resources.ApplyResources(this.ROI_ys_numeric, "ROI_ys_numeric");
            this.ROI_ys_numeric.Name = "ROI_ys_numeric";
            this.ROI_ys_numeric.ValueChanged += new System.EventHandler(this.ROI_ValueChanged);
            // 
            // ROI_xs_numeric
            // 
            resources.ApplyResources(this.ROI_xs_numeric, "ROI_xs_numeric");
            this.ROI_xs_numeric.Name = "ROI_xs_numeric";
            this.ROI_xs_numeric.ValueChanged += new System.EventHandler(this.ROI_ValueChanged);
            // 
            // ROI_y_label
            // 
            resources.ApplyResources(this.ROI_y_label, "ROI_y_label");
            this.ROI_y_label.ForeColor = System.Drawing.Color.Snow;
            this.ROI_y_label.Name = "ROI_y_label";
            // 
            // ROI_x_label
            // 
            resources.ApplyResources(this.ROI_x_label, "ROI_x_label");
            this.ROI_x_label.ForeColor = System.Drawing.Color.Snow;
            this.ROI_x_label.Name = "ROI_x_label";
            // 
            // MCR_itc_comboBox
            // 
            this.MCR_itc_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.MCR_itc_comboBox, "MCR_itc_comboBox");
            this.MCR_itc_comboBox.FormattingEnabled = true;
            this.MCR_itc_comboBox.Name = "MCR_itc_comboBox";
            this.MCR_itc_comboBox.SelectedIndexChanged += new System.EventHandler(this.Scan_SettingChanged);
            // 
            // itc_label
            // 
            resources.ApplyResources(this.itc_label, "itc_label");
            this.itc_label.Name = "itc_label";
            // 
            // MCR_mode_comboBox
            // 
            this.MCR_mode_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.MCR_mode_comboBox, "MCR_mode_comboBox");
            this.MCR_mode_comboBox.FormattingEnabled = true;
            this.MCR_mode_comboBox.Name = "MCR_mode_comboBox";
            this.MCR_mode_comboBox.SelectedIndexChanged += new System.EventHandler(this.Scan_SettingChanged);
            // 
            // MCR_mode_label
            // 
            resources.ApplyResources(this.MCR_mode_label, "MCR_mode_label");
            this.MCR_mode_label.Name = "MCR_mode_label";
            // 
            // MDT_numeric
            // 
            resources.ApplyResources(this.MDT_numeric, "MDT_numeric");
            this.MDT_numeric.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.MDT_numeric.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.MDT_numeric.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.MDT_numeric.Name = "MDT_numeric";
            this.MDT_numeric.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.MDT_numeric.ValueChanged += new System.EventHandler(this.Scan_SettingChanged);
            // 
            // SamecodeTime_label
            // 
            resources.ApplyResources(this.SamecodeTime_label, "SamecodeTime_label");
            this.SamecodeTime_label.ForeColor = System.Drawing.Color.Snow;
            this.SamecodeTime_label.Name = "SamecodeTime_label";
            // 
            // RedundancyCheck_label
            // 
            resources.ApplyResources(this.RedundancyCheck_label, "RedundancyCheck_label");
            this.RedundancyCheck_label.ForeColor = System.Drawing.Color.Snow;
            this.RedundancyCheck_label.Name = "RedundancyCheck_label";
            // 
            // SamecodeTime_comboBox
            // 
            this.SamecodeTime_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.SamecodeTime_comboBox, "SamecodeTime_comboBox");
            this.SamecodeTime_comboBox.FormattingEnabled = true;
            this.SamecodeTime_comboBox.Name = "SamecodeTime_comboBox";
            this.SamecodeTime_comboBox.SelectedIndexChanged += new System.EventHandler(this.Scan_SettingChanged);
            // 
            // RedundancyCheck_comboBox
            // 
            this.RedundancyCheck_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.RedundancyCheck_comboBox, "RedundancyCheck_comboBox");
            this.RedundancyCheck_comboBox.FormattingEnabled = true;
            this.RedundancyCheck_comboBox.Name = "RedundancyCheck_comboBox";
            this.RedundancyCheck_comboBox.SelectedIndexChanged += new System.EventHandler(this.Scan_SettingChanged);
            // 
            // MaxDecodeTime_label
            // 
            resources.ApplyResources(this.MaxDecodeTime_label, "MaxDecodeTime_label");
            this.MaxDecodeTime_label.ForeColor = System.Drawing.Color.Snow;
            this.MaxDecodeTime_label.Name = "MaxDecodeTime_label";
            // 
            // MCR_label
            // 
            resources.ApplyResources(this.MCR_label, "MCR_label");
            this.MCR_label.Name = "MCR_label";
            // 
            // ScanMode_label
            // 
            resources.ApplyResources(this.ScanMode_label, "ScanMode_label");
            this.ScanMode_label.ForeColor = System.Drawing.Color.Snow;
            this.ScanMode_label.Name = "ScanMode_label";
            // 
            // ScanMode_comboBox
            // 
            this.ScanMode_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.ScanMode_comboBox, "ScanMode_comboBox");
            this.ScanMode_comboBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ScanMode_comboBox.FormattingEnabled = true;
            this.ScanMode_comboBox.Name = "ScanMode_comboBox";
            this.ScanMode_comboBox.SelectedIndexChanged += new System.EventHandler(this.Scan_SettingChanged);
            // 
            // IO_signals
            // 
            this.IO_signals.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.IO_signals.Controls.Add(this.GdBeepFreq_comboBox);
            this.IO_signals.Controls.Add(this.no_read_comboBox);
            this.IO_signals.Controls.Add(this.sw_scan_textBox);
            this.IO_signals.Controls.Add(this.SwTrg_label);
            this.IO_signals.Controls.Add(this.GdBeep_comboBox);
            this.IO_signals.Controls.Add(this.GR_Beep_label);
            this.IO_signals.Controls.Add(this.no_read_textBox);
            this.IO_signals.Controls.Add(this.No_Read_label);
            this.IO_signals.Controls.Add(this.TrgPulse_comboBox);
            this.IO_signals.Controls.Add(this.TrgPulse_label);
            resources.ApplyResources(this.IO_signals, "IO_signals");
            this.IO_signals.Name = "IO_signals";
            // 
            // GdBeepFreq_comboBox
            // 
            this.GdBeepFreq_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.GdBeepFreq_comboBox, "GdBeepFreq_comboBox");
            this.GdBeepFreq_comboBox.FormattingEnabled = true;
            this.GdBeepFreq_comboBox.Name = "GdBeepFreq_comboBox";
            this.GdBeepFreq_comboBox.SelectedIndexChanged += new System.EventHandler(this.IO_SettingChanged);
            // 
            // no_read_comboBox
            // 
            this.no_read_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.no_read_comboBox, "no_read_comboBox");
            this.no_read_comboBox.FormattingEnabled = true;
            this.no_read_comboBox.Name = "no_read_comboBox";
            this.no_read_comboBox.SelectedIndexChanged += new System.EventHandler(this.IO_SettingChanged);
            // 
            // sw_scan_textBox
            // 
            resources.ApplyResources(this.sw_scan_textBox, "sw_scan_textBox");
            this.sw_scan_textBox.Name = "sw_scan_textBox";
            this.sw_scan_textBox.TextChanged += new System.EventHandler(this.IO_SettingChanged);
            // 
            // SwTrg_label
            // 
            resources.ApplyResources(this.SwTrg_label, "SwTrg_label");
            this.SwTrg_label.ForeColor = System.Drawing.Color.Snow;
            this.SwTrg_label.Name = "SwTrg_label";
            // 
            // GdBeep_comboBox
            // 
            this.GdBeep_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.GdBeep_comboBox, "GdBeep_comboBox");
            this.GdBeep_comboBox.FormattingEnabled = true;
            this.GdBeep_comboBox.Name = "GdBeep_comboBox";
            this.GdBeep_comboBox.SelectedIndexChanged += new System.EventHandler(this.IO_SettingChanged);
            // 
            // GR_Beep_label
            // 
            resources.ApplyResources(this.GR_Beep_label, "GR_Beep_label");
            this.GR_Beep_label.ForeColor = System.Drawing.Color.Snow;
            this.GR_Beep_label.Name = "GR_Beep_label";
            // 
            // no_read_textBox
            // 
            resources.ApplyResources(this.no_read_textBox, "no_read_textBox");
            this.no_read_textBox.Name = "no_read_textBox";
            this.no_read_textBox.TextChanged += new System.EventHandler(this.IO_SettingChanged);
            // 
            // No_Read_label
            // 
            resources.ApplyResources(this.No_Read_label, "No_Read_label");
            this.No_Read_label.ForeColor = System.Drawing.Color.Snow;
            this.No_Read_label.Name = "No_Read_label";
            // 
            // TrgPulse_comboBox
            // 
            this.TrgPulse_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.TrgPulse_comboBox, "TrgPulse_comboBox");
            this.TrgPulse_comboBox.FormattingEnabled = true;
            this.TrgPulse_comboBox.Name = "TrgPulse_comboBox";
            this.TrgPulse_comboBox.SelectedIndexChanged += new System.EventHandler(this.IO_SettingChanged);
            // 
            // TrgPulse_label
            // 
            resources.ApplyResources(this.TrgPulse_label, "TrgPulse_label");
            this.TrgPulse_label.ForeColor = System.Drawing.Color.Snow;
            this.TrgPulse_label.Name = "TrgPulse_label";
            // 
            // bc_comparison
            // 
            this.bc_comparison.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.bc_comparison.Controls.Add(this.cmp_data_button);
            this.bc_comparison.Controls.Add(this.cmp_browse_button);
            this.bc_comparison.Controls.Add(this.image_saving_path);
            this.bc_comparison.Controls.Add(this.save_NG_checkBox);
            this.bc_comparison.Controls.Add(this.cmp_alarm_comboBox);
            this.bc_comparison.Controls.Add(this.cmp_alarm_label);
            this.bc_comparison.Controls.Add(this.bc_label);
            this.bc_comparison.Controls.Add(this.cmp_data_textBox);
            this.bc_comparison.Controls.Add(this.enable_cmp_checkBox);
            resources.ApplyResources(this.bc_comparison, "bc_comparison");
            this.bc_comparison.Name = "bc_comparison";
            // 
            // cmp_data_button
            // 
            resources.ApplyResources(this.cmp_data_button, "cmp_data_button");
            this.cmp_data_button.ForeColor = System.Drawing.Color.Black;
            this.cmp_data_button.Name = "cmp_data_button";
            this.cmp_data_button.UseVisualStyleBackColor = true;
            this.cmp_data_button.Click += new System.EventHandler(this.cmp_data_button_Click);
            // 
            // cmp_browse_button
            // 
            resources.ApplyResources(this.cmp_browse_button, "cmp_browse_button");
            this.cmp_browse_button.ForeColor = System.Drawing.Color.Black;
            this.cmp_browse_button.Name = "cmp_browse_button";
            this.cmp_browse_button.UseVisualStyleBackColor = true;
            this.cmp_browse_button.Click += new System.EventHandler(this.cmp_browse_button_Click);
            // 
            // image_saving_path
            // 
            this.image_saving_path.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.image_saving_path.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.image_saving_path, "image_saving_path");
            this.image_saving_path.ForeColor = System.Drawing.Color.White;
            this.image_saving_path.Name = "image_saving_path";
            this.image_saving_path.ReadOnly = true;
            // 
            // save_NG_checkBox
            // 
            resources.ApplyResources(this.save_NG_checkBox, "save_NG_checkBox");
            this.save_NG_checkBox.Name = "save_NG_checkBox";
            this.save_NG_checkBox.UseVisualStyleBackColor = true;
            this.save_NG_checkBox.CheckedChanged += new System.EventHandler(this.save_NG_CheckedChanged);
            // 
            // cmp_alarm_comboBox
            // 
            this.cmp_alarm_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmp_alarm_comboBox, "cmp_alarm_comboBox");
            this.cmp_alarm_comboBox.FormattingEnabled = true;
            this.cmp_alarm_comboBox.Name = "cmp_alarm_comboBox";
            // 
            // cmp_alarm_label
            // 
            resources.ApplyResources(this.cmp_alarm_label, "cmp_alarm_label");
            this.cmp_alarm_label.Name = "cmp_alarm_label";
            // 
            // bc_label
            // 
            resources.ApplyResources(this.bc_label, "bc_label");
            this.bc_label.ForeColor = System.Drawing.Color.Salmon;
            this.bc_label.Name = "bc_label";
            // 
            // cmp_data_textBox
            // 
            this.cmp_data_textBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmp_data_textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.cmp_data_textBox, "cmp_data_textBox");
            this.cmp_data_textBox.ForeColor = System.Drawing.Color.White;
            this.cmp_data_textBox.Name = "cmp_data_textBox";
            this.cmp_data_textBox.ReadOnly = true;
            // 
            // enable_cmp_checkBox
            // 
            resources.ApplyResources(this.enable_cmp_checkBox, "enable_cmp_checkBox");
            this.enable_cmp_checkBox.ForeColor = System.Drawing.Color.White;
            this.enable_cmp_checkBox.Name = "enable_cmp_checkBox";
            this.enable_cmp_checkBox.UseVisualStyleBackColor = true;
            this.enable_cmp_checkBox.CheckedChanged += new System.EventHandler(this.enable_cmp_CheckedChanged);
            // 
            // BcrConfig_Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Controls.Add(this.Setting_Tab);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BcrConfig_Form";
            this.VisibleChanged += new System.EventHandler(this.Settings_Form_VisibleChanged);
            this.Setting_Tab.ResumeLayout(false);
            this.Barcode_Setting.ResumeLayout(false);
            this.Scan_Setting.ResumeLayout(false);
            this.Scan_Setting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ROI_ye_numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ROI_xe_numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ROI_ys_numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ROI_xs_numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MDT_numeric)).EndInit();
            this.IO_signals.ResumeLayout(false);
            this.IO_signals.PerformLayout();
            this.bc_comparison.ResumeLayout(false);
            this.bc_comparison.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl Setting_Tab;
        private System.Windows.Forms.TabPage Barcode_Setting;
        private System.Windows.Forms.CheckedListBox Barcode_checkedList;
        private System.Windows.Forms.Button disable_all_button;
        private System.Windows.Forms.Button enable_all_button;
        private System.Windows.Forms.TabPage Scan_Setting;
        private System.Windows.Forms.CheckBox enable_cmp_checkBox;
        private System.Windows.Forms.TabPage bc_comparison;
        private System.Windows.Forms.TabPage IO_signals;
        private System.Windows.Forms.Label cmp_alarm_label;
        private System.Windows.Forms.Label bc_label;
        private System.Windows.Forms.TextBox cmp_data_textBox;
        private System.Windows.Forms.ComboBox GdBeep_comboBox;
        private System.Windows.Forms.Label GR_Beep_label;
        private System.Windows.Forms.TextBox no_read_textBox;
        private System.Windows.Forms.Label No_Read_label;
        private System.Windows.Forms.ComboBox TrgPulse_comboBox;
        private System.Windows.Forms.Label TrgPulse_label;
        private System.Windows.Forms.TextBox sw_scan_textBox;
        private System.Windows.Forms.Label SwTrg_label;
        private System.Windows.Forms.ComboBox no_read_comboBox;
        private System.Windows.Forms.ComboBox GdBeepFreq_comboBox;
        private System.Windows.Forms.Button cmp_data_button;
        private System.Windows.Forms.Button cmp_browse_button;
        private System.Windows.Forms.TextBox image_saving_path;
        private System.Windows.Forms.CheckBox save_NG_checkBox;
        private System.Windows.Forms.ComboBox cmp_alarm_comboBox;
        private System.Windows.Forms.ComboBox data_buffering_comboBox;
        private System.Windows.Forms.Label data_buffering_label;
        private System.Windows.Forms.ComboBox TxCoord_comboBox;
        private System.Windows.Forms.Label TxCoord_label;
        private System.Windows.Forms.ComboBox EndingChar_comboBox;
        private System.Windows.Forms.Label EndingChar_label;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown ROI_ye_numeric;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown ROI_xe_numeric;
        private System.Windows.Forms.NumericUpDown ROI_ys_numeric;
        private System.Windows.Forms.NumericUpDown ROI_xs_numeric;
        private System.Windows.Forms.Label ROI_y_label;
        private System.Windows.Forms.Label ROI_x_label;
        private System.Windows.Forms.ComboBox MCR_itc_comboBox;
        private System.Windows.Forms.Label itc_label;
        private System.Windows.Forms.ComboBox MCR_mode_comboBox;
        private System.Windows.Forms.Label MCR_mode_label;
        private System.Windows.Forms.NumericUpDown MDT_numeric;
        private System.Windows.Forms.Label SamecodeTime_label;
        private System.Windows.Forms.Label RedundancyCheck_label;
        private System.Windows.Forms.ComboBox SamecodeTime_comboBox;
        private System.Windows.Forms.ComboBox RedundancyCheck_comboBox;
        private System.Windows.Forms.Label MaxDecodeTime_label;
        private System.Windows.Forms.Label MCR_label;
        private System.Windows.Forms.Label ScanMode_label;
        private System.Windows.Forms.ComboBox ScanMode_comboBox;
    }
}
