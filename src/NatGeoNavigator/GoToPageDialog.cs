/*
 * A borderless prompt for a page number of up to three digits. Enter stores the typed digits in
 * page and closes with OK. Escape closes with Cancel and leaves page null.
 */
using System.Windows.Forms;

namespace org.cydeno.NatGeoNavigator
{
    public partial class GoToPageDialog : Form
    {
        public string page;

        public GoToPageDialog()
        {
            InitializeComponent();
        }

        private void tbPage_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The mask excludes prompt characters, so typing "12" yields "12".
                this.page = tbPage.Text;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

    }
}
