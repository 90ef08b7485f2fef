/*
 * A fixed-size dialog that shows the tool's description, supported products, terms of use, a
 * contact address, the version, a link label and a logo. InitializeComponent lays out the controls
 * with placeholder texts. The constructor then replaces four of those texts with multi-line
 * strings joined from CRLF-separated pieces.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyriLio
{
	public class AboutWnd : Form
	{

		#region Program initialize

		/// <summary>
		/// InitializeComponent has to run first, because the label fields stay null until it
		/// creates them.
		/// </summary>
		public AboutWnd()
		{
			InitializeComponent();
			this.label1.Text = "Ident Studio V2 is a configuration tool for Ixmerix's stationary code readers,\r\n" +
                "supporting TCP/IP connections.\r\n\r\n" +
                "Supports 32-bit Windows 7 & 8 / 64-bit Windows 7, 8, 10 &11 and\r\n" +
                "Chinese/English (follows system language).";
            this.label3_content.Text = "This software configures approved code readers.Ixmerix does not guarantee\r\n" +
                "error-free performance and is not liable for damages from misuse or\r\n" +
                "improper configuration.Users must verify settings before use in production or\r\n" +
                "safety-critical environments.";
            this.address_label.Text = "Ixmerix electronic GmbH + Co.KG\r\n" +
                "Sample Street 1\r\n" +
                "00000 Sampletown / Germany";

            // The version comes from the entry assembly, so it shows the launching program's
            // version rather than this class's assembly. Major, minor and build are shown.
            string raw_version = System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString(3);
            this.version_label.Text = "Version: V" + raw_version + "\r\nCopyright ©2025";
        }
		#endregion Program initialize

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended while the group box receives its children and then resumed. The form
		/// is a fixed dialog without minimize or maximize boxes, centred on its parent and kept out
		/// of the taskbar.
		/// </summary>
		private void InitializeComponent()
		{
			this.about_groupBox = new System.Windows.Forms.GroupBox();
			this.product_name_label = new System.Windows.Forms.Label();
			this.linkLabel = new System.Windows.Forms.LinkLabel();
			this.about_logo_pictureBox = new System.Windows.Forms.PictureBox();
			this.address_label = new System.Windows.Forms.Label();
			this.label3_content = new System.Windows.Forms.Label();
			this.label2_content = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.version_label = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.about_groupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.about_logo_pictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// about_groupBox
			// 
			this.about_groupBox.Controls.Add(this.product_name_label);
			this.about_groupBox.Controls.Add(this.linkLabel);
			this.about_groupBox.Controls.Add(this.about_logo_pictureBox);
			this.about_groupBox.Controls.Add(this.address_label);
			this.about_groupBox.Controls.Add(this.label3_content);
			this.about_groupBox.Controls.Add(this.label2_content);
			this.about_groupBox.Controls.Add(this.label3);
			this.about_groupBox.Controls.Add(this.label2);
			this.about_groupBox.Controls.Add(this.version_label);
			this.about_groupBox.Controls.Add(this.label1);
			this.about_groupBox.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.about_groupBox.ForeColor = System.Drawing.Color.White;
			this.about_groupBox.Location = new System.Drawing.Point(15, 11);
			this.about_groupBox.Name = "about_groupBox";
			this.about_groupBox.Size = new System.Drawing.Size(595, 595);
			this.about_groupBox.TabIndex = 0;
			this.about_groupBox.TabStop = false;
			this.about_groupBox.Text = "About";
			// 
			// product_name_label
			// 
			this.product_name_label.AutoSize = true;
			this.product_name_label.Font = new System.Drawing.Font("Microsoft JhengHei", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.product_name_label.Location = new System.Drawing.Point(11, 373);
			this.product_name_label.Name = "product_name_label";
			this.product_name_label.Size = new System.Drawing.Size(151, 24);
			this.product_name_label.TabIndex = 10;
			this.product_name_label.Text = "Ident Studio V2";
			// 
			// linkLabel
			// 
			this.linkLabel.AutoSize = true;
			this.linkLabel.Font = new System.Drawing.Font("Microsoft JhengHei", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.linkLabel.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.linkLabel.Location = new System.Drawing.Point(10, 545);
			this.linkLabel.Name = "linkLabel";
			this.linkLabel.Size = new System.Drawing.Size(171, 26);
			this.linkLabel.TabIndex = 9;
			this.linkLabel.TabStop = true;
			this.linkLabel.Text = "www.ixmerix.example";
			// 
			// about_logo_pictureBox
			// 
			this.about_logo_pictureBox.Image = global::SyriLio.Properties.Resources.Ixmerix_logo;
			this.about_logo_pictureBox.Location = new System.Drawing.Point(285, 496);
			this.about_logo_pictureBox.Name = "about_logo_pictureBox";
			this.about_logo_pictureBox.Size = new System.Drawing.Size(293, 75);
			this.about_logo_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.about_logo_pictureBox.TabIndex = 11;
			this.about_logo_pictureBox.TabStop = false;
			// 
			// address_label
			// 
			this.address_label.AutoSize = true;
			this.address_label.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.address_label.Location = new System.Drawing.Point(11, 478);
			this.address_label.Name = "address_label";
			this.address_label.Size = new System.Drawing.Size(105, 19);
			this.address_label.TabIndex = 6;
			this.address_label.Text = "address_label";
			// 
			// label3_content
			// 
			this.label3_content.AutoSize = true;
			this.label3_content.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.label3_content.Location = new System.Drawing.Point(11, 270);
			this.label3_content.Name = "label3_content";
			this.label3_content.Size = new System.Drawing.Size(345, 19);
			this.label3_content.TabIndex = 5;
			this.label3_content.Text = "This software configures approved code readers";
			// 
			// label2_content
			// 
			this.label2_content.AutoSize = true;
			this.label2_content.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.label2_content.Location = new System.Drawing.Point(11, 188);
			this.label2_content.Name = "label2_content";
			this.label2_content.Size = new System.Drawing.Size(335, 19);
			this.label2_content.TabIndex = 4;
			this.label2_content.Text = "1D/2D Stationary code reader : DCR100i series";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft JhengHei", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.label3.Location = new System.Drawing.Point(10, 237);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(128, 24);
			this.label3.TabIndex = 3;
			this.label3.Text = "Terms of use";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft JhengHei", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.label2.Location = new System.Drawing.Point(10, 157);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(194, 24);
			this.label2.TabIndex = 2;
			this.label2.Text = "Supported products";
			// 
			// version_label
			// 
			this.version_label.AutoSize = true;
			this.version_label.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.version_label.Location = new System.Drawing.Point(11, 409);
			this.version_label.Name = "version_label";
			this.version_label.Size = new System.Drawing.Size(99, 19);
			this.version_label.TabIndex = 1;
			this.version_label.Text = "Ident Studio ";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.label1.Location = new System.Drawing.Point(11, 37);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(51, 19);
			this.label1.TabIndex = 0;
			this.label1.Text = "label1";
			// 
			// AboutWnd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
			this.ClientSize = new System.Drawing.Size(622, 617);
			this.Controls.Add(this.about_groupBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutWnd";
			this.Padding = new System.Windows.Forms.Padding(9, 8, 9, 8);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.about_groupBox.ResumeLayout(false);
			this.about_groupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.about_logo_pictureBox)).EndInit();
			this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox about_groupBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label version_label;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label2_content;
		private System.Windows.Forms.Label label3_content;
		private System.Windows.Forms.Label address_label;
		private System.Windows.Forms.PictureBox about_logo_pictureBox;
		private System.Windows.Forms.LinkLabel linkLabel;
		private System.Windows.Forms.Label product_name_label;
	}
}
