/*
 * A modal help dialog that shows help\vvHelp.htm from the program folder in an embedded browser
 * and closes with an OK result from its image button.
 */
using System;
using System.Windows.Forms;

namespace vv
{
    public partial class Form_Help : Form
    {
        public Form_Help()
        {
            InitializeComponent();
            InitControls();
        }

        /// <summary>
        /// Gives the OK button an image for each of its disabled, normal, hover and pressed states.
        /// </summary>
        private void InitControls()
        {
            imbOk.DisabledImage = global::vv.Properties.Resources.Jo_a0;
            imbOk.DefaultImage = global::vv.Properties.Resources.Jo_a1;
            imbOk.HoverImage = global::vv.Properties.Resources.Jo_a2;
            imbOk.PushedImage = global::vv.Properties.Resources.Jo_a3;
        }

        private void Form_Help_Shown(object sender, EventArgs e)
        {
            // Processes pending messages so the form is drawn before the browser starts loading
            // the page.
            Application.DoEvents();

            webBrowser1.Navigate(Application.StartupPath + "\\help\\vvHelp.htm");
        }

        private void imbOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
