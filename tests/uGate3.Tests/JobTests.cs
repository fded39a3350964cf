// One test per job, each through MainForm as the program runs it, against the simulated unit.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CyraTro.Core;
using Xunit;

namespace uGate3.Tests
{
    public class JobTests
    {
        /// <summary>
        /// Every job test runs its body only after the form has logged in to a fresh unit, so the
        /// body never has to deal with the login step. The body gets the form, the dialog answerer
        /// and the unit's folder, where config.bin and flash.bin can be checked byte by byte.
        /// </summary>
        static void WithLoggedInForm(Action<MainForm, DialogAnswerer, string> body)
        {
            Ui.Run(() =>
            {
                string unit = Ui.NewUnit();
                using (DialogAnswerer answerer = new DialogAnswerer())
                using (MainForm form = new MainForm())
                {
                    form.Show();
                    // Login finishes only after the unit answers, so the body waits until m_logged
                    // turns true.
                    Ui.PumpUntil(() => Ui.Field<bool>(form, "m_logged"));
                    body(form, answerer, unit);
                    Ui.Stop(form);
                }
            });
        }

        [Fact]
        public void Start_OpensThreeTabsDisconnected()
        {
            Ui.Run(() =>
            {
                // The unit folder is set to a name the test expects not to exist, so no unit
                // attaches and the state label must read disconnected.
                Environment.SetEnvironmentVariable("UGATE3_UNIT_DIR", Path.Combine(Path.GetTempPath(), "ugate3-no-unit"));
                using (MainForm form = new MainForm())
                {
                    form.Show();
                    Application.DoEvents();
                    Assert.Equal(3, Ui.Field<TabControl>(form, "tabControl1").TabPages.Count);
                    Assert.Equal("disconnected", Ui.Field<Label>(form, "mainFormStateLabel").Text);
                    Ui.Stop(form);
                }
            });
        }

        [Fact]
        public void Login_RightCodeFillsTheForm_WrongCodeReadsAgain()
        {
            Ui.Run(() =>
            {
                Ui.NewUnit();
                using (DialogAnswerer answerer = new DialogAnswerer())
                using (MainForm form = new MainForm())
                {
                    // A wrong code comes first, so the form must report the bad login and ask for
                    // the code again instead of giving up.
                    answerer.Code = "9999";
                    form.Show();
                    Ui.PumpUntil(() => answerer.Tags.Contains("TAG_INCORRECT_LOGIN"));
                    Assert.False(Ui.Field<bool>(form, "m_logged"));
                    // The right code is set only after the failure was seen, so the successful
                    // login can come only from the second request.
                    answerer.Code = "1234";
                    Ui.PumpUntil(() => Ui.Field<bool>(form, "m_logged"));
                    Assert.Equal("Gate north", Ui.Field<TextBox>(form, "textBox1").Text);
                    // The decimal separator depends on the culture, so a dot is turned into a
                    // comma before comparing.
                    Assert.Equal("12,5", Ui.Field<TextBox>(form, "textBox9").Text.Replace('.', ','));
                    Ui.Stop(form);
                }
            });
        }

        [Fact]
        public void Status_ShowsVersionOperatorAndValues()
        {
            WithLoggedInForm((form, answerer, unit) =>
            {
                // The status arrives some time after login, so the test waits for the version box
                // to fill before it reads any status field.
                Ui.PumpUntil(() => Ui.Field<TextBox>(form, "mainFormVersionTextBox").Text != "");
                Assert.Equal("125.3.0", Ui.Field<TextBox>(form, "mainFormVersionTextBox").Text);
                Assert.Equal("Operator CZ", Ui.Field<TextBox>(form, "mainFormOperatorTextBox").Text);
                Assert.Equal("1234", Ui.Field<TextBox>(form, "textBox8").Text);
                Assert.Equal("21", Ui.Field<TextBox>(form, "textBox24").Text);
            });
        }

