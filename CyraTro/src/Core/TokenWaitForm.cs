/*
 * A small window that asks the user to wait. The number given is how many tokens to wait for;
 * -1 waits without a count.
 */
using System.Windows.Forms;

namespace CyraTro.Core
{
    public partial class TokenWaitForm : Form
    {
        private int m_tokens;

        public TokenWaitForm(int tokens, TranslatorObject translator, ToolTip toolTip)
        {
            InitializeComponent();
            m_tokens = tokens;
            translator.TranslateTextsAntToolTips(this, toolTip);
        }
    }
}
