/*
 * Asks for the unit's access code. GetLogin returns the code typed, or "CANCELED" when the user
 * cancelled or CancelLogin closed the form.
 */
using System.Windows.Forms;

namespace CyraTro.Core
{
    public partial class LoginForm : Form
    {
        public LoginForm(TranslatorObject translator)
        {
            InitializeComponent();
            this.Text = Application.ProductName;
            translator.TranslateTextsAntToolTips(this, null);
        }

        public string GetLogin()
        {
            if (this.DialogResult == DialogResult.OK)
            {
                return this.codeTextBox.Text;
            }
            return "CANCELED";
        }

        public void CancelLogin()
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
