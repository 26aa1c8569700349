/*
 * Drives the about box and the go-to-page dialog without a user. Child controls are found by name,
 * and protected Control event methods are called through reflection to fake hover, mouse leave,
 * key press and key up. Because ShowDialog blocks until the form closes, each modal test does its
 * input from a Shown handler. The asserts cover label texts, the URL label's hover styling, dialog
 * results and the page string the dialog keeps.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using org.cydeno.AboutBox;
using org.cydeno.NatGeoNavigator;
using Xunit;

namespace org.cydeno.Tests
{
    public class DialogTests
    {
        [Fact]
        public void AboutBoxShowsItsTextsHighlightsTheUrlAndOKCloses()
        {
            using (CydenoAboutBox box = new CydenoAboutBox("Bookmark Example", 2013, "Sam Carter", "Browse every issue"))
            {
                // The application name is wrapped as "::cydeno " plus the name plus "::".
                Assert.Equal("::cydeno Bookmark Example::", box.Controls["lAppName"].Text);
                Assert.Equal("Copyright © 2013 Sam Carter", box.Controls["lCopyright"].Text);
                Assert.Equal("Browse every issue", box.Controls["lAbout"].Text);
                // The licence text comes from the form's resources; NotEmpty keeps the next
                // equality from passing on two empty values.
                string license = new ComponentResourceManager(typeof(CydenoAboutBox)).GetString("lLicense.Text");
                Assert.NotEmpty(license);
                // lLicense sits inside the pLicense panel, so the lookup goes through the panel's
                // own Controls.
                Assert.Equal(license, box.Controls["pLicense"].Controls["lLicense"].Text);

                Control url = box.Controls["lURL"];
                Color baseColour = url.ForeColor;
                // Hovering should underline the URL and turn it to a dark red; leaving must
                // restore the colour saved just above.
                Raise(url, "OnMouseHover", EventArgs.Empty);
                Assert.True(url.Font.Underline);
                Assert.Equal(Color.FromArgb(153, 0, 0), url.ForeColor);
                Raise(url, "OnMouseLeave", EventArgs.Empty);
                Assert.False(url.Font.Underline);
                Assert.Equal(baseColour, url.ForeColor);

                // Clicking OK from Shown closes the dialog, and the test expects Cancel as the
                // result of that close.
                box.Shown += (sender, e) => ((Button)box.Controls["btnOK"]).PerformClick();
                Assert.Equal(DialogResult.Cancel, box.ShowDialog());
            }
        }

        [Fact]
        public void GoToPageTakesThreeDigitsOnReturnAndCancelsOnEscape()
        {
            using (GoToPageDialog dialog = new GoToPageDialog())
            {
                Control page = dialog.Controls["pnlBorder"].Controls["tbPage"];
                dialog.Shown += (sender, e) =>
                {
                    // With "4x219" the 'x' is rejected and the '9' is dropped after three digits,
                    // leaving "421".
                    foreach (char key in "4x219")
                        Raise(page, "OnKeyPress", new KeyPressEventArgs(key));
                    Raise(page, "OnKeyUp", new KeyEventArgs(Keys.Return));
                };
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                Assert.Equal("421", dialog.page);
            }
            using (GoToPageDialog dialog = new GoToPageDialog())
            {
                Control page = dialog.Controls["pnlBorder"].Controls["tbPage"];
                // Escape closes with Cancel and leaves page null.
                dialog.Shown += (sender, e) => Raise(page, "OnKeyUp", new KeyEventArgs(Keys.Escape));
                Assert.Equal(DialogResult.Cancel, dialog.ShowDialog());
                Assert.Null(dialog.page);
            }
        }

        private static void Raise(Control control, string handler, EventArgs e)
        {
            // GetMethod finds the protected virtual On methods declared on Control, and Invoke
            // dispatches to any override; an unknown handler name makes GetMethod return null.
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }
    }
}
