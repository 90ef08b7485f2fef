/*
 * Presents camera settings as a borderless panel: aiming mode, illumination level, which LEDs
 * light, automatic or manual exposure and gain, and a tuning button. The public fields are the
 * shared state. Update_Settings copies them into the controls, and each user edit copies the
 * control back into its field and raises set_camera_setting. Programmatic control changes are
 * muted by disable_apply, and slider drags are debounced through scroll_bar_timer so that one
 * apply follows the last movement.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace SyriLio
{
	/// <summary>
	/// The owner fills the public fields and calls Update_Settings (or shows the form); edits come
	/// back through set_camera_setting. Both events are invoked without a null check, so they must
	/// be subscribed first.
	/// </summary>
	public class Camera_Form : System.Windows.Forms.Form
	{
		/// <summary>
		/// Captured once at construction; only "zh-CN" selects Chinese texts, and every other
		/// culture gets English.
		/// </summary>
		private string localUI;
		/// <summary>
		/// The three byte settings are list indices in the item order the constructor adds: aiming
		/// 0 to 2, illumination level 0 to 3, LEDs 0 to 6. Update_Settings assigns them directly to
		/// SelectedIndex, so a larger value throws.
		/// </summary>
		public byte aiming_setting;
		public byte illum_level;
		public byte illum_led;
		/// <summary>
		/// Zero means manual exposure and gain; any other value means auto.
		/// </summary>
		public byte enable_auto_mode;
		/// <summary>
		/// In manual mode these must lie within the slider ranges, 2 to 2000 for exposure and 1 to
		/// 255 for gain, or the Value assignment in Update_Settings throws.
		/// </summary>
		public short exp_value;
		public byte gain_value;

		short last_exp_value;
		byte last_gain_value;
		/// <summary>
		/// True while Update_Settings writes to the controls, so the handlers those writes trigger
		/// neither copy values back nor raise set_camera_setting.
		/// </summary>
		bool disable_apply;

		public delegate void apply();
		public event apply set_camera_setting;
		public event apply auto_tuning;

		public Camera_Form()
		{
			InitializeComponent();

			localUI = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
			if (localUI == "zh-CN")
			{
				aiming_comboBox.Items.Add("  关闭");
				aiming_comboBox.Items.Add("  扫描时启动");
				aiming_comboBox.Items.Add("  常亮");
				illum_level_comboBox.Items.Add("  关闭");
				illum_level_comboBox.Items.Add("  低亮度");
				illum_level_comboBox.Items.Add("  中等亮度");
				illum_level_comboBox.Items.Add("  高亮度");				
			}
			else
			{
				aiming_comboBox.Items.Add(" Off");
				aiming_comboBox.Items.Add(" Start While Scanning");
				aiming_comboBox.Items.Add(" Always On");
				illum_level_comboBox.Items.Add(" Off");
				illum_level_comboBox.Items.Add(" Low");
				illum_level_comboBox.Items.Add(" Medium");
				illum_level_comboBox.Items.Add(" Maximum");
			}
			illum_led_comboBox.Items.Add(" All");
			illum_led_comboBox.Items.Add(" Top");
			illum_led_comboBox.Items.Add(" Center");
			illum_led_comboBox.Items.Add(" Top + Center");
			illum_led_comboBox.Items.Add(" Bottom");
			illum_led_comboBox.Items.Add(" Top + Bottom");
			illum_led_comboBox.Items.Add(" Bottom + Center");
		}

		public void Update_Settings()
		{
			disable_apply = true;

			aiming_comboBox.SelectedIndex = aiming_setting;
			illum_level_comboBox.SelectedIndex = illum_level;
            illum_led_comboBox.SelectedIndex = illum_led;

			if (enable_auto_mode == 0)
			{
				auto_mode_checkbox.Checked = false;
				exp_value_bar.Enabled = true;
				gain_value_bar.Enabled = true;

				if (last_exp_value != exp_value || last_gain_value != gain_value)
				{
					last_exp_value = exp_value;
					last_gain_value = gain_value;
				}

				exp_value_bar.Value = last_exp_value;
				gain_value_bar.Value = last_gain_value;

				if (localUI == "zh-CN")
				{
					exp_value_label.Text = "曝光 : " + exp_value.ToString();
					gain_value_label.Text = "增益 : " + gain_value.ToString();
				}
				else
				{
					exp_value_label.Text = "Exposure : " + exp_value.ToString();
					gain_value_label.Text = "Gain : " + gain_value.ToString();
				}
			}
			else
			{
				// In auto mode the sliders are disabled and parked at their minimum, while
				// exp_value and gain_value keep their last manual values.
				auto_mode_checkbox.Checked = true;
				exp_value_bar.Enabled = false;
				gain_value_bar.Enabled = false;

				exp_value_bar.Value = exp_value_bar.Minimum;
				gain_value_bar.Value = gain_value_bar.Minimum;

				if (localUI == "zh-CN")
				{
					exp_value_label.Text = "曝光 : 智能调适";
					gain_value_label.Text = "增益 : 智能调适";
				}
				else
				{
					exp_value_label.Text = "Exposure : Auto";
					gain_value_label.Text = "Gain : Auto";
				}
			}

			disable_apply = false;
		}

		/// <summary>
		/// Stopping the timer drops a pending debounced apply when the panel hides or reappears. On
		/// show, the snapshot and the controls are refreshed from fields the owner may have changed
		/// meanwhile.
		/// </summary>
		private void Camera_Form_VisibleChanged(object sender, EventArgs e)
		{
			if (scroll_bar_timer.Enabled)
				scroll_bar_timer.Stop();

			if (this.Visible)
			{
				last_exp_value = exp_value;
				last_gain_value = gain_value;
				Update_Settings();
			}
			
		}

		private void aiming_Changed(object sender, EventArgs e)
		{
			if (disable_apply == false)
			{
				aiming_setting = (byte)(aiming_comboBox.SelectedIndex);
				this.set_camera_setting();
			}			
		}

		private void illum_Changed(object sender, EventArgs e)
		{
			if(disable_apply == false)
			{
				illum_level = (byte)(illum_level_comboBox.SelectedIndex);
                illum_led = (byte)(illum_led_comboBox.SelectedIndex);
                set_camera_setting();
			}			
		}

		/// <summary>
		/// Update_Settings then enables or disables the sliders and relabels them. Its own write to
		/// Checked re-enters this handler, which disable_apply turns into a no-op.
		/// </summary>
		private void mode_Changed(object sender, EventArgs e)
		{
			if (disable_apply == false)
			{
				if (auto_mode_checkbox.Checked)
				{
					enable_auto_mode = 1;
				}
				else
				{
					enable_auto_mode = 0;
				}
				this.set_camera_setting.Invoke();
				Update_Settings();
			}			
		}

		/// <summary>
		/// Each move restarts a 250 ms timer, so a drag from 100 to 300 yields one apply with 300
		/// about 250 ms after the last movement. During Update_Settings a pending apply is
		/// cancelled instead, and in auto mode the handler returns before relabelling.
		/// </summary>
		private void Exp_ValueChanged(object sender, EventArgs e)
        {
            if (auto_mode_checkbox.Checked)
                return;

			if (localUI == "zh-CN")
				exp_value_label.Text = "曝光 : " + exp_value_bar.Value.ToString();
			else
				exp_value_label.Text = "Exposure : " + exp_value_bar.Value.ToString();

			if (disable_apply)
			{
				if (scroll_bar_timer.Enabled == true)
				{
					scroll_bar_timer.Stop();
					scroll_bar_timer.Enabled = false;
				}
				return;
			}

			if (scroll_bar_timer.Enabled == false)
			{
				scroll_bar_timer.Interval = 250;
				scroll_bar_timer.Enabled = true;
			}
			else
			{
				scroll_bar_timer.Stop();
			}

			scroll_bar_timer.Start();  
		}

		/// <summary>
		/// Uses the same timer as the exposure slider, so moving either slider postpones the apply
		/// for both.
		/// </summary>
		private void Gain_ValueChanged(object sender, EventArgs e)
		{
            if (auto_mode_checkbox.Checked)
                return;

            if (localUI == "zh-CN")
				gain_value_label.Text = "增益 : " + gain_value_bar.Value.ToString();
			else
				gain_value_label.Text = "Gain : " + gain_value_bar.Value.ToString();

			if (disable_apply)
			{
				if (scroll_bar_timer.Enabled == true)
				{
					scroll_bar_timer.Stop();
					scroll_bar_timer.Enabled = false;
				}
				return;
			}

			if (scroll_bar_timer.Enabled == false)
			{
				scroll_bar_timer.Interval = 250;
				scroll_bar_timer.Enabled = true;
			}
			else
			{
				scroll_bar_timer.Stop();
			}

			scroll_bar_timer.Start();
		}

		/// <summary>
		/// Fires once per burst: it stops itself, copies both slider values into the fields and
		/// raises a single set_camera_setting carrying exposure and gain together.
		/// </summary>
		private void scroll_bar_timer_Tick(object sender, EventArgs e)
		{
			scroll_bar_timer.Enabled = false;
			scroll_bar_timer.Stop();
			if (auto_mode_checkbox.Checked)
				return;

			exp_value = (short)exp_value_bar.Value;
			gain_value = (byte)gain_value_bar.Value;

			if (disable_apply == false)
				this.set_camera_setting.Invoke();
		}

		/// <summary>
		/// The event runs synchronously on the UI thread, so the button stays disabled only until
		/// the auto_tuning handlers return.
		/// </summary>
		private void tuning_button_Click(object sender, EventArgs e)
		{
            exp_tuning_button.Enabled = false;
            this.auto_tuning.Invoke();
            exp_tuning_button.Enabled = true;
        }

		

		#region Windows Form Designer generated code

		/// <summary>
		/// The components container owns scroll_bar_timer, so disposing it also disposes the timer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The checkbox is checked before its handler is attached, so no event fires here, and the
		/// panel looks like auto mode until Update_Settings runs. The timer's 200 ms interval is
		/// replaced by 250 ms on first use.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Camera_Form));
            this.exp_value_bar = new System.Windows.Forms.TrackBar();
            this.auto_mode_checkbox = new System.Windows.Forms.CheckBox();
            this.gain_value_bar = new System.Windows.Forms.TrackBar();
            this.exp_value_label = new System.Windows.Forms.Label();
            this.gain_value_label = new System.Windows.Forms.Label();
            this.illum_level_comboBox = new System.Windows.Forms.ComboBox();
            this.illum_level_label = new System.Windows.Forms.Label();
            this.aiming_label = new System.Windows.Forms.Label();
            this.aiming_comboBox = new System.Windows.Forms.ComboBox();
            this.camera_group_box = new System.Windows.Forms.GroupBox();
            this.illum_led_comboBox = new System.Windows.Forms.ComboBox();
            this.illum_led_label = new System.Windows.Forms.Label();
            this.exp_tuning_button = new System.Windows.Forms.Button();
            this.scroll_bar_timer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.exp_value_bar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gain_value_bar)).BeginInit();
            this.camera_group_box.SuspendLayout();
            this.SuspendLayout();
            // 
            // exp_value_bar
            // 
            resources.ApplyResources(this.exp_value_bar, "exp_value_bar");
            this.exp_value_bar.LargeChange = 10;
            this.exp_value_bar.Maximum = 2000;
            this.exp_value_bar.Minimum = 2;
            this.exp_value_bar.Name = "exp_value_bar";
            this.exp_value_bar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.exp_value_bar.Value = 2;
            this.exp_value_bar.ValueChanged += new System.EventHandler(this.Exp_ValueChanged);
            // 
            // auto_mode_checkbox
            // 
            resources.ApplyResources(this.auto_mode_checkbox, "auto_mode_checkbox");
            this.auto_mode_checkbox.Checked = true;
            this.auto_mode_checkbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.auto_mode_checkbox.ForeColor = System.Drawing.Color.White;
            this.auto_mode_checkbox.Name = "auto_mode_checkbox";
            this.auto_mode_checkbox.UseVisualStyleBackColor = true;
            this.auto_mode_checkbox.CheckedChanged += new System.EventHandler(this.mode_Changed);
            // 
            // gain_value_bar
            // 
            resources.ApplyResources(this.gain_value_bar, "gain_value_bar");
            this.gain_value_bar.LargeChange = 8;
            this.gain_value_bar.Maximum = 255;
            this.gain_value_bar.Minimum = 1;
            this.gain_value_bar.Name = "gain_value_bar";
            this.gain_value_bar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.gain_value_bar.Value = 1;
            this.gain_value_bar.ValueChanged += new System.EventHandler(this.Gain_ValueChanged);
            // 
            // exp_value_label
            // 
            resources.ApplyResources(this.exp_value_label, "exp_value_label");
            this.exp_value_label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.exp_value_label.Name = "exp_value_label";
            // 
            // gain_value_label
            // 
            resources.ApplyResources(this.gain_value_label, "gain_value_label");
            this.gain_value_label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gain_value_label.Name = "gain_value_label";
            // 
            // illum_level_comboBox
            // 
            this.illum_level_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.illum_level_comboBox, "illum_level_comboBox");
            this.illum_level_comboBox.FormattingEnabled = true;
            this.illum_level_comboBox.Name = "illum_level_comboBox";
            this.illum_level_comboBox.SelectedIndexChanged += new System.EventHandler(this.illum_Changed);
            // 
            // illum_level_label
            // 
            resources.ApplyResources(this.illum_level_label, "illum_level_label");
            this.illum_level_label.ForeColor = System.Drawing.Color.White;
            this.illum_level_label.Name = "illum_level_label";
            // 
            // aiming_label
            // 
            resources.ApplyResources(this.aiming_label, "aiming_label");
            this.aiming_label.ForeColor = System.Drawing.Color.White;
            this.aiming_label.Name = "aiming_label";
            // 
            // aiming_comboBox
            // 
            this.aiming_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.aiming_comboBox, "aiming_comboBox");
            this.aiming_comboBox.FormattingEnabled = true;
            this.aiming_comboBox.Name = "aiming_comboBox";
            this.aiming_comboBox.SelectedIndexChanged += new System.EventHandler(this.aiming_Changed);
            // 
            // camera_group_box
            // 
            this.camera_group_box.Controls.Add(this.illum_led_comboBox);
            this.camera_group_box.Controls.Add(this.illum_led_label);
            this.camera_group_box.Controls.Add(this.exp_tuning_button);
            this.camera_group_box.Controls.Add(this.aiming_comboBox);
            this.camera_group_box.Controls.Add(this.aiming_label);
            this.camera_group_box.Controls.Add(this.exp_value_bar);
            this.camera_group_box.Controls.Add(this.auto_mode_checkbox);
            this.camera_group_box.Controls.Add(this.gain_value_bar);
            this.camera_group_box.Controls.Add(this.illum_level_label);
            this.camera_group_box.Controls.Add(this.exp_value_label);
            this.camera_group_box.Controls.Add(this.illum_level_comboBox);
            this.camera_group_box.Controls.Add(this.gain_value_label);
            resources.ApplyResources(this.camera_group_box, "camera_group_box");
            this.camera_group_box.ForeColor = System.Drawing.Color.White;
            this.camera_group_box.Name = "camera_group_box";
            this.camera_group_box.TabStop = false;
            // 
            // illum_led_comboBox
            // 
            this.illum_led_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.illum_led_comboBox, "illum_led_comboBox");
            this.illum_led_comboBox.FormattingEnabled = true;
            this.illum_led_comboBox.Name = "illum_led_comboBox";
            this.illum_led_comboBox.SelectedIndexChanged += new System.EventHandler(this.illum_Changed);
            // 
            // illum_led_label
            // 
            resources.ApplyResources(this.illum_led_label, "illum_led_label");
            this.illum_led_label.ForeColor = System.Drawing.Color.White;
            this.illum_led_label.Name = "illum_led_label";
            // 
            // exp_tuning_button
            // 
            resources.ApplyResources(this.exp_tuning_button, "exp_tuning_button");
            this.exp_tuning_button.ForeColor = System.Drawing.Color.Black;
            this.exp_tuning_button.Name = "exp_tuning_button";
            this.exp_tuning_button.UseVisualStyleBackColor = true;
            this.exp_tuning_button.Click += new System.EventHandler(this.tuning_button_Click);
            // 
            // scroll_bar_timer
            // 
            this.scroll_bar_timer.Interval = 200;
            this.scroll_bar_timer.Tick += new System.EventHandler(this.scroll_bar_timer_Tick);
            // 
            // Camera_Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Controls.Add(this.camera_group_box);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Camera_Form";
            this.VisibleChanged += new System.EventHandler(this.Camera_Form_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.exp_value_bar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gain_value_bar)).EndInit();
            this.camera_group_box.ResumeLayout(false);
            this.camera_group_box.PerformLayout();
            this.ResumeLayout(false);

        }

		#endregion

		private IContainer components;
		private System.Windows.Forms.TrackBar exp_value_bar;
		private System.Windows.Forms.CheckBox auto_mode_checkbox;
		private System.Windows.Forms.TrackBar gain_value_bar;
		private System.Windows.Forms.Label exp_value_label;
		private System.Windows.Forms.Label gain_value_label;
        private System.Windows.Forms.ComboBox illum_level_comboBox;
        private System.Windows.Forms.Label illum_level_label;
		private System.Windows.Forms.Label aiming_label;
		private System.Windows.Forms.ComboBox aiming_comboBox;
		private System.Windows.Forms.GroupBox camera_group_box;
		private System.Windows.Forms.Timer scroll_bar_timer;
		private System.Windows.Forms.Button exp_tuning_button;
        private System.Windows.Forms.Label illum_led_label;
        private System.Windows.Forms.ComboBox illum_led_comboBox;
    }
}
