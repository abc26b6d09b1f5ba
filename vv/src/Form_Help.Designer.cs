namespace vv
{
    partial class Form_Help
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Help));
            this.panel1 = new System.Windows.Forms.Panel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.lblText = new System.Windows.Forms.Label();
            this.imbOk = new ImageButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imbOk)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = global::vv.Properties.Resources.sugo_hatter;
            this.panel1.Controls.Add(this.webBrowser1);
            this.panel1.Controls.Add(this.lblText);
            this.panel1.Controls.Add(this.imbOk);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // webBrowser1
            // 
            this.webBrowser1.AccessibleDescription = null;
            this.webBrowser1.AccessibleName = null;
            resources.ApplyResources(this.webBrowser1, "webBrowser1");
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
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
            // Form_Help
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
            this.Name = "Form_Help";
            this.ShowInTaskbar = false;
            this.Shown += new System.EventHandler(this.Form_Help_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imbOk)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblText;
        private ImageButton imbOk;
        private System.Windows.Forms.WebBrowser webBrowser1;
    }
}
