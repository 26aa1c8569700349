using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace org.cydeno.AboutBox
{
    public partial class CydenoAboutBox : Form
    {
        //Values set to cydeno defaults
        private Color lUrlBaseColour = Color.FromArgb(153, 102, 0);
        /// <summary>
        /// The hover and base styles are held in fields, so each hover or leave reuses the same
        /// Color and Font objects instead of allocating new ones.
        /// </summary>
        private Color lUrlHoverColour = Color.FromArgb(153, 0, 0);
        private Font lUrlBaseFont = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        private Font lUrlHoverFont = new Font("Arial", 9.75F, FontStyle.Underline, GraphicsUnit.Point, 0);

        //cydeno About Box constructor
        public CydenoAboutBox(string AppName, int CopyrightYear, string CopyrightHolder, string AboutSection)
        {
            InitializeComponent();

            lAppName.Text = "::cydeno " + AppName + "::";
            lCopyright.Text = "Copyright © " + CopyrightYear + " " + CopyrightHolder;
            lAbout.Text = AboutSection;
        }

        private void LURLClick(object sender, EventArgs e)
        {
            Process.Start("http://apps.cydeno.example");
        }

        private void LURLMouseHover(object sender, EventArgs e)
        {
            lURL.ForeColor = lUrlHoverColour;
            lURL.Font = lUrlHoverFont;
        }

        private void LURLMouseLeave(object sender, EventArgs e)
        {
            lURL.ForeColor = lUrlBaseColour;
            lURL.Font = lUrlBaseFont;
        }
    }
}
