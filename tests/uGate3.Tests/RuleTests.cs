// The rules the jobs rest on: config encodings, progress stages, event joins, the form's
// validation and input/output pairs, line control round trips and the translator.
using System;
using System.IO;
using System.Windows.Forms;
using CyraTro.Core;
using Xunit;

namespace uGate3.Tests
{
    public class RuleTests
    {
        [Fact]
        public void Encodings_ReadAndWriteTheSameBytes()
        {
            // The 16-byte map holds 13 bytes of test data, and the remaining three are zero. The
            // Set calls that follow copy fields from the map into controls.
            DataMapObject map = new DataMapObject(16);
            map.SetRawData(new byte[] { 0x4A, 0x01, 0x8B, 0x0E, 0x00, (byte)'a', (byte)'b', 0, 0, (byte)'1', 0x39, 0x30, 0x01 });
            TextBox text = new TextBox();
            MaskedTextBox time = new MaskedTextBox();
            CheckBox check = new CheckBox();

            // Bytes 0x4A and 0x01, read low byte first, make 0x014A, which is 330 seconds, shown
            // as 05:30.
            map.SetObjUInt16Time(time, 0);          // 330 s
            Assert.Equal("05:30", time.Text);
            map.SetObjUInt24Text(time, 2);          // 0x000E8B = 3723 s
            Assert.Equal("01:02:03", time.Text);
            // Bytes 5 to 8 hold "ab" followed by two zeros, and the zeros do not appear in the
            // text.
            map.SetObjString(text, 5, 4);
            Assert.Equal("ab", text.Text);
            // The character '1' at offset 9 sets the check box.
            map.SetObjString(check, 9, 1);
            Assert.True(check.Checked);
            // The three bytes 0x39, 0x30 and 0x01, read low byte first, make 0x013039, which is
            // 77881.
            map.SetObjUInt24String(text, 10);
            Assert.Equal("77881", text.Text);
            // Only the first two of those bytes are read here: 0x3039 is 12345.
            map.SetObjUInt16String(text, 10);
            Assert.Equal("12345", text.Text);
            map.SetObjByteToString(text, 12);
            Assert.Equal("1", text.Text);

            // The Get calls write control values into a fresh map, and the result must match the
            // original bytes. The 24-bit write covers offsets 10 to 12, so the 16-bit writer is
            // not needed. The check box still holds its earlier state.
            byte[] before = map.GetRawData();
            DataMapObject copy = new DataMapObject(16);
            time.Text = "05:30"; copy.GetObjUInt16Time(time, 0);
            time.Text = "01:02:03"; copy.GetObjUInt24Text(time, 2);
            text.Text = "ab"; copy.GetObjString(text, 5, 4);
            copy.GetObjString(check, 9, 1);
            text.Text = "77881"; copy.GetObjUInt24FromString(text, 10);
            text.Text = "1"; copy.GetObjByteFromString(text, 12);
            Assert.Equal(before, copy.GetRawData());

            // A value that does not fit in a byte is not written, so the earlier 1 stays.
            text.Text = "256";                      // does not fit a byte: left as it was
            copy.GetObjByteFromString(text, 12);
            Assert.Equal(1, copy.GetByte(12));
        }

        [Fact]
        public void ProgressStages_EachFillTheirOwnSlice()
        {
            // Each firmware stage maps its own count onto a fixed part of 0 to 100. For the write
            // stage, 0 of 200 gives 20 and 200 of 200 gives 50.
            ProgressReportClass report = new ProgressReportClass();
            ProgressTypes[] stages = { ProgressTypes.TYP_MAZANI_FW, ProgressTypes.TYP_ZAPIS_FW, ProgressTypes.TYP_CTENI_FW, ProgressTypes.TYP_VERIFIKACE_FW };
            int[] starts = { 0, 20, 50, 80 };
            int[] ends = { 20, 50, 80, 100 };
            for (int i = 0; i < stages.Length; i++)
            {
                report.type = stages[i];
                Assert.Equal(starts[i], report.CalculateRelativePercentage(200, 0));
                Assert.Equal(ends[i], report.CalculateRelativePercentage(200, 200));
            }
            // The English stage names must be the same values as the older names.
            Assert.Equal(ProgressTypes.FW_PREPARATION, ProgressTypes.TYP_MAZANI_FW);
            Assert.Equal(ProgressTypes.FW_WRITE, ProgressTypes.TYP_ZAPIS_FW);
            Assert.Equal(ProgressTypes.FW_READ, ProgressTypes.TYP_CTENI_FW);
        }

        [Fact]
        public void EventsThatUsbDeviceRaises_AreTheOnesMainFormHandles()
        {
            // Each pair must be one value. The NotEqual checks make sure that a failure event is
            // never mistaken for the matching success event.
            Assert.Equal(EventTypes.ConfigLoadedEvent, EventTypes.INFO_CONFIG_VYP_RECEIVED);
            Assert.Equal(EventTypes.ConfigSavedEvent, EventTypes.INFO_CONFIG_SAVE_SUCCESS);
            Assert.Equal(EventTypes.StatusLoadedEvent, EventTypes.INFO_STATUS_VYP_RECEIVED);
            Assert.Equal(EventTypes.UsbLoadFailedBootloaderEvent, EventTypes.INFO_GEN_RUN_FW);
            Assert.Equal(EventTypes.FirmwareLoaded, EventTypes.INFO_UPDATE_FW_SUCCESS);
            Assert.Equal(EventTypes.FirmwareUpdateProblemEvent, EventTypes.INFO_UPDATE_FW_FAILED);
            Assert.Equal(EventTypes.ProgressReported, EventTypes.EVENT_PROGRESS);
            Assert.NotEqual(EventTypes.ConfigLoadedEvent, EventTypes.INFO_CONFIG_NOT_RECEIVED);
            Assert.NotEqual(EventTypes.ConfigSavedEvent, EventTypes.INFO_CONFIG_SAVE_FAILED);
            Assert.NotEqual(EventTypes.FirmwareLoaded, EventTypes.INFO_UPDATE_FW_FAILED);
        }

