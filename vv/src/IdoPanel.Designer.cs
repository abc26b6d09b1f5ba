#pragma warning disable 1591

namespace vv
{
    partial class IdoPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IdoPanel));
            this.digit_me = new System.Windows.Forms.PictureBox();
            this.digit_mt = new System.Windows.Forms.PictureBox();
            this.digit_pe = new System.Windows.Forms.PictureBox();
            this.digit_pt = new System.Windows.Forms.PictureBox();
            this.digit_kp = new System.Windows.Forms.PictureBox();
            this.digit_hsz = new System.Windows.Forms.PictureBox();
            this.digit_ht = new System.Windows.Forms.PictureBox();
            this.digit_he = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.digit_me)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digit_mt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digit_pe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digit_pt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digit_kp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digit_hsz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digit_ht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digit_he)).BeginInit();
            this.SuspendLayout();
            // 
            // digit_me
            // 
            this.digit_me.AccessibleDescription = null;
            this.digit_me.AccessibleName = null;
            resources.ApplyResources(this.digit_me, "digit_me");
            this.digit_me.BackgroundImage = null;
            this.digit_me.Font = null;
            this.digit_me.ImageLocation = null;
            this.digit_me.Name = "digit_me";
            this.digit_me.TabStop = false;
            // 
            // digit_mt
            // 
            this.digit_mt.AccessibleDescription = null;
            this.digit_mt.AccessibleName = null;
            resources.ApplyResources(this.digit_mt, "digit_mt");
            this.digit_mt.BackgroundImage = null;
            this.digit_mt.Font = null;
            this.digit_mt.ImageLocation = null;
            this.digit_mt.Name = "digit_mt";
            this.digit_mt.TabStop = false;
            // 
            // digit_pe
            // 
            this.digit_pe.AccessibleDescription = null;
            this.digit_pe.AccessibleName = null;
            resources.ApplyResources(this.digit_pe, "digit_pe");
            this.digit_pe.BackgroundImage = null;
            this.digit_pe.Font = null;
            this.digit_pe.ImageLocation = null;
            this.digit_pe.Name = "digit_pe";
            this.digit_pe.TabStop = false;
            // 
            // digit_pt
            // 
            this.digit_pt.AccessibleDescription = null;
            this.digit_pt.AccessibleName = null;
            resources.ApplyResources(this.digit_pt, "digit_pt");
            this.digit_pt.BackgroundImage = null;
            this.digit_pt.Font = null;
            this.digit_pt.ImageLocation = null;
            this.digit_pt.Name = "digit_pt";
            this.digit_pt.TabStop = false;
            // 
            // digit_kp
            // 
            this.digit_kp.AccessibleDescription = null;
            this.digit_kp.AccessibleName = null;
            resources.ApplyResources(this.digit_kp, "digit_kp");
            this.digit_kp.BackgroundImage = null;
            this.digit_kp.Font = null;
            this.digit_kp.Image = global::vv.Properties.Resources.nagy_kettospont;
            this.digit_kp.ImageLocation = null;
            this.digit_kp.Name = "digit_kp";
            this.digit_kp.TabStop = false;
            // 
            // digit_hsz
            // 
            this.digit_hsz.AccessibleDescription = null;
            this.digit_hsz.AccessibleName = null;
            resources.ApplyResources(this.digit_hsz, "digit_hsz");
            this.digit_hsz.BackgroundImage = null;
            this.digit_hsz.Font = null;
            this.digit_hsz.Image = global::vv.Properties.Resources.kis_0;
            this.digit_hsz.ImageLocation = null;
            this.digit_hsz.Name = "digit_hsz";
            this.digit_hsz.TabStop = false;
            // 
            // digit_ht
            // 
            this.digit_ht.AccessibleDescription = null;
            this.digit_ht.AccessibleName = null;
            resources.ApplyResources(this.digit_ht, "digit_ht");
            this.digit_ht.BackgroundImage = null;
            this.digit_ht.Font = null;
            this.digit_ht.Image = global::vv.Properties.Resources.kis_0;
            this.digit_ht.ImageLocation = null;
            this.digit_ht.Name = "digit_ht";
            this.digit_ht.TabStop = false;
            // 
            // digit_he
            // 
            this.digit_he.AccessibleDescription = null;
            this.digit_he.AccessibleName = null;
            resources.ApplyResources(this.digit_he, "digit_he");
            this.digit_he.BackgroundImage = null;
            this.digit_he.Font = null;
            this.digit_he.Image = global::vv.Properties.Resources.kis_0;
            this.digit_he.ImageLocation = null;
            this.digit_he.Name = "digit_he";
            this.digit_he.TabStop = false;
            // 
            // IdoPanel
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = null;
            this.Controls.Add(this.digit_he);
            this.Controls.Add(this.digit_ht);
            this.Controls.Add(this.digit_hsz);
            this.Controls.Add(this.digit_kp);
            this.Controls.Add(this.digit_pt);
            this.Controls.Add(this.digit_pe);
            this.Controls.Add(this.digit_mt);
            this.Controls.Add(this.digit_me);
            this.DoubleBuffered = true;
            this.Font = null;
            this.Name = "IdoPanel";
            ((System.ComponentModel.ISupportInitialize)(this.digit_me)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digit_mt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digit_pe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digit_pt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digit_kp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digit_hsz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digit_ht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digit_he)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox digit_me;
        private System.Windows.Forms.PictureBox digit_mt;
        private System.Windows.Forms.PictureBox digit_pe;
        private System.Windows.Forms.PictureBox digit_pt;
        private System.Windows.Forms.PictureBox digit_kp;
        private System.Windows.Forms.PictureBox digit_hsz;
        private System.Windows.Forms.PictureBox digit_ht;
        private System.Windows.Forms.PictureBox digit_he;
    }
}
#pragma warning restore 1591
