/*
 * Shows a four-digit time counter in large digit images and a three-digit error counter in small
 * ones, each digit a PictureBox whose Image is looked up in one of two tables keyed by the ints 0
 * to 9. The digit values live in int fields, and every change sets a field and its PictureBox
 * together, so the Ido and Hibak getters read only the fields. The Ido and Hibak setters load
 * whole values, LeptetIdo and LeptetHiba step them by one with carry, and Reset zeroes both
 * counters.
 */
using System.Collections;
using System.Windows.Forms;
using System.Drawing;

#pragma warning disable 1591

namespace vv
{
    public partial class IdoPanel : UserControl
    {
        public int Ido
        {
            // Packs the shown digits in base ten, so digits 1, 2, 3, 4 read back as 1234.
            get { return pt * 1000 + pe * 100 + mt * 10 + me; }
            set
            {
                // Each digit is cut out with / and %, so only the last four decimal digits are
                // kept: 12345 shows 2345, and the getter then returns 2345. A zero in the
                // thousands place is left blank rather than drawn.
                me = value % 10;
                digit_me.Image = (Image)nagySzamok[me];
                mt = (value/ 10) % 10;
                digit_mt.Image = (Image)nagySzamok[mt];
                pe = (value/100) % 10;
                digit_pe.Image = (Image)nagySzamok[pe];
                pt = (value/1000) % 10;
                if (0 == pt)
                {
                    digit_pt.Image = null;
                }
                else
                {
                    digit_pt.Image = (Image)nagySzamok[pt];
                }
            }
        }

        public int Hibak
        {
            get { return hsz * 100 + ht * 10 + he; }
            set
            {
                // Leading zeros are blanked: 7 shows only 7, and 40 shows 4 and 0. For 105 all
                // three places show, because the tens place is blanked only when the hundreds are
                // zero too.
                he = value % 10;
                digit_he.Image = (Image)kisSzamok[he];
                ht = (value / 10) % 10;
                digit_ht.Image = (Image)kisSzamok[ht];
                hsz = (value / 100) % 10;
                if (0 == hsz)
                {
                    digit_hsz.Image = null;
                    if (0 == ht)
                    {
                        digit_ht.Image = null;
                    }
                }
                else
                {
                    digit_hsz.Image = (Image)kisSzamok[hsz];
                }
            }
        }

        public IdoPanel()
        {
            // InitializeComponent must run first because it creates the PictureBoxes. The tables
            // are filled right after, before any setter, Reset or step method can look them up.
            InitializeComponent();
            nagySzamok = new Hashtable();
            nagySzamok.Add(0, Properties.Resources.nagy_0);
            nagySzamok.Add(1, Properties.Resources.nagy_1);
            nagySzamok.Add(2, Properties.Resources.nagy_2);
            nagySzamok.Add(3, Properties.Resources.nagy_3);
            nagySzamok.Add(4, Properties.Resources.nagy_4);
            nagySzamok.Add(5, Properties.Resources.nagy_5);
            nagySzamok.Add(6, Properties.Resources.nagy_6);
            nagySzamok.Add(7, Properties.Resources.nagy_7);
            nagySzamok.Add(8, Properties.Resources.nagy_8);
            nagySzamok.Add(9, Properties.Resources.nagy_9);

            kisSzamok = new Hashtable();
            kisSzamok.Add(0, Properties.Resources.kis_0);
            kisSzamok.Add(1, Properties.Resources.kis_1);
            kisSzamok.Add(2, Properties.Resources.kis_2);
            kisSzamok.Add(3, Properties.Resources.kis_3);
            kisSzamok.Add(4, Properties.Resources.kis_4);
            kisSzamok.Add(5, Properties.Resources.kis_5);
            kisSzamok.Add(6, Properties.Resources.kis_6);
            kisSzamok.Add(7, Properties.Resources.kis_7);
            kisSzamok.Add(8, Properties.Resources.kis_8);
            kisSzamok.Add(9, Properties.Resources.kis_9);
        }

        Hashtable nagySzamok;
        Hashtable kisSzamok;

        /// <summary>
        /// The getters and step methods read only these fields, so each must always match the image
        /// its PictureBox shows.
        /// </summary>
        int pt, pe, mt, me;
        int hsz, ht, he;

        public void Reset()
        {
            // Leaves the same display as setting Ido and Hibak to 0: only the two units places
            // show a zero, and the other places are blank.
            pt = 0;
            digit_pt.Image = null;
            pe = 0;
            digit_pe.Image = (Image)nagySzamok[0];
            mt = 0;
            digit_mt.Image = (Image)nagySzamok[0];
            me = 0;
            digit_me.Image = (Image)nagySzamok[0];

            hsz = 0;
            digit_hsz.Image = null;
            ht = 0;
            digit_ht.Image = null;
            he = 0;
            digit_he.Image = (Image)kisSzamok[0];
        }

        public void LeptetIdo()
        {
            // Adds one with carry, but the tens places roll over after 5, so each pair counts 00
            // to 59. For example, 959 becomes 1000: me, mt and pe wrap to 0 and pt goes to 1.
            // After 5959 every digit returns to 0 and the thousands place is blanked.
            if (me < 9)
            {
                me++;
                digit_me.Image = (Image)nagySzamok[me];
            }
            else
            {
                me = 0;
                digit_me.Image = (Image)nagySzamok[me];
                if (mt < 5)
                {
                    mt++;
                    digit_mt.Image = (Image)nagySzamok[mt];
                }
                else
                {
                    mt = 0;
                    digit_mt.Image = (Image)nagySzamok[mt];
                    if (pe < 9)
                    {
                        pe++;
                        digit_pe.Image = (Image)nagySzamok[pe];
                    }
                    else
                    {
                        pe = 0;
                        digit_pe.Image = (Image)nagySzamok[pe];
                        if (pt < 5)
                        {
                            pt++;
                            digit_pt.Image = (Image)nagySzamok[pt];
                        }
                        else
                        {
                            pt = 0;
                            digit_pt.Image = null;
                        }
                    }
                }
            }
        }

        public void LeptetHiba()
        {
            // Adds one in plain decimal with carry, so 999 is the last count before the counter
            // wraps to 0 and the hundreds place goes blank. A carry into a blank place gives that
            // place its digit image.
            if (he<9)
            {
                he++;
                digit_he.Image = (Image)kisSzamok[he];
            }
            else
            {
                he = 0;
                digit_he.Image = (Image)kisSzamok[he];
                if (ht<9)
                {
                    ht++;
                    digit_ht.Image = (Image)kisSzamok[ht];
                }
                else
                {
                    ht = 0;
                    digit_ht.Image = (Image)kisSzamok[ht];
                    if (hsz < 9)
                    {
                        hsz++;
                        digit_hsz.Image = (Image)kisSzamok[hsz];
                    }
                    else
                    {
                        hsz = 0;
                        digit_hsz.Image = null;
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
