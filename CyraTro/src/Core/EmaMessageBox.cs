/*
 * A modal message box that shows the text of a translation tag. ShowDialog returns the result of
 * the button pressed: OK, or with OKCancel also Cancel.
 */
using System.Windows.Forms;

namespace CyraTro.Core
{
    public partial class EmaMessageBox : Form
    {
        public EmaMessageBox(TranslatorObject translator, ToolTip toolTip, string tag, MessageBoxButtons buttons)
        {
            InitializeComponent();
            this.Text = Application.ProductName;
            this.messageLabel.Text = tag;
            this.messageLabel.Tag = tag;
            if (buttons == MessageBoxButtons.OKCancel)
            {
                this.cancelButton.Visible = true;
                this.CancelButton = this.cancelButton;
            }
            else
            {
                this.CancelButton = this.okButton;
            }
            translator.TranslateTextsAntToolTips(this, toolTip);
        }
    }
}
