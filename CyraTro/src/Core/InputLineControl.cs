/*
 * Provides one row of a device-configuration form, plus static validation helpers and a staged
 * progress calculator. InputLineControl keeps an enable flag that, when HwVersion is "A", drives
 * the on/off toggle and the enabled state of the other inputs. ConfigString packs the toggle and
 * nine checkboxes into a ten-digit string and restores them from one. Each edit of the mm:ss field
 * runs the Statics time check, recolours the field and raises OnValidationChanged.
 * ProgressReportClass maps one stage's progress onto its own slice of a 0–100 scale.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using CyraTro.Interfaces;

namespace CyraTro.Core
{
    public partial class InputLineControl : UserControl , ILineControl
    {
        public InputLineControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Backing value for Text; the setter copies it to the label and does not set the base
        /// Text.
        /// </summary>
        private string _text;

        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value;
                this.inputLabel1.Text = _text;
            }
        }

        /// <summary>
        /// Compared with "A" in isEnabled, so assign it before isEnabled or ConfigString; otherwise
        /// the inputs stay enabled whatever the toggle state.
        /// </summary>
        private string m_hwVersion;
        public string HwVersion
        {
            get { return m_hwVersion; }
            set { m_hwVersion = value; }
        }

        private bool m_fnVisible;
        /// <summary>
        /// Shows or hides the toggle together with the two separator panels on either side of it.
        /// </summary>
        public bool FNVisible
        {
            get { return m_fnVisible; }
            set 
            { 
                m_fnVisible = value;
                this.customRadioButton1.Visible = value;
                this.panel2.Visible = value;
                this.panel3.Visible = value;
            }
        }

        /// <summary>
        /// Enable state kept apart from the toggle, so the toggle's Click handler can flip it.
        /// </summary>
        private bool _enabled;

        public bool isEnabled
        {
            get { return _enabled; }

            set
            {
                // Compared before _enabled is overwritten, so OnChecked fires only on a real
                // change and not when the same value is assigned again.
                bool triger = _enabled != value;

                _enabled = value;
                // Only hardware "A" follows the flag; for any other value the flag is stored but
                // the inputs are always enabled and OnChecked never fires.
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

        /// <summary>
        /// Cached result of IsControlValid; false until the first validation runs.
        /// </summary>
        bool isValid;

        public bool IsValid
        {
            get
            {
                // Reading IsValid re-runs the check, so it may also recolour the time field.
                IsControlValid();
                return isValid;
            }
        }


        /// <summary>
        /// Ten characters, one per box, '1' for checked: toggle, boxes 1–7, then box 9 at index 8
        /// and box 8 at index 9. For example, toggle on with boxes 1 and 9 checked gives
        /// "1100000010".
        /// </summary>
        public string ConfigString
        {
            get
            {
                string data = customRadioButton1.Checked ? "1" : "0";
                data += inputCheckBox1.Checked ? "1" : "0";
                data += inputCheckBox2.Checked ? "1" : "0";
                data += inputCheckBox3.Checked ? "1" : "0";
                data += inputCheckBox4.Checked ? "1" : "0";
                data += inputCheckBox5.Checked ? "1" : "0";
                data += inputCheckBox6.Checked ? "1" : "0";
                data += inputCheckBox7.Checked ? "1" : "0";
                data += inputCheckBox9.Checked ? "1" : "0";
                data += inputCheckBox8.Checked ? "1" : "0";
                return data;
            }
            set
            {
                // Needs at least ten characters, or indexing throws. Any character other than '0'
                // counts as checked.
                string s = value;
                customRadioButton1.Checked = s[0] != '0';
                // Runs after the toggle is set, so with HwVersion "A" the inputs follow the loaded
                // state and OnChecked fires if the state changed.
                this.isEnabled = customRadioButton1.Checked;
                inputCheckBox1.Checked = s[1] != '0';
                inputCheckBox2.Checked = s[2] != '0';
                inputCheckBox3.Checked = s[3] != '0';
                inputCheckBox4.Checked = s[4] != '0';
                inputCheckBox5.Checked = s[5] != '0';
                inputCheckBox6.Checked = s[6] != '0';
                inputCheckBox7.Checked = s[7] != '0';
                inputCheckBox9.Checked = s[8] != '0';
                inputCheckBox8.Checked = s[9] != '0';
                // Box 1 follows the loaded box 9, which isEnabled above did not know yet.
                EnableGui(HwVersion != "A" || _enabled);
            }
        }

        public MaskedTextBox DataTime
        {
            get { return this.maskedTextBox1; }
        }

        /// <summary>
        /// Covers every input except the toggle, so the toggle stays clickable when the row is
        /// disabled. Box 1 stays locked while box 9 is checked.
        /// </summary>
        private void EnableGui(bool enabled)
        {
            this.textBox1.Enabled = enabled;
            this.inputCheckBox1.Enabled = enabled && !inputCheckBox9.Checked;
            this.inputCheckBox2.Enabled = enabled;
            this.inputCheckBox3.Enabled = enabled;
            this.inputCheckBox4.Enabled = enabled;
            this.inputCheckBox5.Enabled = enabled;
            this.inputCheckBox6.Enabled = enabled;
            this.inputCheckBox7.Enabled = enabled;
            this.inputCheckBox8.Enabled = enabled;
            this.inputCheckBox9.Enabled = enabled;
            this.maskedTextBox1.Enabled = enabled;
        }

        private void customRadioButton1_Click(object sender, EventArgs e)
        {
            // Each click inverts the stored flag, and isEnabled then sets the toggle's Checked to
            // match.
            if (_enabled == true)
                isEnabled = false;
            else
                isEnabled = true;
        }

        private void maskedTextBox1_TextChanged(object sender, EventArgs e)
        {
            IsControlValid();
            // Passes null EventArgs, so handlers must not read e.
            if (OnValidationChanged != null)
                OnValidationChanged(this, null);
        }

        private void IsControlValid()
        {
            Boolean maskTimeIsValid;
            Boolean isValueOK;


            isValueOK = true;

            // Allows 00:00 through 60:59 per field, but the 3600-second cap makes 60:00 the
            // largest value. For example, 60:01 gives 3601 seconds and fails.
            maskTimeIsValid = Statics.ValidateDateTimeMMSS(maskedTextBox1.Text, 0, 60, 0, 59, 3600);
            
            if (maskTimeIsValid)
                maskedTextBox1.BackColor = SystemColors.Window;
            else
                maskedTextBox1.BackColor = Color.Red;

            // Combines the checks with AND; the time check is currently the only one.
            isValueOK &= maskTimeIsValid;

            isValid = isValueOK;
        }

        /// <summary>
        /// Boxes 2, 3 and 4 act as a single choice. Forcing the clicked box to true undoes the
        /// toggle-off that a click on an already checked box would cause.
        /// </summary>
        private void inputCheckBox2_Click(object sender, EventArgs e)
        {
            inputCheckBox2.Checked = true;
            inputCheckBox3.Checked = false;
            inputCheckBox4.Checked = false;
        }

        private void inputCheckBox3_Click(object sender, EventArgs e)
        {
            inputCheckBox2.Checked = false;
            inputCheckBox3.Checked = true;
            inputCheckBox4.Checked = false;
        }

        private void inputCheckBox4_Click(object sender, EventArgs e)
        {
            inputCheckBox2.Checked = false;
            inputCheckBox3.Checked = false;
            inputCheckBox4.Checked = true;
        }

        private void inputCheckBox9_Click(object sender, EventArgs e)
        {
            // Checking box 9 clears and locks box 1. This runs only on user clicks; ConfigString
            // sets Checked in code and locks box 1 through EnableGui without clearing it.
            if (inputCheckBox9.Checked)
            {
                inputCheckBox1.Checked = false;
                inputCheckBox1.Enabled = false;
            }
            else
            {
                inputCheckBox1.Enabled = true;
            }
        }

        private void textBox_RemoveDiacritics_Leave(object sender, EventArgs e)
        {
            // Wired to textBox1's Leave event, so the sender is expected to be a TextBox.
            TextBox tb = sender as TextBox;
            tb.Text = Statics.RemoveDiacriticsFromString(tb.Text);
        }

    }

    public static class Statics
    {
        public static String RemoveDiacriticsFromString(String data)
        {
            // FormD splits accented letters into a base letter plus combining marks. The loop
            // drops the NonSpacingMark characters, and FormC recomposes what remains, so "č"
            // becomes "c". A null argument throws.
            var normalizedString = data.Normalize(NormalizationForm.FormD);
            var stringBuilder = new StringBuilder();

            for (int i = 0; i < normalizedString.Length; i++)
            {
                var c = normalizedString[i];
                var uc = System.Globalization.CharUnicodeInfo.GetUnicodeCategory(c);
                if (uc != System.Globalization.UnicodeCategory.NonSpacingMark)
                {
                    stringBuilder.Append(c);
                }
            }

            return (stringBuilder.ToString().Normalize(NormalizationForm.FormC));
        }

        public static bool ValidatePhoneNumberIfIsNumber(string data)
        {
            if (data == null) return true;
            // Null characters are removed first, so a string of only "\0" counts as empty and
            // passes.
            data = data.Replace("\0", "");
            if (data == "") return true;
            try
            {
                // Signs are accepted by Parse, so "-5" parses and then fails the negative check.
                // Values beyond the long range throw and return false.
                long numData = long.Parse(data);
                if (numData < 0) return false;
            }
            catch (System.Exception)
            {
                return false;
            }

            return true;
        }

        public static bool ValidateDateTimeMMSS(string data, int minutesMin, int minutesMax, int secondsMin, int secondsMax, int maxTimeInSecs)
        {
            if (data == null) return true;
            try
            {
                // Expects "mm:ss": characters 0–1 and 3–4. A string shorter than five characters
                // makes Substring throw, which returns false; null returns true.
                int minutes = short.Parse(data.Substring(0, 2));
                int seconds = short.Parse(data.Substring(3, 2));

                if (minutes < minutesMin || minutes > minutesMax || seconds < secondsMin || seconds > secondsMax) return false;
                // Per-field limits and the total are checked separately. A total above the cap
                // fails even when both fields are in range.
                if (minutes * 60 + seconds > maxTimeInSecs) return false;
            }
            catch (System.Exception)
            {
                return false;
            }

            return true;
        }

        public static bool ValidateDateTimeHHMMSS(string data, int hoursMin, int hoursMax, int minutesMin, int minutesMax, int secondsMin, int secondsMax, int maxTimeInSec)
        {
            if (data == null) return true;
            try
            {
                // Same as the mm:ss check, with fields at 0, 3 and 6 of "hh:mm:ss".
                int hours = short.Parse(data.Substring(0, 2));
                int minutes = short.Parse(data.Substring(3, 2));
                int seconds = short.Parse(data.Substring(6, 2));

                if (hours < hoursMin || hours > hoursMax || minutes < minutesMin || minutes > minutesMax || seconds < secondsMin || seconds > secondsMax) return false;
                if (hours * 3600 + minutes * 60 + seconds > maxTimeInSec) return false;
            }
            catch (System.Exception)
            {
                return false;
            }

            return true;
        }


        public static bool ValidateTextBoxInt(TextBox tb, int min, int max)
        {
            try
            {
                // Parses as long so that text outside the int range fails the range test instead
                // of overflowing. Parse failures also turn the box red.
                long data = long.Parse(tb.Text);
                if (data >= min && data <= max)
                {

                    tb.BackColor = SystemColors.Window;

                    return true;
                }
                else
                {
                    tb.BackColor = Color.Red;
                    return false;
                }
            }
            catch (Exception)
            {
                tb.BackColor = Color.Red;
                return false;
            }
        }

        /// <summary>
        /// Applies the same min/max check and colouring as ValidateTextBoxInt, but to the control's
        /// decimal Value.
        /// </summary>
        public static bool ValidateNumUpAndDown(NumericUpDown tb, int min, int max)
        {
            try
            {
                decimal data = tb.Value;
                if (data >= min && data <= max)
                {

                    tb.BackColor = SystemColors.Window;

                    return true;
                }
                else
                {
                    tb.BackColor = Color.Red;
                    return false;
                }
            }
            catch (Exception)
            {
                tb.BackColor = Color.Red;
                return false;
            }
        }
    
    }

    public class ProgressReportClass
    {
        /// <summary>
        /// Last value returned by CalculateRelativePercentage.
        /// </summary>
        public int Percentage = 0;
        public ProgressTypes type;

        public ProgressReportClass() 
        {
        }

        /// <summary>
        /// Pred volaním je potrebné nastaviť progress type!
        /// </summary>
        public int CalculateRelativePercentage(int maxValue, int currentValue)
        {
            // Each stage has a start position and a width: preparation 0–20, write 20–50, read
            // 50–80, and any other type 80–100. For example, write with maxValue 200 and
            // currentValue 100 gives 100 × 30/200 + 20 = 35.
            int relativeCurrentValue;
            int pozicia;
            if (type == ProgressTypes.FW_PREPARATION)
            {
                pozicia = 0;
                relativeCurrentValue = 20;

            }
            else if (type == ProgressTypes.FW_WRITE)
            {
                pozicia = 20;
                relativeCurrentValue = 30;
            }
            else if (type == ProgressTypes.FW_READ)
            {
                pozicia = 50;
                relativeCurrentValue = 30;
            }
            else
            {
                pozicia = 80;
                relativeCurrentValue = 20;
            }

            float relValue = (float) relativeCurrentValue / maxValue;
            // The cast truncates toward zero. If currentValue exceeds maxValue, the result goes
            // past the stage's slice.
            int percentage = (int) (currentValue * relValue + pozicia);
            Percentage = percentage;
            return percentage;
        }

    }
}
