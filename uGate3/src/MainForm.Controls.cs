/*
 * Event handlers and data-transfer routines for the main form of a configuration tool. They check
 * what the user types, keep paired controls mutually exclusive, and move settings and device
 * status between the form and two byte-addressed memory maps. LoadConfigToGui and
 * SaveConfigToMemoryMap use the same offsets and field sizes in m_dataConfigMap, so a layout
 * change must be made in both. Text and line-control handlers record each field's validity in
 * m_validateDictonary under the control's Name, then call ValidateControls. LoadStatusToGui reads
 * m_dataStatusMap and stops the status timer and disables the form when the firmware major number
 * is below 125; otherwise it refreshes the version, signal and battery indicators.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalvariaProject.Core;
using CyraTro.Core;
using CyraTro.Interfaces;

namespace uGate3
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Accepts a new code only when both entry boxes hold the same four characters and those
        /// characters parse as a short from 0 to 9999. An accepted code is copied into textBox19,
        /// both boxes are cleared, and a translated confirmation is shown. While either box has
        /// text that fails these checks, the boxes are marked red; when both are empty, their
        /// colours go back to normal.
        /// </summary>
        void passTextBoxChanged_TextChanged(object sender, EventArgs e)
        {
            if (textBox20.Text.Length > 0 || textBox21.Text.Length > 0)
            {
                // Example: "0420" in both boxes parses to 420 and is accepted. "12a4" makes
                // short.Parse throw, so textBox20 turns red. "-123" is four characters long and
                // parses, but the negative check rejects it.
                if (textBox20.Text == textBox21.Text && textBox20.Text.Length == 4 && textBox21.Text.Length == 4)
                {
                    short tmShort1;
                    short tmShort2;
                    try
                    {
                        tmShort1 = short.Parse(textBox20.Text);
                        if (tmShort1 > 9999 || tmShort1 < 0)
                        {
                            textBox20.BackColor = Color.Red;
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        textBox20.BackColor = Color.Red;
                        return;
                    }
                    try
                    {
                        tmShort2 = short.Parse(textBox21.Text);
                        if (tmShort2 > 9999 || tmShort2 < 0)
                        {
                            textBox20.BackColor = Color.Red;
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        textBox21.BackColor = Color.Red;
                        return;
                    }
                    // textBox19 is the field that SaveConfigToMemoryMap writes into the first four
                    // bytes of the config map. The colours are reset after both entry boxes are
                    // cleared, so they end in the normal state whatever the clearing triggered.
                    textBox19.Text = textBox20.Text;
                    textBox20.Text = "";
                    textBox21.Text = "";
                    textBox20.BackColor = SystemColors.Window;
                    textBox21.BackColor = SystemColors.Window;
                    EmaMessageBox tmMessgeBox = new EmaMessageBox(m_translator, mainFormToolTip1, "TAG_PASS_CHANGED", MessageBoxButtons.OK);
                    tmMessgeBox.ShowDialog();
                }
                else
                {
                    // Reached when the texts differ or either one is not exactly four characters,
                    // for example while the user is still typing the first box.
                    textBox20.BackColor = Color.Red;
                    textBox21.BackColor = Color.Red;
                }
            }
            else
            {
                textBox20.BackColor = SystemColors.Window;
                textBox21.BackColor = SystemColors.Window;
            }
        }

        private void languageDef_MouseDown(object sender, MouseEventArgs e)
        {
            // A middle click on a translatable control opens the translator's text editor. On OK,
            // every form text, tooltip and the menu are translated again, so the edited wording
            // shows at once.
            if (e.Button == MouseButtons.Middle && m_translator.EditText(sender, e) == DialogResult.OK)
            {
                m_translator.TranslateTextsAntToolTips(this, mainFormToolTip1);
                m_translator.TranslateMenu(mainFormMenuStrip1);
            }
        }

        private void loadFwToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartUpdateFw();
        }

        private void mainFormMenuStripAboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The help PDF is chosen by the current language code, lower-cased: doc\help_en.pdf.
            string tmpFileName = System.IO.Path.Combine(Application.StartupPath, "doc", ("help_" + m_languageString + ".pdf").ToLower());
            // When the help file for the current language is missing, a translated message is
            // shown instead of starting a process with a path that does not exist.
            if (System.IO.File.Exists(tmpFileName))
            {
                System.Diagnostics.Process.Start(tmpFileName);
            }
            else
            {
                EmaMessageBox tmMessgeBox = new EmaMessageBox(m_translator, mainFormToolTip1, "TAG_HELP_NOT_FOUND", MessageBoxButtons.OK);
                tmMessgeBox.ShowDialog();
            }
        }

        /// <summary>
        /// Splits a decimal number into an integer coefficient and a count of decimal places, which
        /// is the form the config map stores. m_coeficient and m_decimal are hidden carriers that
        /// SaveConfigToMemoryMap writes at offsets 837 and 840.
        /// </summary>
        private void textBox9_TextChanged(object sender, EventArgs e)
        {
            int tmpLenght, tmpComIndex;
            UInt32 tmpU32;
            string tmpString = textBox9.Text;
            // The length is taken before the comma is replaced. This is still correct afterwards
            // because Replace swaps one character for one.
            tmpLenght = tmpString.Length;
            // Both a comma and a dot are accepted as the decimal separator, so input typed in
            // either culture style works.
            tmpString = tmpString.Replace(',', '.');
            tmpComIndex = tmpString.IndexOf('.');
            try
            {
                // Example: "12,5" becomes "12.5", and the dot is at index 2. The coefficient is
                // "125" and the decimal count is 4 - 2 - 1 = 1. Only the first dot is removed, so
                // "1.2.3" leaves "12.3", which UInt32.Parse rejects.
                if (tmpComIndex >= 0)
                {
                    m_coeficient.Text = tmpString.Remove(tmpComIndex, 1);
                    m_decimal.Text = Convert.ToString(tmpLenght - tmpComIndex - 1);
                }
                else
                {
                    m_coeficient.Text = tmpString;
                    m_decimal.Text = "0";
                }
                // Empty text, a sign, or any leftover non-digit makes UInt32.Parse throw, and the
                // catch marks the field invalid. The coefficient must stay below 16777215 because
                // it is stored as a three-byte value.
                tmpU32 = UInt32.Parse(m_coeficient.Text);
                if (tmpU32 < 16777215)
                {
                    textBox9.BackColor = SystemColors.Window;
                    m_validateDictonary[textBox9.Name] = true;
                }
                else
                {
                    textBox9.BackColor = Color.Red;
                    m_validateDictonary[textBox9.Name] = false;
                }
            }
            catch (Exception)
            {
                textBox9.BackColor = Color.Red;
                m_validateDictonary[textBox9.Name] = false;
            }
            // Runs on every change, valid or not, so the form-wide state follows the field's
            // latest validity.
            ValidateControls();
        }

        private void inputLineControl1_OnChecked(object sender, EventArgs e)
        {
            if (inputLineControl1.isEnabled)
            {
                outputLineControl1.isEnabled = false;
            }
            else
            {
                outputLineControl1.isEnabled = true;
            }
        }
        private void inputLineControl2_OnChecked(object sender, EventArgs e)
        {
            if (inputLineControl2.isEnabled)
            {
                outputLineControl2.isEnabled = false;
            }
            else
            {
                outputLineControl2.isEnabled = true;
            }
        }

        private void inputLineControl3_OnChecked(object sender, EventArgs e)
        {
            if (inputLineControl3.isEnabled)
            {
                outputLineControl3.isEnabled = false;
            }
            else
            {
                outputLineControl3.isEnabled = true;
            }
        }

        private void inputLineControl4_OnChecked(object sender, EventArgs e)
        {
            if (inputLineControl4.isEnabled)
            {
                outputLineControl4.isEnabled = false;
            }
            else
            {
                outputLineControl4.isEnabled = true;
            }
        }

        private void inputLineControl5_OnChecked(object sender, EventArgs e)
        {
            if (inputLineControl5.isEnabled)
            {
                outputLineControl5.isEnabled = false;
            }
            else
            {
                outputLineControl5.isEnabled = true;
            }
        }

        private void inputLineControl6_OnChecked(object sender, EventArgs e)
        {
            if (inputLineControl6.isEnabled)
            {
                outputLineControl6.isEnabled = false;
            }
            else
            {
                outputLineControl6.isEnabled = true;
            }
        }

        /// <summary>
        /// Mirror of the input handlers: an enabled output line disables the input line with the
        /// same number.
        /// </summary>
        private void outputLineControl1_OnChecked(object sender, EventArgs e)
        {
            if (outputLineControl1.isEnabled)
            {
                inputLineControl1.isEnabled = false;
            }
            else
            {
                inputLineControl1.isEnabled = true;
            }
        }

        private void outputLineControl2_OnChecked(object sender, EventArgs e)
        {
            if (outputLineControl2.isEnabled)
            {
                inputLineControl2.isEnabled = false;
            }
            else
            {
                inputLineControl2.isEnabled = true;
            }
        }

        private void outputLineControl3_OnChecked(object sender, EventArgs e)
        {
            if (outputLineControl3.isEnabled)
            {
                inputLineControl3.isEnabled = false;
            }
            else
            {
                inputLineControl3.isEnabled = true;
            }
        }

        private void outputLineControl4_OnChecked(object sender, EventArgs e)
        {
            if (outputLineControl4.isEnabled)
            {
                inputLineControl4.isEnabled = false;
            }
            else
            {
                inputLineControl4.isEnabled = true;
            }
        }

        private void outputLineControl5_OnChecked(object sender, EventArgs e)
        {
            if (outputLineControl5.isEnabled)
            {
                inputLineControl5.isEnabled = false;
            }
            else
            {
                inputLineControl5.isEnabled = true;
            }
        }

        private void outputLineControl6_OnChecked(object sender, EventArgs e)
        {
            if (outputLineControl6.isEnabled)
            {
                inputLineControl6.isEnabled = false;
            }
            else
            {
                inputLineControl6.isEnabled = true;
            }
        }

        /// <summary>
        /// One checkbox switches handling on or off for all six phone lines together. The
        /// checkbox's own state is stored at config offset 788.
        /// </summary>
        private void checkBox5_CheckStateChanged(object sender, EventArgs e)
        {
            if (checkBox5.Checked)
            {
                phoneLineControl1.EnableHandling = true;
                phoneLineControl2.EnableHandling = true;
                phoneLineControl3.EnableHandling = true;
                phoneLineControl4.EnableHandling = true;
                phoneLineControl5.EnableHandling = true;
                phoneLineControl6.EnableHandling = true;
            }
            else
            {
                phoneLineControl1.EnableHandling = false;
                phoneLineControl2.EnableHandling = false;
                phoneLineControl3.EnableHandling = false;
                phoneLineControl4.EnableHandling = false;
                phoneLineControl5.EnableHandling = false;
                phoneLineControl6.EnableHandling = false;
            }
        }

        /// <summary>
        /// checkBox11 and checkBox12 are kept opposite to each other. Unchecking 11 checks 12. That
        /// raises 12's handler, which sets 11 to unchecked again; because 11 is already unchecked,
        /// no further event fires and the chain stops. Only checkBox11 is stored, at offset 795.
        /// </summary>
        private void checkBox11_CheckStateChanged(object sender, EventArgs e)
        {
            if (checkBox11.Checked)
            {
                checkBox12.Checked = false;
            }
            else
            {
                checkBox12.Checked = true;
            }
        }

        private void checkBox12_CheckStateChanged(object sender, EventArgs e)
        {
            if (checkBox12.Checked)
            {
                checkBox11.Checked = false;
            }
            else
            {
                checkBox11.Checked = true;
            }
        }
        
        /// <summary>
        /// Sets the hardware variant letter. The letter is stored as one character at config offset
        /// 876.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            m_hwVersion.Text = "A";
        }

        private void button2_Click(object sender, EventArgs e)
        {
            m_hwVersion.Text = "B";
        }

        /// <summary>
        /// When focus leaves the box, its text is replaced by the result of
        /// Statics.RemoveDiacriticsFromString. The hard cast means this handler must be attached
        /// only to TextBox controls.
        /// </summary>
        private void textBox_RemoveDiacritics_Leave(object sender, EventArgs e)
        {
            TextBox tmpTextBox = (TextBox)sender;
            tmpTextBox.Text = Statics.RemoveDiacriticsFromString(tmpTextBox.Text);
        }

        /// <summary>
        /// The sender is cast to ILineControl instead of naming a specific control, so one handler
        /// can serve every line of its kind. Its validity is stored under the control's Name.
        /// </summary>
        private void phoneLineControl1_OnValidationChanged(object sender, EventArgs e)
        {
            CyraTro.Interfaces.ILineControl tmpLineControl = (CyraTro.Interfaces.ILineControl)sender;
            m_validateDictonary[tmpLineControl.Name] = tmpLineControl.IsValid;
            ValidateControls();
        }

        private void inputLineControl1_OnValidationChanged(object sender, EventArgs e)
        {
            CyraTro.Interfaces.ILineControl tmpLineControl = (CyraTro.Interfaces.ILineControl)sender;
            m_validateDictonary[tmpLineControl.Name] = tmpLineControl.IsValid;
            ValidateControls();
        }

        private void outputLineControl1_OnValidationChanged(object sender, EventArgs e)
        {
            CyraTro.Interfaces.ILineControl tmpLineControl = (CyraTro.Interfaces.ILineControl)sender;
            m_validateDictonary[tmpLineControl.Name] = tmpLineControl.IsValid;
            ValidateControls();
        }

        /// <summary>
        /// Validity comes from Statics.ValidateTextBoxInt with the arguments 8 and 12. The value
        /// itself is saved as a single byte at offset 741. The handlers below follow the same
        /// pattern with their own arguments.
        /// </summary>
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            TextBox tmpTextBox = (TextBox)sender;
            m_validateDictonary[tmpTextBox.Name] = Statics.ValidateTextBoxInt(tmpTextBox, 8, 12);
            ValidateControls();
        }

        private void textBox3_TextChanged(object sender, EventArgs e)
        {
            TextBox tmpTextBox = (TextBox)sender;
            m_validateDictonary[tmpTextBox.Name] = Statics.ValidateTextBoxInt(tmpTextBox, 1, 14);
            ValidateControls();
        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            TextBox tmpTextBox = (TextBox)sender;
            // textBox4 takes arguments up to 1000, which is more than one byte holds. The config
            // map stores it as a two-byte value at offset 746.
            m_validateDictonary[tmpTextBox.Name] = Statics.ValidateTextBoxInt(tmpTextBox, 2, 1000);
            ValidateControls();
        }

        private void textBox5_TextChanged(object sender, EventArgs e)
        {
            TextBox tmpTextBox = (TextBox)sender;
            m_validateDictonary[tmpTextBox.Name] = Statics.ValidateTextBoxInt(tmpTextBox, 0, 23);
            ValidateControls();
        }

        private void textBox6_TextChanged(object sender, EventArgs e)
        {
            TextBox tmpTextBox = (TextBox)sender;
            m_validateDictonary[tmpTextBox.Name] = Statics.ValidateTextBoxInt(tmpTextBox, 0, 250);
            ValidateControls();
        }

        private void textBox16_TextChanged(object sender, EventArgs e)
        {
            TextBox tmpTextBox = (TextBox)sender;
            m_validateDictonary[tmpTextBox.Name] = Statics.ValidateTextBoxInt(tmpTextBox, 0, 250);
            ValidateControls();
        }

        private void textBox17_TextChanged(object sender, EventArgs e)
        {
            TextBox tmpTextBox = (TextBox)sender;
            m_validateDictonary[tmpTextBox.Name] = Statics.ValidateTextBoxInt(tmpTextBox, 0, 250);
            ValidateControls();
        }

        private void textBox18_TextChanged(object sender, EventArgs e)
        {
            TextBox tmpTextBox = (TextBox)sender;
            m_validateDictonary[tmpTextBox.Name] = Statics.ValidateTextBoxInt(tmpTextBox, 0, 250);
            ValidateControls();
        }

        private void textBox11_TextChanged(object sender, EventArgs e)
        {
            TextBox tmpTextBox = (TextBox)sender;
            // textBox11 and textBox12 take arguments up to 65535, which fits the two-byte fields
            // at offsets 841 and 843.
            m_validateDictonary[tmpTextBox.Name] = Statics.ValidateTextBoxInt(tmpTextBox, 0, 65535);
            ValidateControls();
        }

        private void textBox12_TextChanged(object sender, EventArgs e)
        {
            TextBox tmpTextBox = (TextBox)sender;
            m_validateDictonary[tmpTextBox.Name] = Statics.ValidateTextBoxInt(tmpTextBox, 0, 65535);
            ValidateControls();
        }

        private void textBox23_TextChanged(object sender, EventArgs e)
        {
            TextBox tmpTextBox = (TextBox)sender;
            m_validateDictonary[tmpTextBox.Name] = Statics.ValidateTextBoxInt(tmpTextBox, 1, 250);
            ValidateControls();
        }

        private void mainFormEditLanguageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The translator's editing mode follows the menu item's checked state.
            m_translator.SetTranslatorMode(mainFormEditLanguageToolStripMenuItem.Checked);
        }

        private void autoCheckSwToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The flag is stored as the string "1" or "0". LoadStatusToGui reads the menu item's
            // checked state to decide whether to check firmware automatically.
            m_registry.SetValue("AutoCheckSw", autoCheckSwToolStripMenuItem.Checked ? "1" : "0");
        }

        private void autoCheckFwToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_registry.SetValue("AutoCheckFw", autoCheckFwToolStripMenuItem.Checked ? "1" : "0");
        }

        private void debugConfigRegistryTolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the registry configuration dialog modally; the main form waits until it
            // closes.
            JalvariaProject.Core.RegistryConfigForm tmpRegistryConfigForm = new JalvariaProject.Core.RegistryConfigForm();
            tmpRegistryConfigForm.ShowDialog();
        }

        /// <summary>
        /// The firmware updater is created on first use. If SetupFwUpdater leaves it null, the
        /// click does nothing. IsManual is set before each check starts.
        /// </summary>
        private void mainFormCheckFwToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_fwUpdater == null)
            {
                SetupFwUpdater();
                if (m_fwUpdater != null)
                {
                    m_fwUpdater.IsManual = true;
                    m_fwUpdater.CheckFwNewUpdateAsync(m_languageString);
                }
            }
            else
            {
                m_fwUpdater.IsManual = true;
                m_fwUpdater.CheckFwNewUpdateAsync(m_languageString);
            }
        }

        private void mainFormCheckSwToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No software updater is created here; the check runs only if m_swUpdater already
            // exists.
            if (m_swUpdater != null)
            {
                m_swUpdater.CheckSwNewUpdateAsync();
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the menu strip is disabled, any attempt to change tabs sends the view back to
            // index 2. Click repeats this for clicks that do not change the selected index.
            if (!mainFormMenuStrip1.Enabled)
            {
                tabControl1.SelectedIndex = 2;
            }
        }

        private void tabControl1_Click(object sender, EventArgs e)
        {
            if (!mainFormMenuStrip1.Enabled)
            {
                tabControl1.SelectedIndex = 2;
            }
        }

        /// <summary>
        /// A read-only box does not keep the focus. The focus moves to a nearby label, so the caret
        /// never sits in a box that cannot be edited. The two handlers after this one do the same
        /// with other labels.
        /// </summary>
        private void textBoxes2_Enter(object sender, EventArgs e)
        {
            TextBox tmpTextBox = sender as TextBox;
            if (tmpTextBox == null)
            {
                return;
            }
            if (tmpTextBox.ReadOnly)
            {
                label28.Focus();
            }
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            TextBox tmpTextBox = sender as TextBox;
            if (tmpTextBox == null)
            {
                return;
            }
            if (tmpTextBox.ReadOnly)
            {
                label7.Focus();
            }
        }

        private void mainFormOperatorTextBox_Enter(object sender, EventArgs e)
        {
            TextBox tmpTextBox = sender as TextBox;
            if (tmpTextBox == null)
            {
                return;
            }
            if (tmpTextBox.ReadOnly)
            {
                mainFormStateLabel.Focus();
            }
        }

        /// <summary>
        /// Changes the language code, which InitTranslation then uses. The same code selects the
        /// help PDF and is passed to firmware update checks.
        /// </summary>
        private void czLangToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_languageString = "cs";
            InitTranslation();
        }

        private void enLangToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_languageString = "en";
            InitTranslation();
        }

        /// <summary>
        /// Copies device status from m_dataStatusMap into the form. The throwaway Label and TextBox
        /// only receive values through the map's setters so they can be parsed. Offsets used: 46
        /// for a 16-byte operator string, 30 to 32 for the version parts, 33 for signal, 34 for
        /// battery, 35 for a two-byte value and 37 for a byte.
        /// </summary>
        private void LoadStatusToGui()
        {
            FindFocusedControl();
            Label tmpLabel = new Label();
            TextBox tmpTextBox = new TextBox();
            string tmpString = "";

            m_dataStatusMap.SetObjString(mainFormOperatorTextBox, 46, 16);
            m_dataStatusMap.SetObjByteToString(tmpTextBox, 30);

            tmpString = tmpTextBox.Text;
            int version = 0;
            try
            {
                // If the version byte's text does not parse, version stays 0 and is handled as old
                // firmware.
                version = Int16.Parse(tmpString);
            }
            catch (Exception)
            {
            }
            // Firmware whose major number is below 125 stops status polling and disables the form.
            // The user is told, and the manual firmware check starts. The method returns before
            // any other status field is updated.
            if (version < 125)
            {
                mainFormTimerStatus.Stop();
                EnableGui(false);
                EmaMessageBox tmMessgeBox = new EmaMessageBox(m_translator, mainFormToolTip1, "TAG_OLD_FW_DETECT", MessageBoxButtons.OK);
                tmMessgeBox.ShowDialog();
                mainFormCheckFwToolStripMenuItem_Click(this, null);
                return;
            }

            m_dataStatusMap.SetObjByteToString(tmpTextBox, 31);
            // The version text joins the three bytes with dots. For example, 125, 3 and 7 become
            // "125.3.7".
            tmpString = tmpString + "." + tmpTextBox.Text;
            m_dataStatusMap.SetObjByteToString(tmpTextBox, 32);
            tmpString = tmpString + "." + tmpTextBox.Text;
            mainFormVersionTextBox.Text = tmpString;
            // The firmware update setup runs once, on the first status read after login.
            // m_versionChecked stops it from repeating on later timer ticks. The automatic check
            // runs only when its menu option is checked.
            if (m_versionChecked == false && m_logged == true)
            {
                SetupFwUpdater();
                if (autoCheckFwToolStripMenuItem.Checked)
                {
                    m_fwUpdater.CheckFwNewUpdateAsync(m_languageString);
                }
                m_versionChecked = true;
            }

            // The signal byte is held in the temporary label until the two-byte field at 35 and
            // the byte at 37 have been copied into their text boxes.
            m_dataStatusMap.SetObjByteToString(tmpLabel, 33);
            tmpString = tmpLabel.Text;
            m_dataStatusMap.SetObjUInt16String(textBox8, 35);
            m_dataStatusMap.SetObjByteToString(textBox24, 37);
            Int32 tmpInt;
            try
            {
                tmpInt = Int32.Parse(tmpString);
                // The tooltip is updated only when parsing succeeds. On failure the old tooltip
                // stays and the icon falls to level 0.
                mainFormToolTip1.SetToolTip(mainFormSignalLabel, tmpInt.ToString() + " %");
            }
            catch (Exception)
            {
                tmpInt = 0;
            }
            // The percentage maps to six icons in steps of 16. Values 0 to 15 give 0, 16 to 31
            // give 1, and so on; 80 and above give 5. For example, 50 gives index 3.
            if (tmpInt < 16)
            {
                mainFormSignalLabel.ImageIndex = 0;
            }
            else if (tmpInt < 32)
            {
                mainFormSignalLabel.ImageIndex = 1;
            }
            else if (tmpInt < 48)
            {
                mainFormSignalLabel.ImageIndex = 2;
            }
            else if (tmpInt < 64)
            {
                mainFormSignalLabel.ImageIndex = 3;
            }
            else if (tmpInt < 80)
            {
                mainFormSignalLabel.ImageIndex = 4;
            }
            else
            {
                mainFormSignalLabel.ImageIndex = 5;
            }

            // The battery byte at offset 34 goes through the same parse and the same six icon
            // steps as the signal.
            m_dataStatusMap.SetObjByteToString(tmpLabel, 34);
            tmpString = tmpLabel.Text;

            try
            {
                tmpInt = Int32.Parse(tmpString);
                mainFormToolTip1.SetToolTip(mainFormBateryLabel, tmpInt.ToString() + " %");
            }
            catch (Exception)
            {
                tmpInt = 0;
            }
            if (tmpInt < 16)
            {
                mainFormBateryLabel.ImageIndex = 0;
            }
            else if (tmpInt < 32)
            {
                mainFormBateryLabel.ImageIndex = 1;
            }
            else if (tmpInt < 48)
            {
                mainFormBateryLabel.ImageIndex = 2;
            }
            else if (tmpInt < 64)
            {
                mainFormBateryLabel.ImageIndex = 3;
            }
            else if (tmpInt < 80)
            {
                mainFormBateryLabel.ImageIndex = 4;
            }
            else
            {
                mainFormBateryLabel.ImageIndex = 5;
            }
        }

        /// <summary>
        /// Fills the form from m_dataConfigMap. Each call names a control, a byte offset and, for
        /// strings, a field length. The layout must match SaveConfigToMemoryMap exactly.
        /// </summary>
        private void LoadConfigToGui()
        {
            // The hardware variant is read first, and ApplyHw runs before any other field is
            // loaded.
            m_dataConfigMap.SetObjString(m_hwVersion, 876, 1);
            ApplyHw();

            // The four-byte code goes to textBox19 at offset 0, followed by a 16-byte string at 4.
            m_dataConfigMap.SetObjString(textBox19, 0, 4);
            m_dataConfigMap.SetObjString(textBox1, 4, 16);
            m_dataConfigMap.SetObjString(inputLineControl1.PortName, 20, 16);
            m_dataConfigMap.SetObjString(inputLineControl2.PortName, 36, 16);
            m_dataConfigMap.SetObjString(inputLineControl3.PortName, 52, 16);
            m_dataConfigMap.SetObjString(inputLineControl4.PortName, 68, 16);
            m_dataConfigMap.SetObjString(inputLineControl5.PortName, 84, 16);
            m_dataConfigMap.SetObjString(inputLineControl6.PortName, 100, 16);
            // Each input line has a 16-byte block starting at 116: a 10-byte string, then a
            // two-byte time value 10 bytes in. Bytes 12 to 15 of each block are not read here.
            m_dataConfigMap.SetObjString(inputLineControl1, 116, 10);
            m_dataConfigMap.SetObjUInt16Time(inputLineControl1.DataTime, 126);
            m_dataConfigMap.SetObjString(inputLineControl2, 132, 10);
            m_dataConfigMap.SetObjUInt16Time(inputLineControl2.DataTime, 142);
            m_dataConfigMap.SetObjString(inputLineControl3, 148, 10);
            m_dataConfigMap.SetObjUInt16Time(inputLineControl3.DataTime, 158);
            m_dataConfigMap.SetObjString(inputLineControl4, 164, 10);
            m_dataConfigMap.SetObjUInt16Time(inputLineControl4.DataTime, 174);
            m_dataConfigMap.SetObjString(inputLineControl5, 180, 10);
            m_dataConfigMap.SetObjUInt16Time(inputLineControl5.DataTime, 190);
            m_dataConfigMap.SetObjString(inputLineControl6, 196, 10);
            m_dataConfigMap.SetObjUInt16Time(inputLineControl6.DataTime, 206);
            // Output lines have three 16-byte string tables: names from 212, on-texts from 308 and
            // off-texts from 404.
            m_dataConfigMap.SetObjString(outputLineControl1.PortName, 212, 16);
            m_dataConfigMap.SetObjString(outputLineControl2.PortName, 228, 16);
            m_dataConfigMap.SetObjString(outputLineControl3.PortName, 244, 16);
            m_dataConfigMap.SetObjString(outputLineControl4.PortName, 260, 16);
            m_dataConfigMap.SetObjString(outputLineControl5.PortName, 276, 16);
            m_dataConfigMap.SetObjString(outputLineControl6.PortName, 292, 16);
            m_dataConfigMap.SetObjString(outputLineControl1.PortOnText, 308, 16);
            m_dataConfigMap.SetObjString(outputLineControl2.PortOnText, 324, 16);
            m_dataConfigMap.SetObjString(outputLineControl3.PortOnText, 340, 16);
            m_dataConfigMap.SetObjString(outputLineControl4.PortOnText, 356, 16);
            m_dataConfigMap.SetObjString(outputLineControl5.PortOnText, 372, 16);
            m_dataConfigMap.SetObjString(outputLineControl6.PortOnText, 388, 16);
            m_dataConfigMap.SetObjString(outputLineControl1.PortOffText, 404, 16);
            m_dataConfigMap.SetObjString(outputLineControl2.PortOffText, 420, 16);
            m_dataConfigMap.SetObjString(outputLineControl3.PortOffText, 436, 16);
            m_dataConfigMap.SetObjString(outputLineControl4.PortOffText, 452, 16);
            m_dataConfigMap.SetObjString(outputLineControl5.PortOffText, 468, 16);
            m_dataConfigMap.SetObjString(outputLineControl6.PortOffText, 484, 16);
            m_dataConfigMap.SetObjString(outputLineControl1, 500, 5);
            m_dataConfigMap.SetObjUInt24Text(outputLineControl1.DataTime, 505);
            m_dataConfigMap.SetObjString(outputLineControl2, 508, 5);
            m_dataConfigMap.SetObjUInt24Text(outputLineControl2.DataTime, 513);
            m_dataConfigMap.SetObjString(outputLineControl3, 516, 5);
            m_dataConfigMap.SetObjUInt24Text(outputLineControl3.DataTime, 521);
            m_dataConfigMap.SetObjString(outputLineControl4, 524, 5);
            m_dataConfigMap.SetObjUInt24Text(outputLineControl4.DataTime, 529);
            m_dataConfigMap.SetObjString(outputLineControl5, 532, 5);
            m_dataConfigMap.SetObjUInt24Text(outputLineControl5.DataTime, 537);
            m_dataConfigMap.SetObjString(outputLineControl6, 540, 5);
            m_dataConfigMap.SetObjUInt24Text(outputLineControl6.DataTime, 545);
            // Phone numbers are 16 bytes each from 548. The phone line controls' own 12-byte
            // strings start at 644 with a stride of 16, so 4 bytes per line are unused.
            m_dataConfigMap.SetObjString(phoneLineControl1.PhoneNumber, 548, 16);
            m_dataConfigMap.SetObjString(phoneLineControl2.PhoneNumber, 564, 16);
            m_dataConfigMap.SetObjString(phoneLineControl3.PhoneNumber, 580, 16);
            m_dataConfigMap.SetObjString(phoneLineControl4.PhoneNumber, 596, 16);
            m_dataConfigMap.SetObjString(phoneLineControl5.PhoneNumber, 612, 16);
            m_dataConfigMap.SetObjString(phoneLineControl6.PhoneNumber, 628, 16);
            m_dataConfigMap.SetObjString(phoneLineControl1, 644, 12);
            m_dataConfigMap.SetObjString(phoneLineControl2, 660, 12);
            m_dataConfigMap.SetObjString(phoneLineControl3, 676, 12);
            m_dataConfigMap.SetObjString(phoneLineControl4, 692, 12);
            m_dataConfigMap.SetObjString(phoneLineControl5, 708, 12);
            m_dataConfigMap.SetObjString(phoneLineControl6, 724, 12);
            // Checkboxes are stored as one-byte strings, next to byte or two-byte numbers.
            // textBox4 uses two bytes, 746 and 747, so the next field starts at 748.
            m_dataConfigMap.SetObjString(checkBox1, 740, 1);
            m_dataConfigMap.SetObjByteToString(textBox2, 741);
            m_dataConfigMap.SetObjString(checkBox2, 742, 1);
            m_dataConfigMap.SetObjByteToString(textBox3, 743);
            m_dataConfigMap.SetObjByteToString(textBox5, 744);
            m_dataConfigMap.SetObjString(checkBox3, 745, 1);
            m_dataConfigMap.SetObjUInt16String(textBox4, 746);
            m_dataConfigMap.SetObjByteToString(textBox6, 748);
            m_dataConfigMap.SetObjString(checkBox4, 749, 1);
            m_dataConfigMap.SetObjString(checkBox9, 750, 1);
            m_dataConfigMap.SetObjString(checkBox10, 751, 1);
            m_dataConfigMap.SetObjByteToString(textBox23, 752);
            m_dataConfigMap.SetObjString(checkBox13, 753, 1);
            m_dataConfigMap.SetObjString(textBox14, 756, 16);
            m_dataConfigMap.SetObjString(textBox15, 772, 16);
            m_dataConfigMap.SetObjString(checkBox5, 788, 1);
            m_dataConfigMap.SetObjString(checkBox6, 789, 1);
            m_dataConfigMap.SetObjByteToString(textBox16, 790);
            m_dataConfigMap.SetObjString(checkBox7, 791, 1);
            m_dataConfigMap.SetObjByteToString(textBox17, 792);
            m_dataConfigMap.SetObjString(checkBox8, 793, 1);
            m_dataConfigMap.SetObjByteToString(textBox18, 794);
            m_dataConfigMap.SetObjString(checkBox11, 795, 1);
            m_dataConfigMap.SetObjString(textBox7, 804, 16);
            m_dataConfigMap.SetObjString(textBox13, 820, 16);
            // The calls are not in offset order. textBox10 at 852 is read before comboBox1 at 836,
            // so check the offsets, not the call order, when adding a field.
            m_dataConfigMap.SetObjString(textBox10, 852, 8);
            m_dataConfigMap.SetObjString(comboBox1, 836, 1);
            // The scale value is a three-byte coefficient at 837 to 839 and a decimal count at
            // 840. Two two-byte fields follow at 841 and 843.
            m_dataConfigMap.SetObjUInt24String(m_coeficient, 837);
            m_dataConfigMap.SetObjByteToString(m_decimal, 840);
            m_dataConfigMap.SetObjUInt16String(textBox11, 841);
            m_dataConfigMap.SetObjUInt16String(textBox12, 843);
            try
            {
                // The display value is rebuilt as the coefficient divided by ten to the power of
                // the decimal count. For example, 125 with 1 decimal gives 12.5.
                UInt32 coeficient = UInt32.Parse(m_coeficient.Text);
                Int32 decimals = Int32.Parse(m_decimal.Text);
                int denominator = 1;

                for (int i = 0; i < decimals; i++)
                {
                    denominator *= 10;
                }
                double valueDouble = (double)coeficient / denominator;
                // Setting textBox9 raises its TextChanged handler, which derives m_coeficient and
                // m_decimal again from the displayed text. So 1250 with 2 decimals shows "12.5"
                // and is then held as 125 with 1 decimal. The value is the same; only its form
                // changes.
                textBox9.Text = valueDouble.ToString();
            }
            catch (Exception)
            {
                // If either stored part fails to parse, the box shows "ERROR". The textBox9
                // handler then marks the field invalid.
                textBox9.Text = "ERROR";
            }
            m_dataConfigMap.SetObjString(textBox22, 860, 8);

            // The six one-byte jammer flags are at 868 to 873, and the six LED flags are at 900 to
            // 905.
            m_dataConfigMap.SetObjString(outputLineControl1.Jammer, 868, 1);
            m_dataConfigMap.SetObjString(outputLineControl2.Jammer, 869, 1);
            m_dataConfigMap.SetObjString(outputLineControl3.Jammer, 870, 1);
            m_dataConfigMap.SetObjString(outputLineControl4.Jammer, 871, 1);
            m_dataConfigMap.SetObjString(outputLineControl5.Jammer, 872, 1);
            m_dataConfigMap.SetObjString(outputLineControl6.Jammer, 873, 1);

            m_dataConfigMap.SetObjString(outputLineControl1.Led, 900, 1);
            m_dataConfigMap.SetObjString(outputLineControl2.Led, 901, 1);
            m_dataConfigMap.SetObjString(outputLineControl3.Led, 902, 1);
            m_dataConfigMap.SetObjString(outputLineControl4.Led, 903, 1);
            m_dataConfigMap.SetObjString(outputLineControl5.Led, 904, 1);
            m_dataConfigMap.SetObjString(outputLineControl6.Led, 905, 1);
        }

        /// <summary>
        /// Writes every form field back to its offset in the settings memory, in the encoding
        /// that LoadConfigToGui reads. Bytes that no field covers keep their value. The scale
        /// value goes in as the coefficient and decimal count that textBox9's handler derived.
        /// </summary>
        private void SaveConfigToMemoryMap()
        {
            // The hardware variant is written first, matching the order in which LoadConfigToGui
            // reads it.
            m_dataConfigMap.GetObjString(m_hwVersion, 876, 1);
            // textBox19 holds the code accepted by the two matching entry boxes. Those entry boxes
            // are never stored.
            m_dataConfigMap.GetObjString(textBox19, 0, 4);
            m_dataConfigMap.GetObjString(textBox1, 4, 16);
            m_dataConfigMap.GetObjString(inputLineControl1.PortName, 20, 16);
            m_dataConfigMap.GetObjString(inputLineControl2.PortName, 36, 16);
            m_dataConfigMap.GetObjString(inputLineControl3.PortName, 52, 16);
            m_dataConfigMap.GetObjString(inputLineControl4.PortName, 68, 16);
            m_dataConfigMap.GetObjString(inputLineControl5.PortName, 84, 16);
            m_dataConfigMap.GetObjString(inputLineControl6.PortName, 100, 16);
            m_dataConfigMap.GetObjString(inputLineControl1, 116, 10);
            m_dataConfigMap.GetObjUInt16Time(inputLineControl1.DataTime, 126);
            m_dataConfigMap.GetObjString(inputLineControl2, 132, 10);
            m_dataConfigMap.GetObjUInt16Time(inputLineControl2.DataTime, 142);
            m_dataConfigMap.GetObjString(inputLineControl3, 148, 10);
            m_dataConfigMap.GetObjUInt16Time(inputLineControl3.DataTime, 158);
            m_dataConfigMap.GetObjString(inputLineControl4, 164, 10);
            m_dataConfigMap.GetObjUInt16Time(inputLineControl4.DataTime, 174);
            m_dataConfigMap.GetObjString(inputLineControl5, 180, 10);
            m_dataConfigMap.GetObjUInt16Time(inputLineControl5.DataTime, 190);
            m_dataConfigMap.GetObjString(inputLineControl6, 196, 10);
            m_dataConfigMap.GetObjUInt16Time(inputLineControl6.DataTime, 206);
            m_dataConfigMap.GetObjString(outputLineControl1.PortName, 212, 16);
            m_dataConfigMap.GetObjString(outputLineControl2.PortName, 228, 16);
            m_dataConfigMap.GetObjString(outputLineControl3.PortName, 244, 16);
            m_dataConfigMap.GetObjString(outputLineControl4.PortName, 260, 16);
            m_dataConfigMap.GetObjString(outputLineControl5.PortName, 276, 16);
            m_dataConfigMap.GetObjString(outputLineControl6.PortName, 292, 16);
            m_dataConfigMap.GetObjString(outputLineControl1.PortOnText, 308, 16);
            m_dataConfigMap.GetObjString(outputLineControl2.PortOnText, 324, 16);
            m_dataConfigMap.GetObjString(outputLineControl3.PortOnText, 340, 16);
            m_dataConfigMap.GetObjString(outputLineControl4.PortOnText, 356, 16);
            m_dataConfigMap.GetObjString(outputLineControl5.PortOnText, 372, 16);
            m_dataConfigMap.GetObjString(outputLineControl6.PortOnText, 388, 16);
            m_dataConfigMap.GetObjString(outputLineControl1.PortOffText, 404, 16);
            m_dataConfigMap.GetObjString(outputLineControl2.PortOffText, 420, 16);
            m_dataConfigMap.GetObjString(outputLineControl3.PortOffText, 436, 16);
            m_dataConfigMap.GetObjString(outputLineControl4.PortOffText, 452, 16);
            m_dataConfigMap.GetObjString(outputLineControl5.PortOffText, 468, 16);
            m_dataConfigMap.GetObjString(outputLineControl6.PortOffText, 484, 16);
            m_dataConfigMap.GetObjString(outputLineControl1, 500, 5);
            m_dataConfigMap.GetObjUInt24Text(outputLineControl1.DataTime, 505);
            m_dataConfigMap.GetObjString(outputLineControl2, 508, 5);
            m_dataConfigMap.GetObjUInt24Text(outputLineControl2.DataTime, 513);
            m_dataConfigMap.GetObjString(outputLineControl3, 516, 5);
            m_dataConfigMap.GetObjUInt24Text(outputLineControl3.DataTime, 521);
            m_dataConfigMap.GetObjString(outputLineControl4, 524, 5);
            m_dataConfigMap.GetObjUInt24Text(outputLineControl4.DataTime, 529);
            m_dataConfigMap.GetObjString(outputLineControl5, 532, 5);
            m_dataConfigMap.GetObjUInt24Text(outputLineControl5.DataTime, 537);
            m_dataConfigMap.GetObjString(outputLineControl6, 540, 5);
            m_dataConfigMap.GetObjUInt24Text(outputLineControl6.DataTime, 545);
            m_dataConfigMap.GetObjString(phoneLineControl1.PhoneNumber, 548, 16);
            m_dataConfigMap.GetObjString(phoneLineControl2.PhoneNumber, 564, 16);
            m_dataConfigMap.GetObjString(phoneLineControl3.PhoneNumber, 580, 16);
            m_dataConfigMap.GetObjString(phoneLineControl4.PhoneNumber, 596, 16);
            m_dataConfigMap.GetObjString(phoneLineControl5.PhoneNumber, 612, 16);
            m_dataConfigMap.GetObjString(phoneLineControl6.PhoneNumber, 628, 16);
            m_dataConfigMap.GetObjString(phoneLineControl1, 644, 12);
            m_dataConfigMap.GetObjString(phoneLineControl2, 660, 12);
            m_dataConfigMap.GetObjString(phoneLineControl3, 676, 12);
            m_dataConfigMap.GetObjString(phoneLineControl4, 692, 12);
            m_dataConfigMap.GetObjString(phoneLineControl5, 708, 12);
            m_dataConfigMap.GetObjString(phoneLineControl6, 724, 12);
            m_dataConfigMap.GetObjString(checkBox1, 740, 1);
            // Each byte field is written back with GetObjByteFromString at the same offset its
            // SetObjByteToString counterpart reads.
            m_dataConfigMap.GetObjByteFromString(textBox2, 741);
            m_dataConfigMap.GetObjString(checkBox2, 742, 1);
            m_dataConfigMap.GetObjByteFromString(textBox3, 743);
            m_dataConfigMap.GetObjByteFromString(textBox5, 744);
            m_dataConfigMap.GetObjString(checkBox3, 745, 1);
            // textBox4 goes back as two bytes at 746, matching SetObjUInt16String on load.
            m_dataConfigMap.GetObjUInt16FromString(textBox4, 746);
            m_dataConfigMap.GetObjByteFromString(textBox6, 748);
            m_dataConfigMap.GetObjString(checkBox4, 749, 1);
            m_dataConfigMap.GetObjString(checkBox9, 750, 1);
            m_dataConfigMap.GetObjString(checkBox10, 751, 1);
            m_dataConfigMap.GetObjByteFromString(textBox23, 752);
            m_dataConfigMap.GetObjString(checkBox13, 753, 1);
            m_dataConfigMap.GetObjString(textBox14, 756, 16);
            m_dataConfigMap.GetObjString(textBox15, 772, 16);
            m_dataConfigMap.GetObjString(checkBox5, 788, 1);
            m_dataConfigMap.GetObjString(checkBox6, 789, 1);
            m_dataConfigMap.GetObjByteFromString(textBox16, 790);
            m_dataConfigMap.GetObjString(checkBox7, 791, 1);
            m_dataConfigMap.GetObjByteFromString(textBox17, 792);
            m_dataConfigMap.GetObjString(checkBox8, 793, 1);
            m_dataConfigMap.GetObjByteFromString(textBox18, 794);
            m_dataConfigMap.GetObjString(checkBox11, 795, 1);
            m_dataConfigMap.GetObjString(textBox7, 804, 16);
            m_dataConfigMap.GetObjString(textBox13, 820, 16);
            m_dataConfigMap.GetObjString(textBox10, 852, 8);
            m_dataConfigMap.GetObjString(comboBox1, 836, 1);
            // The scale is saved from the hidden coefficient and decimal carriers, not from
            // textBox9's text. The pair last derived by textBox9's handler is what reaches the
            // map.
            m_dataConfigMap.GetObjUInt24FromString(m_coeficient, 837);
            m_dataConfigMap.GetObjByteFromString(m_decimal, 840);
            m_dataConfigMap.GetObjUInt16FromString(textBox11, 841);
            m_dataConfigMap.GetObjUInt16FromString(textBox12, 843);
            // textBox22 is an 8-byte string at 860, written just before the jammer and LED flags.
            m_dataConfigMap.GetObjString(textBox22, 860, 8);
            m_dataConfigMap.GetObjString(outputLineControl1.Jammer, 868, 1);
            m_dataConfigMap.GetObjString(outputLineControl2.Jammer, 869, 1);
            m_dataConfigMap.GetObjString(outputLineControl3.Jammer, 870, 1);
            m_dataConfigMap.GetObjString(outputLineControl4.Jammer, 871, 1);
            m_dataConfigMap.GetObjString(outputLineControl5.Jammer, 872, 1);
            m_dataConfigMap.GetObjString(outputLineControl6.Jammer, 873, 1);
            m_dataConfigMap.GetObjString(outputLineControl1.Led, 900, 1);
            m_dataConfigMap.GetObjString(outputLineControl2.Led, 901, 1);
            m_dataConfigMap.GetObjString(outputLineControl3.Led, 902, 1);
            m_dataConfigMap.GetObjString(outputLineControl4.Led, 903, 1);
            m_dataConfigMap.GetObjString(outputLineControl5.Led, 904, 1);
            m_dataConfigMap.GetObjString(outputLineControl6.Led, 905, 1);
        }
    }
}
