/*
 * Shows a results list built from XML in a borderless, undecorated window. Once the form is first
 * shown, it asks Common.GetEredmeny for the element matching the public minta field, so minta must
 * be set before the form is displayed. Each child element of that element becomes one row of four
 * gold labels: its position, then its nev, hiba and ido attribute values. A click or any key
 * closes the window.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Drawing;

namespace vv
{
    public class Form_Eredmenylista : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Must be assigned before Shown fires, because that handler passes it to
        /// Common.GetEredmeny. Setting it afterwards has no effect.
        /// </summary>
        public string minta;

        public Form_Eredmenylista()
        {
            InitializeComponent();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Eredmenylista));
            this.SuspendLayout();
            // 
            // Form_Eredmenylista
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
            this.Name = "Form_Eredmenylista";
            this.ShowInTaskbar = false;
            this.Shown += new System.EventHandler(this.Form_Eredmenylista_Shown);
            this.Click += new System.EventHandler(this.Form_Eredmenylista_Click);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_Eredmenylista_KeyDown);
            this.ResumeLayout(false);
        }

        private void Form_Eredmenylista_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form_Eredmenylista_KeyDown(object sender, KeyEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds the rows at Shown time rather than in the constructor, so a caller can set minta
        /// between construction and display. If the lookup returns null, the form stays empty.
        /// </summary>
        private void Form_Eredmenylista_Shown(object sender, EventArgs e)
        {
            XmlElement elemEredmeny = Common.GetEredmeny(minta);
            if (elemEredmeny != null)
            {
                // One-based row number; it is both the displayed rank and the row offset.
                int i = 1;
                Label lbl;
                // Every child node must be an XmlElement carrying nev, hiba and ido attributes, or
                // the cast or the attribute access throws.
                foreach(XmlElement elem in elemEredmeny.ChildNodes)
                {
                    lbl = new Label();
                    lbl.AutoSize = true;
                    lbl.BackColor = Color.Transparent;
                    lbl.Font = new Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    lbl.ForeColor = Color.Gold;
                    // Rows start at y=232 and step 31.2 pixels, truncated; for example, row 3 is
                    // at 232+(int)62.4=294.
                    lbl.Location = new Point(12, 232 + (int)(31.2 * (i-1)));
                    lbl.Text = i.ToString();
                    this.Controls.Add(lbl);

                    lbl = new Label();
                    lbl.AutoSize = true;
                    lbl.BackColor = Color.Transparent;
                    lbl.Font = new Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    lbl.ForeColor = Color.Gold;
                    lbl.Location = new Point(59, 232 + (int)(31.2 * (i - 1)));
                    lbl.Text = elem.Attributes["nev"].Value;
                    this.Controls.Add(lbl);

                    lbl = new Label();
                    lbl.BackColor = Color.Transparent;
                    lbl.Font = new Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    lbl.ForeColor = Color.Gold;
                    lbl.Location = new Point(363, 232 + (int)(31.2 * (i - 1)));
                    // Fixed size with right alignment keeps the numbers in this column lined up,
                    // unlike the auto-sized rank and name labels.
                    lbl.Size = new Size(47, 23);
                    lbl.TextAlign = ContentAlignment.MiddleRight;
                    lbl.Text = elem.Attributes["hiba"].Value;
                    this.Controls.Add(lbl);

                    lbl = new Label();
                    lbl.BackColor = Color.Transparent;
                    lbl.Font = new Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    lbl.ForeColor = Color.Gold;
                    lbl.Location = new Point(415, 232 + (int)(31.2 * (i - 1)));
                    lbl.Size = new Size(82, 23);
                    lbl.TextAlign = ContentAlignment.MiddleRight;
                    int ido = int.Parse(elem.Attributes["ido"].Value);
                    // The format treats the colon as a literal, so the last two digits follow it:
                    // 125 becomes "1:25", 5 becomes "0:05" and 1234 becomes "12:34".
                    lbl.Text = ido.ToString("#0:00");
                    this.Controls.Add(lbl);

                    i++;
                }
            }
        }
    }
}