        [Fact]
        public void SaveToUnit_WritesTheConfigAndReadsItBack()
        {
            WithLoggedInForm((form, answerer, unit) =>
            {
                // Changing the name and pressing save must send the whole config to the unit. The
                // test then reads the file the unit wrote.
                Ui.Field<TextBox>(form, "textBox1").Text = "Gate south";
                Ui.Field<Button>(form, "mainFormButton1").PerformClick();
                Ui.PumpUntil(() => answerer.Tags.Contains("TAG_WR_CONFIG_DONE"));
                byte[] config = File.ReadAllBytes(Path.Combine(unit, "config.bin"));
                // The name starts at offset 4 and ends with a zero byte: the ten characters of
                // "Gate south" plus the terminator take 11 bytes.
                Assert.Equal("Gate south\0", new string(config.Skip(4).Take(11).Select(b => (char)b).ToArray()));
            });
        }

        [Fact]
        public void ConfigFile_LoadsAndSavesByteForByte_AndRejectsOtherFiles()
        {
            WithLoggedInForm((form, answerer, unit) =>
            {
                // The unit's own config is used as a template so that every other byte already
                // holds a valid value.
                byte[] made = File.ReadAllBytes(Path.Combine(unit, "config.bin"));
                made[4] = (byte)'X';
                // 75 seconds shows as 01:15 in the minutes-and-seconds field of input 1.
                made[126] = 75;     // input 1: 01:15
                made[513] = 59;     // output 2: 00:00:59
                File.WriteAllBytes(Path.Combine(unit, "made.em2"), made);
                DataMapObject map = Ui.Field<DataMapObject>(form, "m_dataConfigMap");
                Assert.True(map.SetCharBuffer(Path.Combine(unit, "made.em2")));
                Ui.Call(form, "LoadConfigToGui");
                Assert.Equal("01:15", Ui.Field<InputLineControl>(form, "inputLineControl1").DataTime.Text);
                // The map is zeroed before saving. The assertion that follows then holds only if
                // saving from the GUI rebuilds every byte of the loaded file.
                map.SetRawData(new byte[1024]);
                Ui.Call(form, "SaveConfigToMemoryMap");
                Assert.Equal(made, map.GetRawData());

                // A 1000-byte file is shorter than the 1024-byte config and must be refused.
                File.WriteAllBytes(Path.Combine(unit, "short.em2"), new byte[1000]);
                Assert.False(map.SetCharBuffer(Path.Combine(unit, "short.em2")));
            });
        }

