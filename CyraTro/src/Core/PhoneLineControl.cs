/*
 * One phone row of the device-configuration form: the phone number and twelve flags, six for
 * the inputs and six for the outputs. ConfigString packs the flags into a twelve-digit string.
 * EnableHandling enables or disables the flags. Each edit of the number runs the Statics number
 * check, recolours the field and raises OnValidationChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CyraTro.Interfaces;

namespace CyraTro.Core
{
    public partial class PhoneLineControl : UserControl, ILineControl
    {
        private CheckBox[] m_flags;

        public PhoneLineControl()
        {
            InitializeComponent();
            m_flags = new CheckBox[] { phoneCheckBox1, phoneCheckBox2, phoneCheckBox3, phoneCheckBox4,
                                       phoneCheckBox5, phoneCheckBox6, phoneCheckBox7, phoneCheckBox8,
                                       phoneCheckBox9, phoneCheckBox10, phoneCheckBox11, phoneCheckBox12 };
        }

        private string _text;

        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return _text; }
            set
            {
                _text = value;
                this.phoneLabel1.Text = _text;
            }
        }

        [Browsable(true), Category("User Defined")]
        public event EventHandler OnValidationChanged;

        public TextBox PhoneNumber
        {
            get { return textBox1; }
        }

        public bool EnableHandling
        {
            set
            {
                foreach (CheckBox flag in m_flags)
                {
                    flag.Enabled = value;
                }
            }
        }

        public bool IsValid
        {
            get
            {
                bool isValueOK = Statics.ValidatePhoneNumberIfIsNumber(textBox1.Text);
                textBox1.BackColor = isValueOK ? SystemColors.Window : Color.Red;
                return isValueOK;
            }
        }

        /// <summary>
        /// Twelve characters, '1' for a checked flag, in the order of the boxes.
        /// </summary>
        public string ConfigString
        {
            get
            {
                string data = "";
                foreach (CheckBox flag in m_flags)
                {
                    data += flag.Checked ? "1" : "0";
                }
                return data;
            }
            set
            {
                for (int i = 0; i < m_flags.Length; i++)
                {
                    m_flags[i].Checked = value[i] != '0';
                }
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (OnValidationChanged != null)
                OnValidationChanged(this, null);
        }
    }
}