        [Fact]
        public void Form_InvalidFieldsDisableSaving_AndInputOutputPairsExcludeEachOther()
        {
            Ui.Run(() =>
            {
                // No unit is attached and the form is never shown, so only its validation and line
                // controls are exercised.
                Environment.SetEnvironmentVariable("UGATE3_UNIT_DIR", Path.Combine(Path.GetTempPath(), "ugate3-no-unit"));
                using (MainForm form = new MainForm())
                {
                    Button save = Ui.Field<Button>(form, "mainFormButton1");
                    InputLineControl input = Ui.Field<InputLineControl>(form, "inputLineControl2");
                    OutputLineControl output = Ui.Field<OutputLineControl>(form, "outputLineControl2");
                    PhoneLineControl phone = Ui.Field<PhoneLineControl>(form, "phoneLineControl1");
                    TextBox textBox2 = Ui.Field<TextBox>(form, "textBox2");
                    Assert.True(save.Enabled);

                    // 61 minutes is out of range for the minutes-and-seconds field, so saving is
                    // disabled until the field is valid again.
                    input.DataTime.Text = "61:00";
                    Assert.False(save.Enabled);
                    input.DataTime.Text = "59:59";
                    Assert.True(save.Enabled);
                    // 60 minutes is invalid in the hours field as well, while 99:59:59 is
                    // accepted.
                    output.DataTime.Text = "00:60:00";
                    Assert.False(save.Enabled);
                    output.DataTime.Text = "99:59:59";
                    // A letter in the phone number makes the form invalid.
                    phone.PhoneNumber.Text = "42060x";
                    Assert.False(save.Enabled);
                    phone.PhoneNumber.Text = "420601234567";
                    textBox2.Text = "13";           // 8 to 12
                    Assert.False(save.Enabled);
                    textBox2.Text = "12";
                    Assert.True(save.Enabled);

                    // In each input/output pair only one can be enabled. Enabling either side
                    // disables the other, and disabling the input enables the output again.
                    input.isEnabled = true;
                    Assert.False(output.isEnabled);
                    input.isEnabled = false;
                    Assert.True(output.isEnabled);
                    output.isEnabled = true;
                    Assert.False(input.isEnabled);
                    Ui.Stop(form);
                }
            });
        }

        [Fact]
        public void LineControls_ConfigStringRoundTrips()
        {
            InputLineControl input = new InputLineControl();
            // Each config string must come back unchanged through the control's own fields.
            input.HwVersion = "A";
            input.ConfigString = "1010000011";
            Assert.Equal("1010000011", input.ConfigString);
            OutputLineControl output = new OutputLineControl();
            output.HwVersion = "A";
            output.ConfigString = "01001";
            Assert.Equal("01001", output.ConfigString);
            // The output string 01001 leaves the output disabled.
            Assert.False(output.isEnabled);
            PhoneLineControl phone = new PhoneLineControl();
            phone.ConfigString = "100000000001";
            Assert.Equal("100000000001", phone.ConfigString);
        }

        [Fact]
        public void Translator_LooksUpTagsAndStoresEdits()
        {
            Ui.Run(() =>
            {
                // The language file holds one TAG=text pair per line. It is named zz.txt while the
                // translator is given ZZ, so the lookup must not depend on case.
                File.WriteAllLines(Path.Combine(Ui.Bin, "lang", "zz.txt"), new[] { "TAG_A=Alpha", "TAG_B=Beta" });
                TranslatorObject translator = new TranslatorObject("ZZ");
                Panel panel = new Panel();
                Label known = new Label { Tag = "TAG_B", Text = "?" };
                Label unknown = new Label { Tag = "TAG_C", Text = "keep" };
                panel.Controls.Add(known);
                panel.Controls.Add(unknown);
                // A label's Tag is the lookup key: a known key replaces the text, and an unknown
                // key leaves it unchanged.
                translator.TranslateTextsAntToolTips(panel, null);
                Assert.Equal("Beta", known.Text);
                Assert.Equal("keep", unknown.Text);

                // Outside translator mode, editing does nothing and returns Cancel.
                Assert.Equal(DialogResult.Cancel, translator.EditText(known, null));   // not in edit mode
                translator.SetTranslatorMode(true);
                // EditText blocks while its dialog is open, so a 20 ms timer types Bravo into the
                // dialog's first control and closes it with OK.
                Timer answer = new Timer { Interval = 20 };
                answer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        form.Controls[0].Text = "Bravo";
                        form.DialogResult = DialogResult.OK;
                        break;
                    }
                };
                answer.Start();
                Assert.Equal(DialogResult.OK, translator.EditText(known, null));
                answer.Stop();
                // A new translator reads the file again, so Bravo showing up proves the edit was
                // saved to the file, not only kept in memory.
                translator = new TranslatorObject("zz");
                translator.TranslateTextsAntToolTips(panel, null);
                Assert.Equal("Bravo", known.Text);
            });
        }
    }
}
