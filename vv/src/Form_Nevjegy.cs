/*
 * A window with no controls of its own that closes on the first mouse click or key press it
 * receives.
 */
using System;
using System.Windows.Forms;

namespace vv
{
    public partial class Form_Nevjegy : Form
    {
        public Form_Nevjegy()
        {
            InitializeComponent();
        }

        private void Form_Nevjegy_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form_Nevjegy_KeyDown(object sender, KeyEventArgs e)
        {
            Close();
        }
    }
}
