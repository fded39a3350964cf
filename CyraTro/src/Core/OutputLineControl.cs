/*
 * One output row of the device-configuration form, built like InputLineControl: an on/off toggle
 * that, with HwVersion "A", enables the other inputs; the output's name and its on and off texts;
 * four flags; an hh:mm:ss time; and the jammer and LED flags. ConfigString packs the toggle and
 * the four flags into a five-digit string. Each edit of the time runs the Statics time check,
 * recolours the field and raises OnValidationChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CyraTro.Interfaces;

namespace CyraTro.Core
{
    public partial class OutputLineControl : UserControl, ILineControl
    {
        public OutputLineControl()
        {
            InitializeComponent();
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
                this.outputLabel1.Text = _text;
            }
        }

        private string m_hwVersion;
        public string HwVersion
        {
            get { return m_hwVersion; }
            set { m_hwVersion = value; }
        }

        private bool m_fnVisible;
        public bool FNVisible
        {
            get { return m_fnVisible; }
            set
            {
                m_fnVisible = value;
                this.customRadioButton1.Visible = value;
            }
        }

        private bool _enabled;

        /// <summary>
        /// As in InputLineControl: only hardware "A" follows the flag and raises OnChecked on a
        /// change; for any other value the inputs stay enabled.
        /// </summary>
        public bool isEnabled
        {
            get { return _enabled; }
            set
            {
                bool triger = _enabled != value;
                _enabled = value;
                if (HwVersion == "A")
                {
                    EnableGui(_enabled);
                    customRadioButton1.Checked = _enabled;
                    if (triger && OnChecked != null)
                        OnChecked(this, new EventArgs());
                }
                else
                {
                    EnableGui(true);
                }
            }
        }

        [Browsable(true), Category("User Defined")]
        public event EventHandler OnChecked;

        [Browsable(true), Category("User Defined")]
        public event EventHandler OnValidationChanged;

        public TextBox PortName
        {
            get { return textBox1; }
        }

        public TextBox PortOnText
        {
            get { return textBox2; }
        }

        public TextBox PortOffText
        {
            get { return textBox3; }
        }

        public MaskedTextBox DataTime
        {
            get { return maskedTextBox1; }
        }

        public CheckBox Jammer
        {
            get { return jammerCheckBox; }
        }

        public CheckBox Led
        {
            get { return ledCheckBox; }
        }

        public bool IsValid
        {
            get { return IsControlValid(); }
        }

        /// <summary>
        /// Five characters, '1' for checked: the toggle, then boxes 1-4.
        /// </summary>
        public string ConfigString
        {
            get
            {
                string data = customRadioButton1.Checked ? "1" : "0";
                data += outputCheckBox1.Checked ? "1" : "0";
                data += outputCheckBox2.Checked ? "1" : "0";
                data += outputCheckBox3.Checked ? "1" : "0";
                data += outputCheckBox4.Checked ? "1" : "0";
                return data;
            }
            set
            {
                string s = value;
                customRadioButton1.Checked = s[0] != '0';
                this.isEnabled = customRadioButton1.Checked;
                outputCheckBox1.Checked = s[1] != '0';
                outputCheckBox2.Checked = s[2] != '0';
                outputCheckBox3.Checked = s[3] != '0';
                outputCheckBox4.Checked = s[4] != '0';
            }
        }

        private void EnableGui(bool enabled)
        {
            this.textBox1.Enabled = enabled;
            this.textBox2.Enabled = enabled;
            this.textBox3.Enabled = enabled;
            this.outputCheckBox1.Enabled = enabled;
            this.outputCheckBox2.Enabled = enabled;
            this.outputCheckBox3.Enabled = enabled;
            this.outputCheckBox4.Enabled = enabled;
            this.maskedTextBox1.Enabled = enabled;
            this.jammerCheckBox.Enabled = enabled;
            this.ledCheckBox.Enabled = enabled;
        }

        private void customRadioButton1_Click(object sender, EventArgs e)
        {
            isEnabled = !_enabled;
        }

        private void maskedTextBox1_TextChanged(object sender, EventArgs e)
        {
            IsControlValid();
            if (OnValidationChanged != null)
                OnValidationChanged(this, null);
        }

        private bool IsControlValid()
        {
            bool isValueOK = Statics.ValidateDateTimeHHMMSS(maskedTextBox1.Text, 0, 99, 0, 59, 0, 59, 359999);
            maskedTextBox1.BackColor = isValueOK ? SystemColors.Window : Color.Red;
            return isValueOK;
        }

        private void textBox_RemoveDiacritics_Leave(object sender, EventArgs e)
        {
            TextBox tb = sender as TextBox;
            tb.Text = Statics.RemoveDiacriticsFromString(tb.Text);
        }
    }
}
