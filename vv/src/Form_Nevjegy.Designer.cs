namespace vv
{
    partial class Form_Nevjegy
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Nevjegy));
            this.SuspendLayout();
            // 
            // Form_Nevjegy
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ControlBox = false;
            this.DoubleBuffered = true;
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = null;
            this.Name = "Form_Nevjegy";
            this.ShowInTaskbar = false;
            this.Click += new System.EventHandler(this.Form_Nevjegy_Click);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_Nevjegy_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
