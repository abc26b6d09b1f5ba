/*
 * Asks for a name in a modal-style dialog and returns it through Nev, with DialogResult telling OK
 * from Cancel. The OK image, the cancel image and the Enter key each set the result and close the
 * form. While the user types, the text is rewritten so each word starts with a capital letter.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace vv
{
    public class Form_Login : Form
    {
        /// <summary>
        /// Re-entrancy guard, because assigning txtNev.Text inside its own TextChanged handler
        /// raises TextChanged again.
        /// </summary>
        bool txtNev_inChange;

        private System.ComponentModel.IContainer components = null;
        private ImageButton imbOk;
        private ImageButton imbMegse;
        private System.Windows.Forms.TextBox txtNev;

        public Form_Login()
        {
            InitializeComponent();
            // Each image button gets separate pictures for its default, hover and pushed states.
            imbOk.DefaultImage = vv.Properties.Resources.Jo_a1;
            imbOk.HoverImage = vv.Properties.Resources.Jo_a2;
            imbOk.PushedImage = vv.Properties.Resources.Jo_a3;
            imbMegse.DefaultImage = vv.Properties.Resources.MEGSE_a1;
            imbMegse.HoverImage = vv.Properties.Resources.MEGSE_a2;
            imbMegse.PushedImage = vv.Properties.Resources.MEGSE_a3;
        }

        public string Nev
        {
            get
            {
                return txtNev.Text;
            }
        }         

        private void imbMegse_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void imbOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Form_Login_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so Enter reaches this handler even while
            // the text box has focus.
            if (e.KeyCode == Keys.Return)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Capitalises the first character and every character after whitespace, and leaves all
        /// other characters unchanged; for example, "kiss anna" becomes "Kiss Anna".
        /// </summary>
        private void txtNev_TextChanged(object sender, EventArgs e)
        {
            if (txtNev_inChange) return;
            txtNev_inChange = true;
            int i = txtNev.SelectionStart;
            // Starts as null and stays null for empty text; assigning null to the TextBox then
            // gives an empty box.
            string s = null;
            bool space = true;
            foreach (char c in txtNev.Text.ToCharArray())
            {
                if (space)
                    s += char.ToUpper(c);
                else
                    s += c;
                space = char.IsWhiteSpace(c);
            }
            txtNev.Text = s;
            // Assigning Text moves the caret, so the position saved before the rewrite is put
            // back. This works because the text length does not change.
            txtNev.SelectionStart = i;
            txtNev_inChange = false;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Login));
            this.txtNev = new System.Windows.Forms.TextBox();
            this.imbOk = new ImageButton();
            this.imbMegse = new ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.imbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbMegse)).BeginInit();
            this.SuspendLayout();
            // 
            // txtNev
            // 
            this.txtNev.AccessibleDescription = null;
            this.txtNev.AccessibleName = null;
            resources.ApplyResources(this.txtNev, "txtNev");
            this.txtNev.BackColor = System.Drawing.Color.Yellow;
            this.txtNev.BackgroundImage = null;
            this.txtNev.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNev.Name = "txtNev";
            this.txtNev.TextChanged += new System.EventHandler(this.txtNev_TextChanged);
            // 
            // imbOk
            // 
            this.imbOk.AccessibleDescription = null;
            this.imbOk.AccessibleName = null;
            resources.ApplyResources(this.imbOk, "imbOk");
            this.imbOk.BackColor = System.Drawing.Color.Transparent;
            this.imbOk.BackgroundImage = null;
            this.imbOk.Font = null;
            this.imbOk.Image = vv.Properties.Resources.Jo_a1;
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
            this.imbMegse.Image = vv.Properties.Resources.MEGSE_a1;
            this.imbMegse.ImageLocation = null;
            this.imbMegse.Name = "imbMegse";
            this.imbMegse.TabStop = false;
            this.imbMegse.Click += new System.EventHandler(this.imbMegse_Click);
            // 
            // Form_Login
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ControlBox = false;
            this.Controls.Add(this.txtNev);
            this.Controls.Add(this.imbOk);
            this.Controls.Add(this.imbMegse);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = null;
            this.KeyPreview = true;
            this.Name = "Form_Login";
            this.ShowInTaskbar = false;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_Login_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.imbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbMegse)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
