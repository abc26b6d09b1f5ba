namespace vv
{
    partial class Form_Regisztracio
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Regisztracio));
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtRegKod = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTelAzon = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblText = new System.Windows.Forms.Label();
            this.imbOk = new ImageButton();
            this.imbMegse = new ImageButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbMegse)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.txtRegKod);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtTelAzon);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblText);
            this.panel1.Controls.Add(this.imbOk);
            this.panel1.Controls.Add(this.imbMegse);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // txtRegKod
            // 
            this.txtRegKod.AccessibleDescription = null;
            this.txtRegKod.AccessibleName = null;
            resources.ApplyResources(this.txtRegKod, "txtRegKod");
            this.txtRegKod.BackgroundImage = null;
            this.txtRegKod.Font = null;
            this.txtRegKod.Name = "txtRegKod";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = null;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Name = "label2";
            // 
            // txtTelAzon
            // 
            this.txtTelAzon.AccessibleDescription = null;
            this.txtTelAzon.AccessibleName = null;
            resources.ApplyResources(this.txtTelAzon, "txtTelAzon");
            this.txtTelAzon.BackgroundImage = null;
            this.txtTelAzon.Font = null;
            this.txtTelAzon.Name = "txtTelAzon";
            this.txtTelAzon.ReadOnly = true;
            this.txtTelAzon.TabStop = false;
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = null;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            // 
            // lblText
            // 
            this.lblText.AccessibleDescription = null;
            this.lblText.AccessibleName = null;
            resources.ApplyResources(this.lblText, "lblText");
            this.lblText.BackColor = System.Drawing.Color.Transparent;
            this.lblText.ForeColor = System.Drawing.Color.White;
            this.lblText.Name = "lblText";
            // 
            // imbOk
            // 
            this.imbOk.AccessibleDescription = null;
            this.imbOk.AccessibleName = null;
            resources.ApplyResources(this.imbOk, "imbOk");
            this.imbOk.BackColor = System.Drawing.Color.Transparent;
            this.imbOk.BackgroundImage = null;
            this.imbOk.Font = null;
            this.imbOk.Image = global::vv.Properties.Resources.Jo_a1;
            this.imbOk.ImageLocation = null;
            this.imbOk.Name = "imbOk";
            this.imbOk.TabStop = false;
            this.imbOk.Click += new System.EventHandler(this.imbOk_Click);
            // 
            // imbMegse
            // 
            this.imbMegse.AccessibleDescription = null;
            this.imbMegse.AccessibleName = null;
            resources.ApplyResources(this.imbMegse, "imbMegse");
            this.imbMegse.BackColor = System.Drawing.Color.Transparent;
            this.imbMegse.BackgroundImage = null;
            this.imbMegse.Font = null;
            this.imbMegse.Image = global::vv.Properties.Resources.MEGSE_a1;
            this.imbMegse.ImageLocation = null;
            this.imbMegse.Name = "imbMegse";
            this.imbMegse.TabStop = false;
            this.imbMegse.Click += new System.EventHandler(this.imbMegse_Click);
            // 
            // Form_Regisztracio
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.BackgroundImage = null;
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = null;
            this.Name = "Form_Regisztracio";
            this.Shown += new System.EventHandler(this.Form_Regisztracio_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbMegse)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblText;
        private ImageButton imbMegse;
        private ImageButton imbOk;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox txtRegKod;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtTelAzon;
    }
}