        [Fact]
        public void FirmwareUpdate_FlashHoldsTheFileAndItsCrc()
        {
            WithLoggedInForm((form, answerer, unit) =>
            {
                byte[] firmware = new byte[5000];
                new Random(1).NextBytes(firmware);
                UsbDevice usb = Ui.Field<UsbDevice>(form, "m_USB");
                Assert.True(usb.NactiFirmwareDoBufferu(new BinaryReader(new MemoryStream(firmware))));
                // The status timer is stopped, which leaves the firmware load as the only traffic
                // to the unit while it is in its bootloader.
                Ui.Field<Timer>(form, "mainFormTimerStatus").Stop();
                usb.RunBootloader();
                // The wait ends on either outcome, so a failed load stops the wait early and fails
                // the asserts that follow. The limit is 180000 ms, three minutes.
                Ui.PumpUntil(() => answerer.Tags.Contains("TAG_FW_LOAD_DONE") || answerer.Tags.Contains("TAG_FW_LOAD_FAIL"), 180000);
                Assert.Contains("TAG_BTL_ENTER", answerer.Tags);
                Assert.Contains("TAG_FW_LOAD_DONE", answerer.Tags);

                byte[] flash = File.ReadAllBytes(Path.Combine(unit, "flash.bin"));
                // The 5000 random bytes must sit at the start of the flash.
                Assert.Equal(firmware, flash.Take(firmware.Length).ToArray());
                // The expected checksum is a reflected CRC-16 with polynomial 0xA001 and initial
                // value 0. It runs over 0x01BFFC bytes, which is 114684 bytes, four short of
                // 0x1C000. Bytes past the end of the firmware count as 0xFF, the erased value.
                ushort crc = 0;
                for (int i = 0; i < 0x01BFFC; i++)
                {
                    crc ^= i < firmware.Length ? firmware[i] : (byte)0xFF;
                    for (int bit = 0; bit < 8; bit++)
                        crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
                // The checksum is stored low byte first, right after the bytes it covers.
                Assert.Equal(crc & 0xFF, flash[0x01BFFC]);
                Assert.Equal(crc >> 8, flash[0x01BFFD]);
            });
        }

        [Fact]
        public void AccessCode_ChangesOnlyWhenBothEntriesAgree()
        {
            WithLoggedInForm((form, answerer, unit) =>
            {
                // The two entries differ at first, so the code in textBox19 must stay 1234.
                Ui.Field<TextBox>(form, "textBox20").Text = "5678";
                Ui.Field<TextBox>(form, "textBox21").Text = "5679";
                Assert.Equal("1234", Ui.Field<TextBox>(form, "textBox19").Text);
                // Once the second entry matches, the change goes through: the new code shows in
                // textBox19 and the first entry is cleared.
                Ui.Field<TextBox>(form, "textBox21").Text = "5678";
                Ui.PumpUntil(() => answerer.Tags.Contains("TAG_PASS_CHANGED"));
                Assert.Equal("5678", Ui.Field<TextBox>(form, "textBox19").Text);
                Assert.Equal("", Ui.Field<TextBox>(form, "textBox20").Text);
            });
        }

        [Fact]
        public void ProgramUpdate_DialogStartsTheUpdaterWithItsArguments()
        {
            // The manifest offers version 9.0.0. The two registry values point the program check
            // at it through a file URI.
            string server = Ui.NewServer("sw.xml", "<manifest><version>9.0.0</version></manifest>");
            Application.UserAppDataRegistry.SetValue("UpdateManifestSwPath", new Uri(server).AbsoluteUri + "/");
            Application.UserAppDataRegistry.SetValue("UpdateManifestSwFile", "sw.xml");
            // An Updater.exe that writes down the arguments it was given.
            File.WriteAllText(Path.Combine(server, "Updater.exe"), "#!/bin/sh\necho \"$@\" > \"$(dirname \"$0\")/args.txt\"\n");
            // Updater.exe here is a shell script, so it needs the executable bit before it can be
            // started.
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(server, "Updater.exe")).WaitForExit();
            string directory = Environment.CurrentDirectory;
            // The working directory is the server folder while the form runs. The script writes
            // args.txt next to itself, so args.txt lands there. The finally block restores the
            // directory even when an assertion fails.
            Environment.CurrentDirectory = server;
            try
            {
                WithLoggedInForm((form, answerer, unit) =>
                {
                    // After the status is read, the firmware checker exists too.
                    Ui.PumpUntil(() => Ui.Field<TextBox>(form, "mainFormVersionTextBox").Text != "");
                    Ui.Field<ToolStripMenuItem>(form, "mainFormCheckSwToolStripMenuItem").PerformClick();
                    // After starting the updater the form is expected to close or hide itself.
                    Ui.PumpUntil(() => form.IsDisposed || !form.Visible);
                    string written = Path.Combine(server, "args.txt");
                    // echo ends its output with a newline, so the trailing newline shows that the
                    // script has finished writing.
                    Ui.PumpUntil(() => File.Exists(written) && File.ReadAllText(written).EndsWith("\n"));
                    string arguments = File.ReadAllText(written);
                    // The comparison ignores case because the spelling of the URI in the arguments
                    // may differ in case.
                    Assert.Contains("/M{" + new Uri(server).AbsoluteUri + "/sw.xml} /L{en}", arguments, StringComparison.OrdinalIgnoreCase);
                    Assert.StartsWith("/E{", arguments);
                });
            }
            finally
            {
                Environment.CurrentDirectory = directory;
            }
        }

