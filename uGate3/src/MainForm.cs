/*
 * Connects the main Windows Forms window to a USB HID device, to two update checkers (software and
 * firmware) and to a translator that turns control tags into texts. The constructor sets members
 * up first and creates the USB device last. An attach event reads the configuration. The
 * config-loaded event may ask for a login checked against a string from the map before the buttons
 * are enabled and the GUI is filled. A save keeps a copy of the map, writes it, rereads it after
 * the written event and compares the readback byte by byte. A timer polls device status while
 * connected, and firmware from a .bin file or from the firmware checker is buffered before the
 * bootloader starts, with progress and completion events switching tabs and the menu strip.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.IO;

namespace uGate3
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Clean connected texboxes etc.
        /// </summary>
        private void CleanGui()
        {
            // Called when the device detaches, so readings from the last device are not left on
            // screen; image index 0 selects the first image of each label's image list.
            mainFormOperatorTextBox.Text = "";

            mainFormSignalLabel.Text = "";
            mainFormSignalLabel.ImageIndex = 0;

            mainFormBateryLabel.Text = "";
            mainFormBateryLabel.ImageIndex = 0;

            mainFormVersionTextBox.Text = "";
        }

        /// <summary>
        /// Enable disable buttons
        /// </summary>
        /// <param name="flag"></param>
        private void EnableGui(bool flag)
        {
            // Only the two main buttons are toggled; it is called with false on detach and on a
            // failed or canceled login, and with true after a correct login.
            mainFormButton1.Enabled = flag;
            mainFormButton2.Enabled = flag;
        }

        /// <summary>
        /// Enable disable menu
        /// </summary>
        /// <param name="flag"></param>
        private void EnableStripMenu(bool flag)
        {
            // While the strip is disabled the page menu handlers do nothing, because they check
            // Enabled; progress reports disable it and the firmware completion handler enables it
            // again.
            mainFormMenuStrip1.Enabled = flag;
        }
        /// <summary>
        /// FindFocusedControl
        /// </summary>
        /// <returns></returns>
        public Control FindFocusedControl()
        {
            // Starts the search at the form itself, so every nested control on the form is
            // covered.
            return FindFocusedControl(this);
        }
        /// <summary>
        /// FindFocusedControl
        /// </summary>
        /// <param name="container"></param>
        /// <returns></returns>
        public static Control FindFocusedControl(Control container)
        {
            // The first pass looks only at direct children, so a focused child of this container
            // is returned before any deeper level is searched.
            foreach (Control childControl in container.Controls)
            {
                if (childControl.Focused)
                    return childControl;
            }

            // The second pass recurses depth first into each child in order, and the first
            // non-null result wins; null comes back when nothing in the tree has focus.
            foreach (Control childControl in container.Controls)
            {
                var maybeFocusedControl = FindFocusedControl(childControl);
                if (maybeFocusedControl != null)
                    return maybeFocusedControl;
            }

            return null;
        }

        /// <summary>
        /// InvokeIfReq
        /// </summary>
        /// <param name="control"></param>
        /// <param name="action"></param>
        public static void InvokeIfReq(Control control, MethodInvoker action)
        {
            //Check if invoke requred if so requred form owner to perform
            if (control.InvokeRequired)
            {
                // Control.Invoke runs the delegate on the thread that owns the control and blocks
                // the caller until it finishes.
                control.Invoke(action);
            }
            //perform in current thread
            else
            {
                // No marshaling is needed, so the delegate runs synchronously on the current
                // thread.
                action();
            }
        }
        /// <summary>
        /// ValidateAllControls
        /// </summary>
        private void ValidateAllControls()
        {
            // Each handler gets the control as sender and null event args, so those handlers must
            // work from the sender alone; one handler per group serves all six controls of that
            // group.
            phoneLineControl1_OnValidationChanged(phoneLineControl1, null);
            phoneLineControl1_OnValidationChanged(phoneLineControl2, null);
            phoneLineControl1_OnValidationChanged(phoneLineControl3, null);
            phoneLineControl1_OnValidationChanged(phoneLineControl4, null);
            phoneLineControl1_OnValidationChanged(phoneLineControl5, null);
            phoneLineControl1_OnValidationChanged(phoneLineControl6, null);
            
            // Same seeding for the six input lines through their shared handler.
            inputLineControl1_OnValidationChanged(inputLineControl1, null);
            inputLineControl1_OnValidationChanged(inputLineControl2, null);
            inputLineControl1_OnValidationChanged(inputLineControl3, null);
            inputLineControl1_OnValidationChanged(inputLineControl4, null);
            inputLineControl1_OnValidationChanged(inputLineControl5, null);
            inputLineControl1_OnValidationChanged(inputLineControl6, null);

            // Same seeding for the six output lines through their shared handler.
            outputLineControl1_OnValidationChanged(outputLineControl1, null);
            outputLineControl1_OnValidationChanged(outputLineControl2, null);
            outputLineControl1_OnValidationChanged(outputLineControl3, null);
            outputLineControl1_OnValidationChanged(outputLineControl4, null);
            outputLineControl1_OnValidationChanged(outputLineControl5, null);
            outputLineControl1_OnValidationChanged(outputLineControl6, null);

            // The text box handlers are each called with their own box, running the same checks a
            // real text change would.
            textBox2_TextChanged(textBox2, null);
            textBox3_TextChanged(textBox3, null);
            textBox4_TextChanged(textBox4, null);
            textBox5_TextChanged(textBox5, null);
            textBox6_TextChanged(textBox6, null);

            textBox16_TextChanged(textBox16, null);
            textBox17_TextChanged(textBox17, null);
            textBox18_TextChanged(textBox18, null);

            textBox11_TextChanged(textBox11, null);
            textBox12_TextChanged(textBox12, null);
            
            textBox23_TextChanged(textBox23, null);            
        }
        /// <summary>
        /// SetupFwUpdater
        /// </summary>
        private void SetupFwUpdater()
        {
            // The second GetValue argument is the fallback used when the registry has no value
            // under that name.
            string manifestPath = m_registry.GetValue("UpdateManifestFwPath", "http://updates.example/ugate3/");
            string manifestFile = m_registry.GetValue("UpdateManifestFwFile", "uGate3_fw.xml");
            
            // The firmware version shown in the version box is the current version to compare
            // against; an empty box becomes "0.0.0".
            string swVersionString = mainFormVersionTextBox.Text;

            if (String.IsNullOrEmpty(swVersionString))
            {
                swVersionString = "0.0.0";
            }

            m_fwUpdater = new CyraTro.Updater.UpdateChecker(manifestPath,manifestFile
                                             , new Version(swVersionString + ".0")
                                             ,false,m_translator,mainFormToolTip1);

            // Both updaters share these two handlers, and m_swUpdater_OnUpdateCheckDone tells them
            // apart by GetUpdateType; each call builds a new checker and replaces m_fwUpdater.
            m_fwUpdater.OnUpdateCheckError += new EventHandler(m_swUpdater_OnUpdateCheckError);
            m_fwUpdater.OnUpdateCheckDone += new EventHandler(m_swUpdater_OnUpdateCheckDone);
        }
        /// <summary>
        /// Validate all controls and enable/disable accordly
        /// </summary>
        private void ValidateControls()
        {
            // Combines every entry with AND, so one false entry disables both buttons, e.g. {x:
            // true, y: false} gives false; an empty dictionary leaves flag true and enables them.
            bool flag = true;
            foreach (string key in m_validateDictonary.Keys)
            {
                flag = flag && m_validateDictonary[key];
            }

            // Both buttons always follow the combined flag together.
            if (flag == false)
            {
                mainFormButton1.Enabled = false;
                mainFormButton2.Enabled = false;
            }
            else
            {
                mainFormButton1.Enabled = true;
                mainFormButton2.Enabled = true;
            }
        }

        /// <summary>
        /// StartUpdateFw
        /// </summary>
        private void StartUpdateFw()
        {
            // The dialog is limited to .bin files and starts in the per-user application data
            // folder.
            mainFormOpenFileDialog1.InitialDirectory = Application.UserAppDataPath;

            mainFormOpenFileDialog1.Title = "FIRMWARE";
            mainFormOpenFileDialog1.Filter = "(*.bin)|*.bin";
            mainFormOpenFileDialog1.FileName = "*.bin";

            // The chosen file's stream is wrapped in a BinaryReader and handed to
            // NactiFirmwareDoBufferu; only a true result goes on to the bootloader.
            if (mainFormOpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                //load firmware to buffer
                if (m_USB.NactiFirmwareDoBufferu(new BinaryReader(mainFormOpenFileDialog1.OpenFile())) == true)
                {
                    // Stopping the timer first means timerStatus_Tick no longer calls ReadStatus
                    // while the bootloader runs; m_USB_OnFirmwareLoaded starts it again.
                    mainFormTimerStatus.Stop();
                    m_USB.RunBootloader();
                }
                else
                {
                    CyraTro.Core.EmaMessageBox msgBox = new CyraTro.Core.EmaMessageBox(m_translator, mainFormToolTip1, "TAG_FW_LOAD_PROBLEM", MessageBoxButtons.OKCancel);
                    msgBox.ShowDialog();
                }
            }
        }
        /// <summary>
        /// ApplyHw
        /// </summary>
        private void ApplyHw()
        {
            // m_hwVersion is a TextBox created in InitializeMembers and holds the hardware
            // variant; any text other than "A" or "B" leaves the layout unchanged.
            if (m_hwVersion.Text == "A")
            {
                inputLineControl1.HwVersion = "A";
                inputLineControl2.HwVersion = "A";
                inputLineControl3.HwVersion = "A";
                inputLineControl4.HwVersion = "A";
                inputLineControl5.HwVersion = "A";
                inputLineControl6.HwVersion = "A";
                
                outputLineControl1.HwVersion = "A";
                outputLineControl2.HwVersion = "A";
                outputLineControl3.HwVersion = "A";
                outputLineControl4.HwVersion = "A";
                outputLineControl5.HwVersion = "A";
                outputLineControl6.HwVersion = "A";

                groupBox6.Visible = true;
                checkBox9.Visible = true;

                    groupBox2.Height = 159;
                    groupBox3.Height = 159;

                    inputLineControl1.FNVisible = true;
                    inputLineControl2.FNVisible = true;
                    inputLineControl3.FNVisible = true;
                    inputLineControl4.FNVisible = true;
                    inputLineControl5.FNVisible = true;
                    inputLineControl6.FNVisible = true;

                    inputLineControl4.Visible = true;
                    inputLineControl5.Visible = true;
                    inputLineControl6.Visible = true;

                    outputLineControl1.FNVisible = true;
                    outputLineControl2.FNVisible = true;
                    outputLineControl3.FNVisible = true;
                    outputLineControl4.FNVisible = true;
                    outputLineControl5.FNVisible = true;
                    outputLineControl6.FNVisible = true;

                    outputLineControl4.Visible = true;
                    outputLineControl5.Visible = true;
                    outputLineControl6.Visible = true;

                    
                    // Variant A clears the tags of all input, output and phone lines; the
                    // translation call at the end of this branch runs after they are set, so it
                    // sees the new tags.
                    inputLineControl1.Tag = "";
                    inputLineControl2.Tag = "";
                    inputLineControl3.Tag = "";
                    inputLineControl4.Tag = "";
                    inputLineControl5.Tag = "";
                    inputLineControl6.Tag = "";

                    outputLineControl1.Tag = "";
                    outputLineControl2.Tag = "";
                    outputLineControl3.Tag = "";
                    outputLineControl4.Tag = "";
                    outputLineControl5.Tag = "";
                    outputLineControl6.Tag = "";

                    phoneLineControl1.Tag = "";
                    phoneLineControl2.Tag = "";
                    phoneLineControl3.Tag = "";
                    phoneLineControl4.Tag = "";
                    phoneLineControl5.Tag = "";
                    phoneLineControl6.Tag = "";

                // Retranslates the whole form so texts and tooltips match the tags set above.
                m_translator.TranslateTextsAntToolTips(this, mainFormToolTip1);
            }
            else if (m_hwVersion.Text == "B")
            {
                // Every input and output line gets the same variant letter as the selected layout.
                inputLineControl1.HwVersion = "B";
                inputLineControl2.HwVersion = "B";
                inputLineControl3.HwVersion = "B";
                inputLineControl4.HwVersion = "B";
                inputLineControl5.HwVersion = "B";
                inputLineControl6.HwVersion = "B";


                outputLineControl1.HwVersion = "B";
                outputLineControl2.HwVersion = "B";
                outputLineControl3.HwVersion = "B";
                outputLineControl4.HwVersion = "B";
                outputLineControl5.HwVersion = "B";
                outputLineControl6.HwVersion = "B";

                // Variant B hides groupBox6 and checkBox9 and shrinks both group boxes to 88
                // pixels.
                groupBox6.Visible = false;
                checkBox9.Visible = false;                

                groupBox2.Height = 88;
                groupBox3.Height = 88;


                inputLineControl1.FNVisible = false;
                inputLineControl2.FNVisible = false;
                inputLineControl3.FNVisible = false;
                inputLineControl4.Visible = false;
                inputLineControl5.Visible = false;
                inputLineControl6.Visible = false;
                outputLineControl1.FNVisible = false;
                outputLineControl2.FNVisible = false;
                outputLineControl3.FNVisible = false;
                outputLineControl4.Visible = false;
                outputLineControl5.Visible = false;
                outputLineControl6.Visible = false;

                // Variant B tags input and output lines with "HW_VAR_B" but leaves the phone line
                // tags as they were, so only a switch to A clears those.
                inputLineControl1.Tag="HW_VAR_B";
                inputLineControl2.Tag="HW_VAR_B";
                inputLineControl3.Tag="HW_VAR_B";
                inputLineControl4.Tag="HW_VAR_B";
                inputLineControl5.Tag="HW_VAR_B";
                inputLineControl6.Tag="HW_VAR_B";

                outputLineControl1.Tag="HW_VAR_B";
                outputLineControl2.Tag="HW_VAR_B";
                outputLineControl3.Tag="HW_VAR_B";
                outputLineControl4.Tag="HW_VAR_B";
                outputLineControl5.Tag="HW_VAR_B";
                outputLineControl6.Tag="HW_VAR_B";

                // As in variant A, translation runs after the tags change so the new tags take
                // effect.
                m_translator.TranslateTextsAntToolTips(this, mainFormToolTip1);
            }            
        }

        /// <summary>
        /// Translator instance InitTranslation
        /// </summary>
        private void InitTranslation()
        {
            // Must run before anything that takes m_translator; InitializeMembers calls it before
            // creating the wait form and the software updater, which both receive it.
            m_translator = new CyraTro.Core.TranslatorObject(m_languageString);            
            // The translator mode follows the check state of the edit-language menu item at the
            // time of the call.
            m_translator.SetTranslatorMode(mainFormEditLanguageToolStripMenuItem.Checked);
            m_translator.TranslateTextsAntToolTips(this, mainFormToolTip1);
            // The menu strip is translated by its own call, separate from the form's controls.
            m_translator.TranslateMenu(mainFormMenuStrip1);
            // Writes the language back to the registry, so the fallback "EN" is stored after the
            // first run.
            m_registry.SetValue("TwoLetterISOLanguageName", m_languageString);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public MainForm()
        {
            // InitializeComponent must come first because later steps touch form controls;
            // InitializeMembers creates the registry and translator used by InitializeState and
            // InitializeUsbMember.
            InitializeComponent();
            InitializeMembers();
            InitializeState();
            // The USB device is set up last, so any event raised by findTargetDevice finds the
            // translator, maps and labels ready.
            InitializeUsbMember();            
            this.Text = "uGate3 v" + Application.ProductVersion;
        }
        
        /// <summary>
        /// Initialize state
        /// </summary>
        private void InitializeState()
        {
            // The label's tag is set before only that label is translated, so it starts with the
            // disconnected text.
            mainFormStateLabel.Tag = "TAG_DISCONNECTED";
            m_translator.TranslateTextsAntToolTips(mainFormStateLabel, mainFormToolTip1);
            // Seeds the validation state from the current contents of every line control and text
            // box.
            ValidateAllControls();
        }
        
        /// <summary>
        /// Initialize class members
        /// </summary>
        private void InitializeMembers()
        {
            // All registry reads and writes in this form go through this manager over the per-user
            // application registry key.
            m_registry = new CyraTro.Core.RegistryManager(Application.UserAppDataRegistry);

            m_versionChecked = false;

            // Holds per-key validity flags; ValidateControls combines them to enable or disable
            // the buttons.
            m_validateDictonary = new Dictionary<string, bool>();

            // These three TextBoxes are created here without being placed on the form in this
            // method; ApplyHw reads m_hwVersion.Text to choose a layout.
            m_hwVersion = new TextBox();
            m_coeficient = new TextBox();
            m_decimal = new TextBox();

            m_logged = false;

            // Connection and login start false; m_USB_usbEvent and m_USB_OnDataReaded change them
            // as the device attaches and the user logs in.
            m_flagCorrectData = true;
            m_connected = false;

            // Only a stored "1" checks the item; the fallback "0" or any other value leaves it
            // unchecked.
            autoCheckSwToolStripMenuItem.Checked = ("1" == m_registry.GetValue("AutoCheckSw", "0"));
            autoCheckFwToolStripMenuItem.Checked = ("1" == m_registry.GetValue("AutoCheckFw", "0"));

            // The stored two-letter language, or "EN", feeds InitTranslation just below.
            m_languageString = m_registry.GetValue("TwoLetterISOLanguageName", "EN");

            // Both maps are sized by constants; ConfigLoadedEvent and StatusLoadedEvent later
            // replace them with the maps carried by the event.
            m_dataConfigMap = new CyraTro.Core.DataMapObject((int)Const.DATA_CONFIG_SIZE);
            m_dataStatusMap = new CyraTro.Core.DataMapObject((int)Const.DATA_STATUS_SIZE);

            InitTranslation();

            // Six objects with indexes 0 to 5, each built with 0x00 for both remaining arguments.
            m_perypheries = new List<CyraTro.Core.PerypheryObject>(6);
            for (int i = 0; i < 6; i++)
            {
                m_perypheries.Add(new CyraTro.Core.PerypheryObject(i, 0x00, 0x00));
            }

            m_waitForm = new CyraTro.Core.TokenWaitForm(-1, m_translator, mainFormToolTip1);

            //Updater
            string manifestPath = m_registry.GetValue("UpdateManifestSwPath", "http://updates.example/ugate3/");
            // The software checker compares against this program's ProductVersion and, unlike the
            // firmware checker, is created with true and also raises OnStartUpdateSw.
            string manifestFile = m_registry.GetValue("UpdateManifestSwFile", "uGate3_sw.xml");
            
            m_swUpdater = new CyraTro.Updater.UpdateChecker(manifestPath, manifestFile
                                             , new Version(this.ProductVersion)
                                             ,true, m_translator, mainFormToolTip1);

            m_swUpdater.OnUpdateCheckError += new EventHandler(m_swUpdater_OnUpdateCheckError);
            m_swUpdater.OnUpdateCheckDone += new EventHandler(m_swUpdater_OnUpdateCheckDone);
            m_swUpdater.OnStartUpdateSw += new EventHandler(m_swUpdater_OnStartUpdateSw);

            // The check is asynchronous; its outcome arrives later through OnUpdateCheckDone or
            // OnUpdateCheckError.
            if (autoCheckSwToolStripMenuItem.Checked)
            {
                m_swUpdater.CheckSwNewUpdateAsync();
            }
        }
        /// <summary>
        /// Handle OnStartSwUpdate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_swUpdater_OnStartUpdateSw(object sender, EventArgs e)
        {
            // Builds the arguments as "/E{name} /M{path} /L{language}"; for a process named
            // "uGate3.exe" and language "EN" this gives "/E{uGate3.exe} /M{…path…} /L{EN}".
            var processName = AppDomain.CurrentDomain.FriendlyName;
            var processPath = m_swUpdater.ManifestUpdatePath;
            var language = m_languageString;

            var processStartInfo = new System.Diagnostics.ProcessStartInfo();
            processStartInfo.FileName = "Updater.exe";
            processStartInfo.Arguments = "/E{" + processName +
                                               "} /M{" + processPath +
                                               "} /L{" + language +
                                               "}";
            // The updater is started directly rather than through the shell.
            processStartInfo.UseShellExecute = false;

            // If the start fails, a message is shown and the form stays open; the form closes only
            // after a successful start.
            try
            {
                System.Diagnostics.Process.Start(processStartInfo);
            }
            catch (Exception)
            {
                CyraTro.Core.EmaMessageBox msgBox = new CyraTro.Core.EmaMessageBox(m_translator, mainFormToolTip1, "TAG_UPDATER_NOT_FOUND", MessageBoxButtons.OK);
                msgBox.ShowDialog();
                return;
            }
            Close();
        }
        /// <summary>
        /// Handle OnUpdateCheckDone
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void m_swUpdater_OnUpdateCheckDone(object sender, EventArgs e)
        {
            // The cast requires the checker to pass UpdaterEventArgs; any other EventArgs type
            // throws InvalidCastException.
            CyraTro.Updater.UpdaterEventArgs updateEventArgs = (CyraTro.Updater.UpdaterEventArgs)e;

            // A software result shows the software dialog only when the firmware dialog is not on
            // screen; after a shown dialog, a firmware check follows when a firmware checker
            // exists and auto check for firmware is on.
            if (updateEventArgs.GetUpdateType() == "SW")
            {
                if (updateEventArgs.IsNewAvailable())
                {
                    if ((m_fwUpdater == null) || (m_fwUpdater.IsShowing == false))
                    {
                        m_swUpdater.ShowDialog();
                        if ((m_fwUpdater != null) && (autoCheckFwToolStripMenuItem.Checked))
                        {
                            m_fwUpdater.CheckFwNewUpdateAsync(m_languageString);
                        }
                    }
                }
                else
                {
                    // With no new software, the dialog appears only when a firmware checker exists
                    // and is not showing, so while m_fwUpdater is null nothing is shown.
                    if ((m_fwUpdater != null) && (m_fwUpdater.IsShowing == false))
                    {
                        m_swUpdater.ShowDialog();
                        return;
                    }
                }
            }
            else
            {
                // A firmware result is handled only while the software dialog is not showing.
                if ((m_swUpdater != null))
                {
                    if (m_swUpdater.IsShowing == false)
                    {
                        if (updateEventArgs.IsNewAvailable())
                        {
                            // A new firmware version is offered with OK and Cancel, and only OK
                            // goes on to buffer the stream from GetFwStream.
                            CyraTro.Core.EmaMessageBox msgBox = new CyraTro.Core.EmaMessageBox(m_translator, mainFormToolTip1, "TAG_FW_UPDATE", MessageBoxButtons.OKCancel);
                            if (msgBox.ShowDialog() == DialogResult.OK)
                            {
                                if (m_USB.NactiFirmwareDoBufferu(m_fwUpdater.GetFwStream()))
                                {
                                    mainFormTimerStatus.Stop();
                                    m_USB.RunBootloader();
                                    // When not logged in, the UI thread sleeps 500 ms and
                                    // UpdateFirmware is called here; when logged in, only
                                    // RunBootloader is called, and m_USB_OnDataReaded calls
                                    // UpdateFirmware on UsbLoadFailedBootloaderEvent when
                                    // isFWBufLoaded is set.
                                    if (m_logged == false)
                                    {
                                        System.Threading.Thread.Sleep(500);
                                        m_USB.UpdateFirmware();
                                        return;
                                    }
                                }
                                else
                                {
                                    CyraTro.Core.EmaMessageBox msgBox2 = new CyraTro.Core.EmaMessageBox(m_translator, mainFormToolTip1, "TAG_FW_LOAD_PROBLEM", MessageBoxButtons.OKCancel);
                                    msgBox2.ShowDialog();
                                    return;
                                }
                            }

                        }
                        else if (m_fwUpdater.IsManual)
                        {
                            CyraTro.Core.EmaMessageBox msgBox = new CyraTro.Core.EmaMessageBox(m_translator, mainFormToolTip1, "TAG_FW_UPDATE_WITH_OLD", MessageBoxButtons.OKCancel);

                            if (msgBox.ShowDialog() == DialogResult.OK)
                            {
                                if (m_USB.NactiFirmwareDoBufferu(m_fwUpdater.GetFwStream()))
                                {
                                    mainFormTimerStatus.Stop();
                                    // Unlike the new-version branch, this path never calls
                                    // UpdateFirmware directly, whatever m_logged holds.
                                    m_USB.RunBootloader();
                                }
                                else
                                {
                                    CyraTro.Core.EmaMessageBox msgBox2 = new CyraTro.Core.EmaMessageBox(m_translator, mainFormToolTip1, "TAG_FW_LOAD_PROBLEM", MessageBoxButtons.OKCancel);
                                    msgBox2.ShowDialog();
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Handle on update error
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void m_swUpdater_OnUpdateCheckError(object sender, EventArgs e)
        {
            // Shared by both checkers; the checker's message goes to a plain MessageBox, not to
            // the translated EmaMessageBox used elsewhere.
            CyraTro.Updater.UpdaterEventArgs updateEventArgs = (CyraTro.Updater.UpdaterEventArgs)e;
            MessageBox.Show(updateEventArgs.GetMessage());
        }
        /// <summary>
        /// Init UsbDevice
        /// </summary>        
        private void InitializeUsbMember()
        {
            // NumberStyles.HexNumber does not accept a "0x" prefix, so it is removed first, e.g.
            // "0x1F" becomes "1F" and parses to 31.
            string vid = m_registry.GetValue("UsbVid", "0x0483").Replace("0x", "");
            string pid = m_registry.GetValue("UsbPid", "0xA13F").Replace("0x", "");
            int iVid;
            int iPid;

            try
            {
                // If either value fails to parse, both fall back to the defaults, so a bad PID
                // also resets a VID that parsed.
                iVid = Int32.Parse(vid, System.Globalization.NumberStyles.HexNumber);
                iPid = Int32.Parse(pid, System.Globalization.NumberStyles.HexNumber);
            }
            catch (Exception) //if exception occurs
            {
                iVid = 0x483;
                iPid = 0xA13F;
            }

            // Every handler is attached before findTargetDevice, so an attach event it raises is
            // not missed.
            m_USB = new UsbDevice(iVid, iPid);
            m_USB.usbEvent += new WFF_GenericHID_Communication_Library.WFF_GenericHID_Communication_Library.usbEventsHandler(m_USB_usbEvent);
            m_USB.OnDataReaded += new EventHandler(m_USB_OnDataReaded);
            m_USB.OnDataWritten += new EventHandler(m_USB_OnDataWritten);
            m_USB.OnStatusLoaded += new EventHandler(m_USB_OnStatusLoaded);
            m_USB.OnFirmwareLoaded += new EventHandler(m_USB_OnFirmwareLoaded);
            m_USB.OnProgressReport += new EventHandler(m_USB_OnProgressReport);
            
            m_USB.findTargetDevice();
        }

        /// <summary>
        /// Handle usb attach/detach
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void m_USB_usbEvent(object o, EventArgs e)
        {
            // On attach the configuration is requested first and arrives later in
            // m_USB_OnDataReaded; the status timer then begins polling.
            if (m_USB.isDeviceAttached)
            {
                //vytahnout konfiguraci
                m_USB.ReadConfig();
                mainFormTimerStatus.Start();

                m_connected = true;
                mainFormStateLabel.ForeColor = System.Drawing.Color.Green;
                mainFormStateLabel.Tag = "TAG_CONNECTED";
                m_translator.TranslateTextsAntToolTips(mainFormStateLabel, mainFormToolTip1);
            }
            else
            {
                // Clearing the saved copy drops any pending save check, so the next
                // ConfigLoadedEvent is treated as a fresh read.
                m_savedDataConfigMap = null;
                //clean gui
                EnableGui(false);
                mainFormTimerStatus.Stop();
                m_logged = false;
                m_connected = false;
                m_versionChecked = false;
                mainFormStateLabel.ForeColor = System.Drawing.Color.Red;
                mainFormStateLabel.Tag = "TAG_DISCONNECTED";
                m_translator.TranslateTextsAntToolTips(mainFormStateLabel, mainFormToolTip1);

                // m_loginForm is assigned only once a login has been shown, so this call can
                // throw; any exception here is ignored.
                try
                {
                    m_loginForm.CancelLogin();
                }
                catch (Exception)
                {
                }

                CleanGui();
            }
        }
        /// <summary>
        /// Handle Data readed
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void m_USB_OnDataReaded(object o, EventArgs e)
        {
            // The cast requires JalvariaEventArgs; the event type then picks one of three paths.
            CyraTro.Core.JalvariaEventArgs ev = (CyraTro.Core.JalvariaEventArgs)e;
            if (ev.EventType == CyraTro.Core.EventTypes.ConfigLoadedEvent)
            {
                m_dataConfigMap = ev.m_map;

                // A saved copy means this read verifies a save; the first byte that differs shows
                // the fail message and returns with the copy still set, and a full match shows
                // success and clears it.
                if (m_savedDataConfigMap != null)
                {
                    for (int i = 0; i < (int)Const.DATA_CONFIG_SIZE; i++)
                    {
                        if (m_dataConfigMap.GetByte(i) != m_savedDataConfigMap.GetByte(i))
                        {
                            CyraTro.Core.EmaMessageBox msgBox1 = new CyraTro.Core.EmaMessageBox(m_translator, mainFormToolTip1, "TAG_CONFIG_SAVE_FAIL", MessageBoxButtons.OK);
                            msgBox1.ShowDialog();
                            return;
                        }
                    }
                    CyraTro.Core.EmaMessageBox msgBox = new CyraTro.Core.EmaMessageBox(m_translator, mainFormToolTip1, "TAG_WR_CONFIG_DONE", MessageBoxButtons.OK);
                    msgBox.ShowDialog();
                    m_savedDataConfigMap = null;
                    return;
                }

                // textBox19 receives a string from the map, built with the arguments 0 and 4, and
                // its text is then the expected login.
                m_dataConfigMap.SetObjString(textBox19, 0, 4);

                // An empty string skips the prompt, and this handler then neither enables the
                // buttons nor calls LoadConfigToGui.
                if (textBox19.Text != "")
                {
                    m_loginForm = new CyraTro.Core.LoginForm(m_translator);
                    m_loginForm.ShowDialog();

                    // A login equal to the stored string is checked first, so a stored string of
                    // "CANCELED" counts as a correct login rather than a cancel.
                    if (m_loginForm.GetLogin() == textBox19.Text)
                    {
                        EnableGui(true);
                        LoadConfigToGui();
                        m_logged = true;
                    }
                    else if (m_loginForm.GetLogin() == "CANCELED")
                    {
                        EnableGui(false);
                        m_logged = false;
                    }
                    else
                    {
                        CyraTro.Core.EmaMessageBox msgBox1 = new CyraTro.Core.EmaMessageBox(m_translator, mainFormToolTip1, "TAG_INCORRECT_LOGIN", MessageBoxButtons.OK);
                        msgBox1.ShowDialog();
                        EnableGui(false);
                        m_logged = false;
                        // A wrong login rereads the configuration, which comes back into this
                        // handler and prompts again until the login matches or is canceled.
                        m_USB.ReadConfig();
                    }
                }
            }
            else if (ev.EventType == CyraTro.Core.EventTypes.UsbLoadFailedBootloaderEvent)
            {
                // If firmware is already buffered it is flashed at once; otherwise a new firmware
                // checker is built and its result comes to the firmware branch of
                // m_swUpdater_OnUpdateCheckDone.
                CyraTro.Core.EmaMessageBox msgBox = new CyraTro.Core.EmaMessageBox(m_translator, mainFormToolTip1, "TAG_BTL_ENTER", MessageBoxButtons.OK);
                msgBox.ShowDialog();
                //btl do firmware update
                if (m_USB.isFWBufLoaded)
                {
                    m_USB.UpdateFirmware();
                }
                else
                {
                    SetupFwUpdater();
                    m_fwUpdater.CheckFwNewUpdateAsync(m_languageString);
                }
            }
            else //config not loaded
            {                
                // Every other event type is reported as a failed configuration load.
                CyraTro.Core.EmaMessageBox msgBox1 = new CyraTro.Core.EmaMessageBox(m_translator, mainFormToolTip1, "TAG_CONFIG_LOAD_FAIL", MessageBoxButtons.OK);
                msgBox1.ShowDialog();
            }
        }
        /// <summary>
        /// Handle on data writted
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void m_USB_OnDataWritten(object o, EventArgs e)
        {
            // After a save, reading the configuration back reaches m_USB_OnDataReaded while
            // m_savedDataConfigMap is set, which starts the byte comparison.
            CyraTro.Core.JalvariaEventArgs ev = (CyraTro.Core.JalvariaEventArgs)e;
            if (ev.EventType == CyraTro.Core.EventTypes.ConfigSavedEvent)
            {
                m_USB.ReadConfig();
            }
            else if (ev.EventType == CyraTro.Core.EventTypes.UsbLoadFailedBootloaderEvent)
            {
                // The same bootloader message as in m_USB_OnDataReaded, but no firmware update is
                // started from here.
                CyraTro.Core.EmaMessageBox msgBox = new CyraTro.Core.EmaMessageBox(m_translator, mainFormToolTip1, "TAG_BTL_ENTER", MessageBoxButtons.OK);
                msgBox.ShowDialog();
            }
            else
            {
                // Every other write event type is reported as a failed save.
                CyraTro.Core.EmaMessageBox msgBox = new CyraTro.Core.EmaMessageBox(m_translator, mainFormToolTip1, "TAG_DATA_SAVE_FAILED", MessageBoxButtons.OK);
                msgBox.ShowDialog();
            }            
        }
        /// <summary>
        /// On Status Loaded
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void m_USB_OnStatusLoaded(object o, EventArgs e)
        {
            // Only StatusLoadedEvent replaces the status map and refreshes the GUI; any other
            // event type is ignored.
            CyraTro.Core.JalvariaEventArgs ev = (CyraTro.Core.JalvariaEventArgs)e;
            if (ev.EventType == CyraTro.Core.EventTypes.StatusLoadedEvent)
            {
                //status
                m_dataStatusMap = ev.m_map;
                LoadStatusToGui();
            }
        }
        /// <summary>
        /// On Fw loaded
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void m_USB_OnFirmwareLoaded(object o, EventArgs e)
        {
            // Success and failure both enable the menu again, return to tab 0 and restart the
            // status timer stopped before the bootloader.
            CyraTro.Core.JalvariaEventArgs ev = (CyraTro.Core.JalvariaEventArgs)e;
            if (ev.EventType == CyraTro.Core.EventTypes.FirmwareLoaded)
            {
                progressBar1.Value = 100;

                CyraTro.Core.EmaMessageBox msgBox = new CyraTro.Core.EmaMessageBox(m_translator, mainFormToolTip1, "TAG_FW_LOAD_DONE", MessageBoxButtons.OK);
                msgBox.ShowDialog();

                EnableStripMenu(true);
                tabControl1.SelectedIndex = 0;
                mainFormTimerStatus.Start();
            }
            else if (ev.EventType == CyraTro.Core.EventTypes.FirmwareUpdateProblemEvent)
            {
                CyraTro.Core.EmaMessageBox msgBox = new CyraTro.Core.EmaMessageBox(m_translator, mainFormToolTip1, "TAG_FW_LOAD_FAIL", MessageBoxButtons.OK);
                msgBox.ShowDialog();

                EnableStripMenu(true);
                tabControl1.SelectedIndex = 0;
                mainFormTimerStatus.Start();
            }
            else
            {
                // Any other event type throws, so a new firmware event type needs its own branch
                // here.
                throw new NotImplementedException("OnFirmwareLoaded failed gui handler not implemented");
            }
        }
        /// <summary>
        /// Handle progress report
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void m_USB_OnProgressReport(object o, EventArgs e)
        {
            // Every GUI change goes through InvokeIfReq, so this handler can run on a thread other
            // than the UI thread.
            CyraTro.Core.JalvariaEventArgs ev = (CyraTro.Core.JalvariaEventArgs)e;
            if (ev.EventType == CyraTro.Core.EventTypes.ProgressReported)
            {
                MainForm.InvokeIfReq(tabControl1, () =>
                {
                    EnableStripMenu(false);
                    // Switches to tab index 2 and locks the menu so the page menu handlers cannot
                    // switch away while flashing.
                    tabControl1.SelectedIndex = 2;
                });

                // The percentage is copied to a local before the delegate that uses it.
                int perc = ev.ProgressReport.Percentage;
                MainForm.InvokeIfReq(progressBar1, () =>
                {
                    progressBar1.Value = perc;
                });
                // The label's tag becomes the progress type's name, and translating the label then
                // turns that tag into text.
                string lbl = ev.ProgressReport.type.ToString();
                MainForm.InvokeIfReq(label65, () =>
                {
                    label65.Tag = lbl;
                    m_translator.TranslateTextsAntToolTips(label65, mainFormToolTip1);
                });
            }
            else
            {
                // Any other event type throws rather than being ignored.
                throw new NotImplementedException("OnProgressReport failed gui handler not implemented");
            }
        }
        /// <summary>
        /// Form change handler strana1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void strana1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ignored while the menu strip is disabled during a firmware update.
            if (mainFormMenuStrip1.Enabled)
            {
                tabControl1.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Form change handler strana2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void strana2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same guard as the first page handler.
            if (mainFormMenuStrip1.Enabled)
            {
                tabControl1.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Handle press save to USB
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            //save config data to config map
            SaveConfigToMemoryMap();

            // The GUI is written into the map first, then the whole map is copied, so the copy
            // holds exactly what is sent and the readback can be compared with it.
            m_savedDataConfigMap = new CyraTro.Core.DataMapObject((int)Const.DATA_CONFIG_SIZE);
            m_savedDataConfigMap.SetPartialDataMap(m_dataConfigMap, 0, (int)Const.DATA_CONFIG_SIZE);

            //save to usb
            m_USB.SaveConfig(m_dataConfigMap);
        }

        /// <summary>
        /// User pressed save to file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog offers only .em2 files in the per-user application data folder.
            mainFormSaveFileDialog1.InitialDirectory = Application.UserAppDataPath;

            mainFormSaveFileDialog1.Title = "";
            mainFormSaveFileDialog1.Filter = "(*.em2)|*.em2";
            mainFormSaveFileDialog1.FileName = "*.em2";

            if (mainFormSaveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The file is opened before the GUI is written into the map, and an exception
                    // from either step, or from writing, shows the save fail message.
                    System.IO.BinaryWriter bw = new System.IO.BinaryWriter(File.OpenWrite(mainFormSaveFileDialog1.FileName));
                    SaveConfigToMemoryMap();

                    //priprav data
                    bw.Write(m_dataConfigMap.GetByteBuffer(), 0, (int)Const.DATA_CONFIG_SIZE);
                    bw.Flush();
                    bw.Close();
                }
                catch (Exception)
                {
                    CyraTro.Core.EmaMessageBox msgBox = new CyraTro.Core.EmaMessageBox(m_translator, mainFormToolTip1, "TAG_FILE_SAVE_FAIL", MessageBoxButtons.OK);
                    msgBox.ShowDialog();
                }
            }
        }

        /// <summary>
        /// User pressed load from file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void loadFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mainFormOpenFileDialog1.InitialDirectory = Application.UserAppDataPath;

            mainFormOpenFileDialog1.Title = "";
            mainFormOpenFileDialog1.Filter = "(*.em2)|*.em2";
            mainFormOpenFileDialog1.FileName = "*.em2";
            if (mainFormOpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // SetCharBuffer fills the config map from the named file and returns false when
                // the load fails, in which case the GUI is left unchanged.
                if (m_dataConfigMap.SetCharBuffer(mainFormOpenFileDialog1.FileName) == true)
                {
                    LoadConfigToGui();
                }
                else
                {
                    CyraTro.Core.EmaMessageBox msgBox = new CyraTro.Core.EmaMessageBox(m_translator, mainFormToolTip1, "TAG_FILE_LOAD_FAIL", MessageBoxButtons.OK);
                    msgBox.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Handle timer status event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerStatus_Tick(object sender, EventArgs e)
        {
            // Each tick asks for status, which returns in m_USB_OnStatusLoaded; the timer starts
            // on attach and after flashing and stops on detach and before the bootloader.
            m_USB.ReadStatus();
        }
    }
}
