/*
 * Shows a round's result panel with three image buttons: continue closes the form, print draws the
 * pattern on one page, and the top-list button opens a modal results list for the pattern's name.
 * Printing runs in two steps that share state: Draw works out the scale and offsets into fields,
 * then Print raises PrintPage, whose handler reads those fields together with the stored pattern.
 * The pattern must be set through the Minta property before either button is used. In restricted
 * mode only the print button is disabled.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace vv
{
    /// <summary>
    /// Result screen after a round. Minta must be set before print or the top-list button is used.
    /// </summary>
    public class Form_Eredmeny : Form
    {
        /// <summary>
        /// Pattern read by printing (name, size, strokes) and by the top list (name only). It is
        /// set only through the write-only Minta property.
        /// </summary>
        Minta minta;

        private System.ComponentModel.IContainer components = null;
        private ImageButton imbPontlista;
        private ImageButton imbPrint;
        private ImageButton imbOk;
        public System.Windows.Forms.Panel panel;

        public Form_Eredmeny()
        {
            // InitializeComponent has to run first, because it creates the buttons that
            // InitControls and the restricted-mode check use.
            InitializeComponent();
            InitControls();

            // Restricted mode only disables printing. DisabledImage supplies the look for that
            // state.
            if (Common.korlatozott)
            {
                imbPrint.Enabled = false;
            }
        }

        public Minta Minta
        {
            set
            {
                minta = value;
            }
        }

        private void InitControls()
        {
            imbOk.DefaultImage = vv.Properties.Resources.tovabb_a1;
            imbOk.HoverImage = vv.Properties.Resources.tovabb_a2;
            imbOk.PushedImage = vv.Properties.Resources.tovabb_a3;

            imbPrint.DisabledImage = vv.Properties.Resources.nyomtatas_kv_a0;
            imbPrint.DefaultImage = vv.Properties.Resources.nyomtatas_kv_a1;
            imbPrint.HoverImage = vv.Properties.Resources.nyomtatas_kv_a2;
            imbPrint.PushedImage = vv.Properties.Resources.nyomtatas_kv_a3;

            imbPontlista.DefaultImage = vv.Properties.Resources.dobogo_1_a1;
            imbPontlista.HoverImage = vv.Properties.Resources.dobogo_1_a2;
            imbPontlista.PushedImage = vv.Properties.Resources.dobogo_1_a3;
        }

        /// <summary>
        /// Lets queued messages run once the form first appears.
        /// </summary>
        private void Form_Eredmeny_Shown(object sender, EventArgs e)
        {
            Application.DoEvents();
        }

        private void imbOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void imbPrint_Click(object sender, EventArgs e)
        {
            Nyomtat();
        }

        private void Nyomtat()
        {
            Draw(minta);
        }

        /// <summary>
        /// Millimetres per grid cell. Draw sets it before calling Print, and pd_PrintPage reads it.
        /// </summary>
        private float osztas;
        /// <summary>
        /// Left and top offsets in millimetres that centre the grid on the page. They are set in
        /// Draw and read in pd_PrintPage.
        /// </summary>
        private float eltx;
        private float elty;

        private void Draw(Minta minta)
        {
            Cursor.Current = Cursors.WaitCursor;
            PrintDocument prn = new PrintDocument();
            try
            {
                // StandardPrintController prints without a progress dialog. A print error is
                // reported and the cursor is still reset.
                prn.PrintController = new StandardPrintController();
                prn.PrintPage += new PrintPageEventHandler(pd_PrintPage);

                // Millimetres per grid cell, chosen so both width and height fit in 190 mm and
                // capped at 10. For a 20×10 grid, 190/20 = 9.5 and 190/10 = 19, so the scale is
                // 9.5.
                osztas = 190F/minta.width;
                if (190F/minta.height<osztas) osztas = 190F/minta.height;

                if (osztas > 10) osztas = 10;
                // Centres the grid in a 190×259 mm area starting at (10, 28). For that grid, eltx
                // = 10 + (190 − 190)/2 = 10 and elty = 28 + (259 − 95)/2 = 110.
                eltx = 10+(190F - minta.width * osztas) / 2;
                elty = 28+(259F - minta.height * osztas) / 2;

                // With StandardPrintController the PrintPage handler runs during this call. The
                // handler never sets HasMorePages, so exactly one page is printed.
                prn.Print();
            }
            catch
            {
                MessageBox.Show(vv.Properties.Resources.nyomtatashiba);
            }
            prn.Dispose();
            Cursor.Current = Cursors.Default;
        }

        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The pen widths take effect in the page unit that is set just below, so the grid
            // lines are 0.16 mm dotted and the strokes are 0.5 mm.
            Pen penGray = new Pen(Color.Gray, 0.16F);
            penGray.DashStyle = DashStyle.Dot;
            Pen penBlack = new Pen(Color.Black, 0.5F);
            SolidBrush sb = new SolidBrush(Color.Black);

            // All coordinates below are in millimetres. The header image spans y 10–21.5 and the
            // caption line sits at y 23.
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;

            using (Image fejlec = vv.Properties.Resources.nyomtatas_fejlec_5)
                e.Graphics.DrawImage(fejlec, 10,10, 190, 11.5F);

            Font font = new Font("Arial", 10);
            // The caption joins the pattern name, the drawer's name from Common.Nev and today's
            // date. The date's month name depends on the current culture.
            e.Graphics.DrawString(minta.nev + ",  rajzolta: " + Common.Nev + ",  " + DateTime.Now.ToString("yyyy MMMM dd") + ". -n", font, sb, new PointF(10, 23));

            // The loops use <= so that width+1 and height+1 lines close the outer border.
            for (int x = 0; x <= minta.width; x++)
            {
                e.Graphics.DrawLine(penGray, x * osztas + eltx, 0 + elty, x * osztas + eltx, (minta.height) * osztas + elty);
            }
            for (int y = 0; y <= minta.height; y++)
            {
                e.Graphics.DrawLine(penGray, 0 + eltx, y * osztas + elty, (minta.width) * osztas + eltx, y * osztas + elty);
            }
            // Each stroke starts at its origin. KodToLepes moves x2/y2 by reference, and each
            // segment joins the previous point to the new one.
            foreach (Pontok ps in minta.pontok)
            {
                int x1 = ps.orig_x;
                int y1 = ps.orig_y;

                int x2 = x1;
                int y2 = y1;
                foreach (string pont in ps.pont)
                {
                    Minta.KodToLepes(pont, ref x2, ref y2);

                    // Grid points become millimetres as point × osztas + offset. With osztas 9.5,
                    // eltx 10 and elty 110, point (2, 3) lands at (29, 138.5).
                    e.Graphics.DrawLine(penBlack, x1 * osztas + eltx, y1 * osztas + elty, x2 * osztas + eltx, y2 * osztas + elty);

                    x1 = x2;
                    y1 = y2;
                }
            }
            penGray.Dispose();
            penBlack.Dispose();
            sb.Dispose();
            font.Dispose();
        }

        /// <summary>
        /// InitializeComponent wires the continue button to this handler, which only closes the
        /// form.
        /// </summary>
        private void imbOk_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        private void imbPontlista_Click(object sender, EventArgs e)
        {
            Form_Eredmenylista frmEredmenylista = new Form_Eredmenylista();
            // The list builds its rows when it is shown, so the name has to be assigned before
            // ShowDialog.
            frmEredmenylista.minta = minta.nev;
            frmEredmenylista.ShowDialog();
            // ShowDialog does not dispose the form, so it is disposed here.
            frmEredmenylista.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Eredmeny));
            this.panel = new System.Windows.Forms.Panel();
            this.imbOk = new ImageButton();
            this.imbPontlista = new ImageButton();
            this.imbPrint = new ImageButton();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbPontlista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbPrint)).BeginInit();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.BackColor = System.Drawing.SystemColors.Control;
            this.panel.BackgroundImage = vv.Properties.Resources.Jutalom_kivalo;
            resources.ApplyResources(this.panel, "panel");
            this.panel.Controls.Add(this.imbOk);
            this.panel.Controls.Add(this.imbPontlista);
            this.panel.Controls.Add(this.imbPrint);
            this.panel.Name = "panel";
            // 
            // imbOk
            // 
            this.imbOk.BackColor = System.Drawing.Color.Transparent;
            this.imbOk.Image = vv.Properties.Resources.tovabb_a1;
            resources.ApplyResources(this.imbOk, "imbOk");
            this.imbOk.Name = "imbOk";
            this.imbOk.TabStop = false;
            this.imbOk.Click += new System.EventHandler(this.imbOk_Click_1);
            // 
            // imbPontlista
            // 
            resources.ApplyResources(this.imbPontlista, "imbPontlista");
            this.imbPontlista.BackColor = System.Drawing.Color.Transparent;
            this.imbPontlista.Image = vv.Properties.Resources.dobogo_1_a1;
            this.imbPontlista.Name = "imbPontlista";
            this.imbPontlista.TabStop = false;
            this.imbPontlista.Click += new System.EventHandler(this.imbPontlista_Click);
            // 
            // imbPrint
            // 
            resources.ApplyResources(this.imbPrint, "imbPrint");
            this.imbPrint.BackColor = System.Drawing.Color.Transparent;
            this.imbPrint.Image = vv.Properties.Resources.nyomtatas_kv_a1;
            this.imbPrint.Name = "imbPrint";
            this.imbPrint.TabStop = false;
            this.imbPrint.Click += new System.EventHandler(this.imbPrint_Click);
            // 
            // Form_Eredmeny
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ControlBox = false;
            this.Controls.Add(this.panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Form_Eredmeny";
            this.ShowInTaskbar = false;
            this.Shown += new System.EventHandler(this.Form_Eredmeny_Shown);
            this.panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbPontlista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbPrint)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