        [Fact]
        public void FirmwareUpdateFromTheServer_IsDownloadedAndFlashed()
        {
            byte[] firmware = new byte[3000];
            new Random(2).NextBytes(firmware);
            // The manifest offers version 200.0.0 and names fw.bin as the firmware file, which
            // sits next to it.
            string server = Ui.NewServer("fw.xml", "<manifest><version>200.0.0</version><file>fw.bin</file></manifest>");
            File.WriteAllBytes(Path.Combine(server, "fw.bin"), firmware);
            Application.UserAppDataRegistry.SetValue("UpdateManifestFwPath", new Uri(server).AbsoluteUri + "/");
            Application.UserAppDataRegistry.SetValue("UpdateManifestFwFile", "fw.xml");
            WithLoggedInForm((form, answerer, unit) =>
            {
                Ui.Field<ToolStripMenuItem>(form, "mainFormCheckFwToolStripMenuItem").PerformClick();
                Ui.PumpUntil(() => answerer.Tags.Contains("TAG_FW_LOAD_DONE") || answerer.Tags.Contains("TAG_FW_LOAD_FAIL"), 180000);
                // Exactly these three tags, in this order: the update prompt, entering the
                // bootloader and the successful load. Any extra dialog fails the test.
                Assert.Equal(new[] { "TAG_FW_UPDATE", "TAG_BTL_ENTER", "TAG_FW_LOAD_DONE" }, answerer.Tags);
                Assert.Equal(firmware, File.ReadAllBytes(Path.Combine(unit, "flash.bin")).Take(firmware.Length).ToArray());
            });
        }

        [Fact]
        public void AutoCheckMenus_AreKeptInTheRegistry()
        {
            WithLoggedInForm((form, answerer, unit) =>
            {
                ToolStripMenuItem autoSw = Ui.Field<ToolStripMenuItem>(form, "autoCheckSwToolStripMenuItem");
                // Each click toggles the setting, and the registry holds it as the string "1" or
                // "0".
                autoSw.PerformClick();
                Assert.Equal("1", Application.UserAppDataRegistry.GetValue("AutoCheckSw"));
                autoSw.PerformClick();
                Assert.Equal("0", Application.UserAppDataRegistry.GetValue("AutoCheckSw"));
            });
        }

        [Fact]
        public void Language_SwitchesTheTextsAndIsStored()
        {
            WithLoggedInForm((form, answerer, unit) =>
            {
                // Switching to Czech must retranslate the state label at once and store the choice
                // as cs.
                Ui.Field<ToolStripMenuItem>(form, "czLangToolStripMenuItem").PerformClick();
                Assert.Equal("připojeno", Ui.Field<Label>(form, "mainFormStateLabel").Text);
                Assert.Equal("cs", Application.UserAppDataRegistry.GetValue("TwoLetterISOLanguageName"));
                Ui.Field<ToolStripMenuItem>(form, "enLangToolStripMenuItem").PerformClick();
                Assert.Equal("connected", Ui.Field<Label>(form, "mainFormStateLabel").Text);
            });
        }

        [Fact]
        public void Help_OpensThePdfOfTheLanguage_OrSaysItIsMissing()
        {
            // The doc folder next to the program is removed first, so the first click must report
            // that the help is missing.
            string doc = Path.Combine(Application.StartupPath, "doc");
            if (Directory.Exists(doc)) Directory.Delete(doc, true);
            WithLoggedInForm((form, answerer, unit) =>
            {
                ToolStripMenuItem help = Ui.Field<ToolStripMenuItem>(form, "mainFormMenuStripAboutToolStripMenuItem");
                help.PerformClick();
                Ui.PumpUntil(() => answerer.Tags.Contains("TAG_HELP_NOT_FOUND"));
                Directory.CreateDirectory(doc);
                // With the English PDF in place, a second click must show no dialog at all.
                File.Copy(Path.Combine(Ui.Bin, "doc", "help_en.pdf"), Path.Combine(doc, "help_en.pdf"), true);
                answerer.Tags.Clear();
                // Mono hands only programs to the system, so opening a PDF fails there after the
                // file was found.
                try { help.PerformClick(); } catch (System.ComponentModel.Win32Exception) { }
                Application.DoEvents();
                Assert.Empty(answerer.Tags);
            });
            // The copied help folder is removed once the test is done.
            Directory.Delete(doc, true);
        }
    }
}
