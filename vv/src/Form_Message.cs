/*
 * Shows a fixed-size dialog with no close box, where a large heading and a smaller info line sit
 * over a stretched background image. The constructor builds the designer controls, gives both
 * image buttons their state images, then puts the caller's strings into the two labels. Each
 * button stores its result in DialogResult and closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace vv
{
	/// <summary>
	/// Modal two-button prompt. The caller reads DialogResult after ShowDialog: OK from the first
	/// button, Cancel from the second.
	/// </summary>
	public class Form_Message : Form
	{
		private IContainer components;
		private Panel panel1;
		private Label lblText;
		private ImageButton imbOk;
		private Label lblInfo;
		/// <summary>
		/// Public so a caller can hide it and turn the prompt into a single-button notice.
		/// </summary>
		public ImageButton imbMegse;

		protected override void Dispose(bool disposing)
		{
			// The managed container is released only when Dispose is called explicitly, not from
			// the finalizer; the base class always gets its call.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Formdesigner
		// Ezt a kódot a Windows-űrlapok szerkesztője hozta létre.

		/// <summary>
		/// A tervezőhöz szükséges metódus - ne módosítsa
		/// a metódus tartalmát a kódszerkesztőben.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblText = new System.Windows.Forms.Label();
			this.lblInfo = new System.Windows.Forms.Label();
			this.imbOk = new vv.ImageButton();
			this.imbMegse = new vv.ImageButton();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imbOk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imbMegse)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackgroundImage = global::vv.Properties.Resources.betoltes_hatter;
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel1.Controls.Add(this.lblInfo);
			this.panel1.Controls.Add(this.lblText);
			this.panel1.Controls.Add(this.imbOk);
			this.panel1.Controls.Add(this.imbMegse);
			this.panel1.Location = new System.Drawing.Point(5, 5);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(413, 149);
			this.panel1.TabIndex = 6;
			// 
			// lblText
			// 
			this.lblText.AutoSize = true;
			this.lblText.BackColor = System.Drawing.Color.Transparent;
			this.lblText.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblText.ForeColor = System.Drawing.Color.White;
			this.lblText.Location = new System.Drawing.Point(16, 15);
			this.lblText.Name = "lblText";
			this.lblText.Size = new System.Drawing.Size(328, 32);
			this.lblText.TabIndex = 6;
			this.lblText.Text = "Akarsz még nyomtatni?";
			// 
			// lblInfo
			// 
			this.lblInfo.BackColor = System.Drawing.Color.Transparent;
			this.lblInfo.ForeColor = System.Drawing.Color.White;
			this.lblInfo.Location = new System.Drawing.Point(19, 47);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(387, 35);
			this.lblInfo.TabIndex = 7;
			this.lblInfo.Text = "label1";
			// 
			// imbOk
			// 
			this.imbOk.BackColor = System.Drawing.Color.Transparent;
			this.imbOk.Image = vv.Properties.Resources.Jo_a1;
			this.imbOk.Location = new System.Drawing.Point(234, 89);
			this.imbOk.Name = "imbOk";
			this.imbOk.Size = new System.Drawing.Size(83, 49);
			this.imbOk.TabIndex = 1;
			this.imbOk.TabStop = false;
			this.imbOk.Click += new System.EventHandler(this.imbOk_Click);
			// 
			// imbMegse
			// 
			this.imbMegse.BackColor = System.Drawing.Color.Transparent;
			this.imbMegse.Image = vv.Properties.Resources.MEGSE_a1;
			this.imbMegse.Location = new System.Drawing.Point(323, 89);
			this.imbMegse.Name = "imbMegse";
			this.imbMegse.Size = new System.Drawing.Size(83, 49);
			this.imbMegse.TabIndex = 0;
			this.imbMegse.TabStop = false;
			this.imbMegse.Click += new System.EventHandler(this.imbMegse_Click);
			// 
			// Form_Message
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.ClientSize = new System.Drawing.Size(423, 159);
			this.ControlBox = false;
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "Form_Message";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Shown += new System.EventHandler(this.Form_Message_Shown);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imbOk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imbMegse)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		public Form_Message(string text,string info)
		{
			InitializeComponent();
			// Must follow InitializeComponent, which creates the buttons whose state images are
			// set here.
			InitControls();
			// Caller text replaces the designer placeholder labels, so this must run after
			// InitializeComponent.
			this.lblText.Text = text;
			this.lblInfo.Text = info;
		}

		/// <summary>
		/// Each button gets one image per state (disabled, default, hover, pushed); the designer
		/// set only Image, which matches DefaultImage.
		/// </summary>
		private void InitControls()
		{
			imbOk.DisabledImage = global::vv.Properties.Resources.Jo_a0;
			imbOk.DefaultImage  = global::vv.Properties.Resources.Jo_a1;
			imbOk.HoverImage    = global::vv.Properties.Resources.Jo_a2;
			imbOk.PushedImage   = global::vv.Properties.Resources.Jo_a3;

			imbMegse.DisabledImage = global::vv.Properties.Resources.MEGSE_a0;
			imbMegse.DefaultImage  = global::vv.Properties.Resources.MEGSE_a1;
			imbMegse.HoverImage    = global::vv.Properties.Resources.MEGSE_a2;
			imbMegse.PushedImage   = global::vv.Properties.Resources.MEGSE_a3;
		}

		private void Form_Message_Shown(object sender, EventArgs e)
		{
			// Pumps pending messages so the background and labels paint as soon as the dialog
			// appears.
			Application.DoEvents();
		}

		private void imbMegse_Click(object sender, EventArgs e)
		{
			// On a modal form this value becomes ShowDialog's return.
			this.DialogResult = DialogResult.Cancel;
			Close();
		}

		private void imbOk_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			Close();
		}
	}
}
