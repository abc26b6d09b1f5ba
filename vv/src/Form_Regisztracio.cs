/*
 * A registration dialog that shows a read-only identifier, takes an eight-character code in a
 * masked box, and returns OK or Cancel from two image buttons; the caller reads the code back
 * through Regkod. The same file holds UvegPAnel, a panel whose glass-like background is built from
 * three images.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace vv
{
    public partial class Form_Regisztracio : Form
    {
        public Form_Regisztracio()
        {
            InitializeComponent();
            InitControls();

            // Code entry and OK are enabled only when Common.korlatozott is true; otherwise the
            // dialog can only be closed with Cancel.
            if (Common.korlatozott == false)
            {
                imbOk.Enabled = false;
                txtRegKod.Enabled = false ;
            }
        }

        private void InitControls()
        {
            imbOk.DisabledImage = global::vv.Properties.Resources.Jo_a0;
            imbOk.DefaultImage = global::vv.Properties.Resources.Jo_a1;
            imbOk.HoverImage = global::vv.Properties.Resources.Jo_a2;
            imbOk.PushedImage = global::vv.Properties.Resources.Jo_a3;
            imbMegse.DisabledImage = global::vv.Properties.Resources.MEGSE_a0;
            imbMegse.DefaultImage = global::vv.Properties.Resources.MEGSE_a1;
            imbMegse.HoverImage = global::vv.Properties.Resources.MEGSE_a2;
            imbMegse.PushedImage = global::vv.Properties.Resources.MEGSE_a3;
        }

        private void Form_Regisztracio_Shown(object sender, EventArgs e)
        {
            // Processes pending messages so the dialog is fully drawn as soon as it appears.
            Application.DoEvents();
        }

        /// <summary>
        /// Write-only: the caller fills the read-only box before showing the dialog.
        /// </summary>
        public string Telazon
        {
            set { txtTelAzon.Text = value; }
        }

        public string Regkod
        {
            // Returns the code without dashes, so a box showing "ABCD-1234" reads as "ABCD1234".
            get { return txtRegKod.Text.Replace("-", ""); }
            // Needs at least eight characters; shorter values make Substring throw, and characters
            // after the eighth are dropped.
            set { txtRegKod.Text = value.Substring(0, 4) + "-" + value.Substring(4, 4); }
        }

        private void imbMegse_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void imbOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    /// <summary>
    /// Üveglap hátterű panel.
    /// </summary>
    public class UvegPAnel : Panel
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Each panel instance takes its three images from resources when it is created.
        /// </summary>
        private Image imgLeft = global::vv.Properties.Resources.uveglap_n1;
        private Image imgFill = global::vv.Properties.Resources.uveglap_n2;
        private Image imgRight = global::vv.Properties.Resources.uveglap_n3;

        public UvegPAnel()
        {
            InitializeComponent();
            //A dupla bufferelés a litkált képeken fontos, Az ott található hiányosságokat orvosolja.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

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
            this.SuspendLayout();
            this.Size = new System.Drawing.Size(50, 50);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Draws the left cap at the origin and the right cap flush with the right edge, then tiles
        /// the middle image across the gap between them. The painted height follows the images, not
        /// the panel. Example: a 200-pixel-wide panel with 20-pixel caps fills 160 pixels in the
        /// middle.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            //	Bal oldal:
            pe.Graphics.DrawImage(imgLeft, new Rectangle(0, 0, imgLeft.Width, imgLeft.Height), 0, 0, imgLeft.Width, imgLeft.Height, GraphicsUnit.Pixel);

            //	Jobb oldal:
            pe.Graphics.DrawImage(imgRight, new Rectangle(Width - imgRight.Width, 0, imgRight.Width, imgRight.Height), 0, 0, imgRight.Width, imgRight.Height, GraphicsUnit.Pixel);


            //	Közép, amit ki kell nyújtani:
            TextureBrush tb = new TextureBrush(imgFill, new Rectangle(0, 0, imgFill.Width, imgFill.Height));
            // Tile mode repeats the middle image across the width instead of stretching it.
            tb.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            pe.Graphics.FillRectangle(tb, imgLeft.Width, 0, Width - (imgLeft.Width + imgRight.Width), imgFill.Height);
            // The brush holds a GDI+ resource, so it is disposed after each paint.
            tb.Dispose();
            base.OnPaint(pe);
        }
    }
}
