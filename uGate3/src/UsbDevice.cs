/*
 * Drives a USB HID device by sending one request report and reading one reply report at a time.
 * The configuration goes in 32 parts of 32 bytes, the status comes in a single report, and
 * firmware is erased, then written, read back and compared in 32-byte steps. Public calls only
 * raise request flags. A Windows Forms timer picks these up on each tick and starts one background
 * worker, so the scheduled workers take turns on the shared report buffers and result fields. A
 * firmware update blocks that scheduler and runs as a chain in which each worker's completed
 * handler starts the next one, and results are raised as events.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using CyraTro.Core;

namespace uGate3
{
    /// <summary>
    /// Every transfer is one report written and one read through the base library. The helper
    /// methods return true on failure, which is the reverse of the library's result.
    /// </summary>
    class UsbDevice : WFF_GenericHID_Communication_Library.WFF_GenericHID_Communication_Library
    {
        #region Declarations

        /// <summary>
        /// Report layout: byte 0 holds the command, bytes 1 to 3 hold its parameters, and the
        /// payload starts at byte 30. The code expects the reply to echo the command in byte 0.
        /// </summary>
        const byte USB_PKT_CMD = 0;
        const byte USB_PKT_PAR0 = 1;
        const byte USB_PKT_PAR1 = 2;
        const byte USB_PKT_PAR2 = 3;
        const byte USB_PKT_DATA0 = 30;

        const byte USB_CMD_WRCONFIG = 0x0A;
        const byte USB_CMD_RDCONFIG = 0x0B;
        const byte USB_CMD_RDSTATUS = 0x14;

        const byte USB_CMD_ERASEFLASH = 0x32;
        const byte USB_CMD_WRITEFLASH = 0x33;
        const byte USB_CMD_READFLASH = 0x34;

        const byte USB_CMD_RUNFIRMWARE  = 0x35;
        const byte USB_CMD_RUNBOOTLOADER = 0x36;
        const byte USB_CMD_LOADDEFAULT = 0x37;
        /// <summary>
        /// When a reply holds this code in byte 0 instead of the echoed command, the code treats
        /// the device as being in boot mode, and the job reports INFO_GEN_RUN_FW.
        /// </summary>
        const byte USB_CMD_BOOTMODE= 0x38;

        /// <summary>
        /// This is both the number of configuration parts and the number of bytes per part: 32 × 32
        /// = 1024, the whole configuration size.
        /// </summary>
        const byte USB_CONFIG_PKT_NUM = 0x20;

        /// <summary>
        /// Outcome codes kept in USBresult by the status and configuration workers and read by
        /// their completed handlers.
        /// </summary>
        const byte USB_RES_OK = 0x00;
        const byte USB_RES_FAIL = 0x01;
        const byte USB_RES_BOOT = 0x02;

        /// <summary>
        /// Number of bytes written, read back and verified: 114688 = 112 × 1024, which gives 114688
        /// / 32 = 3584 steps.
        /// </summary>
        const uint VelikostFirmwaru = 114688; //v PIC24 je 112kB

        bool UsbOpOK;
        /// <summary>
        /// Failure flag shared by all transfer helpers. Each helper resets it, sets it when a write
        /// or read fails, and returns it. The firmware workers also set it, so their completed
        /// handlers know whether to go on.
        /// </summary>
        bool ChybaUSB;
        byte USBresult;
        /// <summary>
        /// A done flag is true when no job of that kind is pending or running. The timer clears it
        /// when it starts the job and the matching completed handler sets it again, and each job
        /// waits for the other jobs' flags.
        /// </summary>
        bool FwUpdateDokonceno;
        bool CteniStatusuDokonceno;
        bool ZapisKonfiguraceDokonceno;
        bool CteniKonfiguraceDokonceno;
        /// <summary>
        /// Request flags are set by the public calls and consumed by the timer tick.
        /// </summary>
        bool SpustitCteniStatusu;
        bool SpustitZapisKonfigurace;
        bool SpustitCteniKonfigurace;
        bool SpustitFwUpdate;
        /// <summary>
        /// Request report reused by every command. Only the bytes a command sets change; the rest
        /// keep what the previous command left.
        /// </summary>
        byte[] outputBuffer;
        /// <summary>
        /// Only RunBootloader reads into this buffer; every worker reads its replies into RxBuffer.
        /// </summary>
        byte[] inputBuffer;
        //                                                vstup
        byte[] RxBuffer;
        /// <summary>
        /// Whole 1024-byte configuration image. The read worker fills it part by part, and
        /// SaveConfig replaces it with the array the write worker sends.
        /// </summary>
        byte[] UsbRamKonfigurace;
        /// <summary>
        /// Image to flash. Only the first 114688 bytes are written, and bytes not filled from the
        /// file stay 0xff.
        /// </summary>
        byte[] BinFirmware = new byte[ (int) Const.DATA_FIRMWARE_SIZE * 2]; //128k bajtu
        /// <summary>
        /// Copy read back from the device, compared byte by byte with BinFirmware.
        /// </summary>
        byte[] BinFirmwareNacteny = new byte[(int) Const.DATA_FIRMWARE_SIZE * 2];
        public bool isFWBufLoaded { set; get; } //indikuje jestli je v databufferu firmware nacteny
        /// <summary>
        /// Number of 32-byte write and read-back steps. Only NactiFirmwareDoBufferu sets it, so
        /// firmware must be loaded before an update.
        /// </summary>
        uint pocetKrokuZapisuFW;
        
        #endregion

        /// <summary>
        /// The completed handlers raise these with a JalvariaEventArgs whose EventType tells
        /// success, failure or boot mode.
        /// </summary>
        public event EventHandler OnStatusLoaded;
        public event EventHandler OnDataReaded;
        public event EventHandler OnDataWritten;
        public event EventHandler OnFirmwareLoaded;
        /// <summary>
        /// Raised from inside the erase, write and read-back workers, so on a worker thread, and
        /// from the verify step in the read-back completed handler.
        /// </summary>
        public event EventHandler OnProgressReport;
        public event EventHandler OnDebug;

        /// <summary>
        /// Schedules the queued jobs. Its interval is left at the Windows Forms default of 100 ms.
        /// </summary>
        System.Windows.Forms.Timer timerUsbTaskSwitch;
        System.ComponentModel.BackgroundWorker vlaknoCteniKonfigurace;
        System.ComponentModel.BackgroundWorker vlaknoUlozeniKonfigurace;
        System.ComponentModel.BackgroundWorker vlaknoCteniStatusu;
        System.ComponentModel.BackgroundWorker vlaknoMazaniFlash;
        System.ComponentModel.BackgroundWorker vlaknoZapisFlash;
        System.ComponentModel.BackgroundWorker vlaknoCteniFlash;

        DataMapObject m_dataConfigMap;
        DataMapObject m_dataStatusMap;
        /// <summary>
        /// One progress argument shared by all firmware phases; each phase overwrites its type and
        /// percentage before raising it.
        /// </summary>
        JalvariaEventArgs m_progressEvent = new JalvariaEventArgs();

        /// <summary>
        /// Everything starts idle, with all done flags true and no requests. DefineComponents must
        /// run first, because it creates the timer that InitializeComponents starts.
        /// </summary>
        public UsbDevice(int vid, int pid) : base(vid, pid)
        {
            m_dataConfigMap = new DataMapObject((int)Const.DATA_CONFIG_SIZE);
            m_dataStatusMap = new DataMapObject((int)Const.DATA_STATUS_SIZE);

            isFWBufLoaded = false;
            FwUpdateDokonceno = true;
            CteniStatusuDokonceno = true;
            ZapisKonfiguraceDokonceno = true;
            CteniKonfiguraceDokonceno = true;
            SpustitCteniStatusu = false;
            SpustitZapisKonfigurace = false;
            SpustitCteniKonfigurace = false;
            
            // Both buffers use the lengths the base library defines. Data bytes go up to offset 30
            // + 31 = 61, so a report must hold at least 62 bytes.
            outputBuffer = new byte[WFF_GenericHID_Communication_Library.WFF_GenericHID_Communication_Library.outputreportbytelength];
            inputBuffer = new byte[WFF_GenericHID_Communication_Library.WFF_GenericHID_Communication_Library.inputreportbytelength];
            RxBuffer = new byte[WFF_GenericHID_Communication_Library.WFF_GenericHID_Communication_Library.inputreportbytelength];
            UsbRamKonfigurace = new byte[(int)Const.DATA_CONFIG_SIZE];

            DefineComponents();
            InitializeComponents();
        }

        /// <summary>
        /// Sends the command and reads one reply directly on the caller's thread, outside the
        /// timer, and keeps neither result.
        /// </summary>
        public void RunBootloader()
        {
            outputBuffer[USB_PKT_CMD] = USB_CMD_RUNBOOTLOADER;
            UsbOpOK = base.writeSingleReportToDevice(outputBuffer);
            UsbOpOK = base.readSingleReportFromDevice(ref inputBuffer);
        }

        /// <summary>
        /// Only queues the request. The timer starts it once no configuration job is running, and
        /// OnStatusLoaded carries the result.
        /// </summary>
        public void ReadStatus()
        {
            SpustitCteniStatusu = true;
        }

        /// <summary>
        /// Queued like ReadStatus, but it has the lowest priority in the timer; the result comes
        /// through OnDataReaded.
        /// </summary>
        public void ReadConfig()
        {
            SpustitCteniKonfigurace = true;
        }

        /// <summary>
        /// Takes the map's raw bytes now and sends them later from the timer. The array must hold
        /// at least 1024 bytes, since the write worker reads up to index 1023.
        /// </summary>
        public void SaveConfig(DataMapObject map)
        {
            UsbRamKonfigurace = map.GetRawData();
            SpustitZapisKonfigurace = true;
        }

        /// <summary>
        /// Marking the update as not done blocks every timer-started job until the chain ends. The
        /// pending requests are dropped and the other workers are asked to cancel, which they do
        /// not check, so the timer starts the erase only once none of them is busy. The chain then
        /// runs erase, write, read back, verify and run. Each step starts the next from its
        /// completed handler.
        /// </summary>
        public void UpdateFirmware()
        {
            FwUpdateDokonceno = false;
            CteniStatusuDokonceno = true;
            ZapisKonfiguraceDokonceno = true;
            CteniKonfiguraceDokonceno = true;
            SpustitCteniStatusu = false;
            SpustitZapisKonfigurace = false;
            SpustitCteniKonfigurace = false;
            vlaknoUlozeniKonfigurace.CancelAsync();
            vlaknoCteniKonfigurace.CancelAsync();
            vlaknoCteniStatusu.CancelAsync();
            SpustitFwUpdate = true;
        }

        /// <summary>
        /// Sends one status request and reads the reply into InBuffer. It returns true if either
        /// step failed, and the read still runs after a failed write.
        /// </summary>
        bool RdStatus(byte[] InBuffer)
        {
            outputBuffer[USB_PKT_CMD] = USB_CMD_RDSTATUS;
            ChybaUSB = false;
            UsbOpOK = base.writeSingleReportToDevice(outputBuffer);
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }
            UsbOpOK = base.readSingleReportFromDevice(ref InBuffer);
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }
            return ChybaUSB;
        }

        /// <summary>
        /// Part DataPart covers image bytes 32 × DataPart to 32 × DataPart + 31. For part 3 that is
        /// bytes 96 to 127, copied to report bytes 30 to 61.
        /// </summary>
        bool WrConfig(byte DataPart, byte[] UsbRamKonfigurace, byte[] InBuffer)
        {
            outputBuffer[USB_PKT_CMD] = USB_CMD_WRCONFIG;
            outputBuffer[USB_PKT_PAR0] = DataPart;
            
            // naplni USB paket daty
            for (byte i = 0; i < USB_CONFIG_PKT_NUM; i++)
            {
                int PrictiDotaz = USB_CONFIG_PKT_NUM * DataPart;
                outputBuffer[USB_PKT_DATA0 + i] = UsbRamKonfigurace[i + PrictiDotaz];
            }

            ChybaUSB = false;
            UsbOpOK = base.writeSingleReportToDevice(outputBuffer);
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }
            UsbOpOK = base.readSingleReportFromDevice(ref InBuffer);
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }
            return ChybaUSB;

        }

        /// <summary>
        /// Asks for one 32-byte configuration part; the caller copies that part out of the reply's
        /// data bytes.
        /// </summary>
        bool RdConfig(byte DataPart, byte[] InBuffer)
        {
            outputBuffer[USB_PKT_CMD] = USB_CMD_RDCONFIG;
            outputBuffer[USB_PKT_PAR0] = DataPart;

            ChybaUSB = false;
            UsbOpOK = base.writeSingleReportToDevice(outputBuffer);
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }
            UsbOpOK = base.readSingleReportFromDevice(ref InBuffer);
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }
            return ChybaUSB;
        }

        /// <summary>
        /// DataPart is a page number, not an address; the erase worker sends pages 0 to 111 in
        /// turn.
        /// </summary>
        public bool EraseFlash(byte DataPart, byte[] InBuffer)
        {
            outputBuffer[USB_PKT_CMD] = USB_CMD_ERASEFLASH;
            outputBuffer[USB_PKT_PAR0] = DataPart;
            
            ChybaUSB = false;
            UsbOpOK = base.writeSingleReportToDevice(outputBuffer);
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }
            UsbOpOK = base.readSingleReportFromDevice(ref InBuffer);
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }
            return ChybaUSB;
        }

        /// <summary>
        /// Adresa is both the device address and the index into BinFirmwarePoUprave, so step n
        /// writes buffer bytes 32n to 32n + 31 to that same address.
        /// </summary>
        public bool WriteFlash(uint Adresa, byte[] BinFirmwarePoUprave, byte[] InBuffer)
        {
            byte i, Adresa0, Adresa1, Adresa2;

            //stavba 24 bitove adresy pro zapis, nejvyssi bajt jde prvni
            uint AdresaNaKameni = Adresa;

            // For example, 0x01BFE0 splits into 0xE0, 0xBF and 0x01; the low byte goes to report
            // byte 3 and the high byte to byte 1.
            Adresa0 = (byte)(AdresaNaKameni & 0xff);
            AdresaNaKameni >>= 8;
            Adresa1 = (byte)(AdresaNaKameni & 0xff);
            AdresaNaKameni >>= 8;
            Adresa2 = (byte)(AdresaNaKameni & 0xff);

            outputBuffer[USB_PKT_CMD] = USB_CMD_WRITEFLASH;
            outputBuffer[USB_PKT_PAR2] = Adresa0;
            outputBuffer[USB_PKT_PAR1] = Adresa1;
            outputBuffer[USB_PKT_PAR0] = Adresa2;
            
            //v kazdem kroku se zapisuji 32 bajtu
            for (i = 0; i < 32; i++)
            {
                outputBuffer[USB_PKT_DATA0 + i] = BinFirmwarePoUprave[Adresa + i];
            }

            ChybaUSB = false;
            UsbOpOK = base.writeSingleReportToDevice(outputBuffer);
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }
            UsbOpOK = base.readSingleReportFromDevice(ref InBuffer);
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }

            return ChybaUSB;
        }

        /// <summary>
        /// Uses the same address layout as WriteFlash but carries no payload; the reply holds 32
        /// bytes from byte 30 on.
        /// </summary>
        public bool ReadFlash(uint Adresa, byte[] InBuffer)
        {
            byte Adresa0, Adresa1, Adresa2;

            //stavba 24 bitove adresy pro cteni, nejvyssi bajt jde prvni
            uint AdresaNaKameni = Adresa;

            Adresa0 = (byte)(AdresaNaKameni & 0xff);
            AdresaNaKameni >>= 8;
            Adresa1 = (byte)(AdresaNaKameni & 0xff);
            AdresaNaKameni >>= 8;
            Adresa2 = (byte)(AdresaNaKameni & 0xff);

            outputBuffer[USB_PKT_CMD] = USB_CMD_READFLASH;
            outputBuffer[USB_PKT_PAR2] = Adresa0;
            outputBuffer[USB_PKT_PAR1] = Adresa1;
            outputBuffer[USB_PKT_PAR0] = Adresa2;

            ChybaUSB = false;
            UsbOpOK = base.writeSingleReportToDevice(outputBuffer);
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }
            UsbOpOK = base.readSingleReportFromDevice(ref InBuffer);
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }
            return ChybaUSB;
        }

        /// <summary>
        /// Each worker gets its DoWork and completed handler here. The completed handlers report
        /// results and move the firmware chain on.
        /// </summary>
        private void DefineComponents()
        {
            vlaknoCteniStatusu = new System.ComponentModel.BackgroundWorker();
            vlaknoCteniStatusu.DoWork += new System.ComponentModel.DoWorkEventHandler(vlaknoCteniStatusu_DoWork);
            vlaknoCteniStatusu.RunWorkerCompleted += vlaknoCteniStatusu_RunWorkerCompleted;
            vlaknoCteniStatusu.WorkerSupportsCancellation = true;

            vlaknoUlozeniKonfigurace = new System.ComponentModel.BackgroundWorker();
            vlaknoUlozeniKonfigurace.DoWork += vlaknoUlozeniKonfigurace_DoWork;
            vlaknoUlozeniKonfigurace.RunWorkerCompleted += vlaknoUlozeniKonfigurace_RunWorkerCompleted;
            vlaknoUlozeniKonfigurace.WorkerSupportsCancellation = true;

            vlaknoCteniKonfigurace = new System.ComponentModel.BackgroundWorker();
            vlaknoCteniKonfigurace.DoWork += vlaknoCteniKonfigurace_DoWork;
            vlaknoCteniKonfigurace.RunWorkerCompleted += vlaknoCteniKonfigurace_RunWorkerCompleted;
            vlaknoCteniKonfigurace.WorkerSupportsCancellation = true;

            vlaknoMazaniFlash = new System.ComponentModel.BackgroundWorker();
            vlaknoMazaniFlash.DoWork += vlaknoMazaniFlash_DoWork;
            vlaknoMazaniFlash.RunWorkerCompleted += vlaknoMazaniFlash_RunWorkerCompleted;
            vlaknoMazaniFlash.WorkerSupportsCancellation = true;

            vlaknoZapisFlash = new System.ComponentModel.BackgroundWorker();
            vlaknoZapisFlash.DoWork += vlaknoZapisFlash_DoWork;
            vlaknoZapisFlash.RunWorkerCompleted += vlaknoZapisFlash_RunWorkerCompleted;
            vlaknoZapisFlash.WorkerSupportsCancellation = true;

            vlaknoCteniFlash = new System.ComponentModel.BackgroundWorker();
            vlaknoCteniFlash.DoWork += vlaknoCteniFlash_DoWork;
            vlaknoCteniFlash.RunWorkerCompleted += vlaknoCteniFlash_RunWorkerCompleted;
            vlaknoCteniFlash.WorkerSupportsCancellation = true;

            timerUsbTaskSwitch = new System.Windows.Forms.Timer();
            timerUsbTaskSwitch.Tick += new EventHandler(timerUsbTaskSwitch_Tick);
        }

        private void InitializeComponents()
        {
            timerUsbTaskSwitch.Start();
        }

        /// <summary>
        /// Fills BinFirmwareNacteny with 0xff first, then reads pocetKrokuZapisuFW steps of 32
        /// bytes starting at address 0. Step i lands at bytes 32i to 32i + 31. With 3584 steps,
        /// progress is raised every 3584 / 30 = 119 steps. The first failed transfer ends the loop
        /// with ChybaUSB set.
        /// </summary>
        private void vlaknoCteniFlash_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            uint i, j;
            uint AdresaNaKameni = 0;
            uint pocetKroku = pocetKrokuZapisuFW;
            int freqReports = (int)(pocetKroku / 30);

            m_progressEvent.EventType = EventTypes.EVENT_PROGRESS;
            m_progressEvent.ProgressReport.type = ProgressTypes.TYP_CTENI_FW;
            
            for (i = 0; i < (int)Const.DATA_FIRMWARE_SIZE * 2; i++)
            {
                BinFirmwareNacteny[i] = 0xff;
            }

            ChybaUSB = false;
            for (i = 0; i < pocetKroku; i++)                 //pamet programu druheho uC je cca 115kB, v jednom kroku ctu 32 bajtu
            {
                if (ReadFlash(AdresaNaKameni, RxBuffer))
                {
                    ChybaUSB = true;
                    return;
                }

                if (i % freqReports == 0) {
                    m_progressEvent.ProgressReport.CalculateRelativePercentage((int)pocetKroku, (int)i);
                    if(OnProgressReport != null)
                        OnProgressReport(this, m_progressEvent);
                }
                
                AdresaNaKameni = AdresaNaKameni + 32;

                for (j = 0; j < 32; j++)
                {
                    BinFirmwareNacteny[(32 * i) + j] = RxBuffer[USB_PKT_DATA0 + j];
                }
            }
        }
        /// <summary>
        /// Compares the first 114688 bytes, CRC bytes included, and stops at the first difference.
        /// Progress is raised every 114688 / 20 = 5734 bytes. Only a full match runs the new
        /// firmware and reports success. Both branches set FwUpdateDokonceno back to true, which
        /// lets the timer schedule other jobs again.
        /// </summary>
        private void vlaknoCteniFlash_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (!ChybaUSB)
            {
                bool ShodujeSe = true;
                uint i;
                uint pocetKroku = VelikostFirmwaru;
                int freqReports = (int)(pocetKroku / 20);

                m_progressEvent.EventType = EventTypes.EVENT_PROGRESS;
                m_progressEvent.ProgressReport.type = ProgressTypes.TYP_VERIFIKACE_FW;

                for (i = 0; i < pocetKroku; i++)
                {
                    if (BinFirmware[i] != BinFirmwareNacteny[i])
                    {
                        ShodujeSe = false;
                        break;
                    }

                    if (i % freqReports == 0)
                    {
                        m_progressEvent.ProgressReport.CalculateRelativePercentage((int)pocetKroku, (int)i);
                        if (OnProgressReport != null)
                            OnProgressReport(this, m_progressEvent);
                    }
                }
                {
                    JalvariaEventArgs e2 = new JalvariaEventArgs();

                    //uzivateli zobrazujeme pozitivni zpravu jen v pripade, ze zapis probehl stupcne a cely je v poradku
                    if (ShodujeSe) //zacne se vykonavat nove FW
                    {
                        e2.EventType = EventTypes.INFO_UPDATE_FW_SUCCESS;
                        // RunFW is sent before OnFirmwareLoaded is raised, so handlers see a
                        // device that has already been told to run.
                        RunFW();
                    }
                    else
                    {
                        e2.EventType = EventTypes.INFO_UPDATE_FW_FAILED;
                    }
                    OnFirmwareLoaded(this, e2);
                }
                FwUpdateDokonceno = true;
            }
            else
            {
                JalvariaEventArgs e2 = new JalvariaEventArgs();
                e2.EventType = EventTypes.INFO_UPDATE_FW_FAILED;
                OnFirmwareLoaded(this, e2);
                FwUpdateDokonceno = true;
            }
        }
        /// <summary>
        /// Writes pocetKrokuZapisuFW steps of 32 bytes from BinFirmware, advancing the address by
        /// 32 each step, and stops at the first failed transfer. EventType is not set here; it
        /// still holds EVENT_PROGRESS from the erase worker, which is the only place this worker is
        /// started from.
        /// </summary>
        private void vlaknoZapisFlash_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            uint j;
            uint AdresaNaKameni = 0;
            uint pocetKroku = pocetKrokuZapisuFW;
            int freqReports = (int)(pocetKroku / 30);

            ChybaUSB = false;
            m_progressEvent.ProgressReport.type = ProgressTypes.TYP_ZAPIS_FW;
            for (j = 0; j < pocetKroku; j++)
            {
                if (WriteFlash(AdresaNaKameni, BinFirmware, RxBuffer))
                {
                    ChybaUSB = true;
                    return;
                }

                if (j % freqReports == 0)
                {
                    m_progressEvent.ProgressReport.CalculateRelativePercentage((int)pocetKroku, (int)j);
                    if (OnProgressReport != null)
                        OnProgressReport(this, m_progressEvent);
                }

                AdresaNaKameni = AdresaNaKameni + 32;
            }
        }
        /// <summary>
        /// A clean write starts the read-back. A failure ends the update with INFO_UPDATE_FW_FAILED
        /// and releases the timer.
        /// </summary>
        private void vlaknoZapisFlash_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (!ChybaUSB)
            {
                //fimrware se zapsalo v cinku uspesne, jdu ho cist zpatky
                vlaknoCteniFlash.RunWorkerAsync();
            }
            else
            {
                JalvariaEventArgs e2 = new JalvariaEventArgs();
                e2.EventType = EventTypes.INFO_UPDATE_FW_FAILED;
                OnFirmwareLoaded(this, e2);
                FwUpdateDokonceno = true;
            }
        }
        /// <summary>
        /// Erases pages 0 to 111 with one command each and raises progress every 112 / 20 = 5
        /// pages. The page counter is a byte, which holds 0 to 111 without wrapping.
        /// </summary>
        private void vlaknoMazaniFlash_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            int DelkaProgramu = 112;    //pocet mazanych stranek FLASH pameti programu
            int FrequencyOfReports = DelkaProgramu / 20;
            byte AddStrankyFlash;

            m_progressEvent.EventType = EventTypes.EVENT_PROGRESS;
            m_progressEvent.ProgressReport.type = ProgressTypes.TYP_MAZANI_FW;
            ChybaUSB = false;
            //smaze se program ktery maji rozdelat
            for (AddStrankyFlash = 0; AddStrankyFlash < DelkaProgramu; AddStrankyFlash++)
            {
                if (EraseFlash(AddStrankyFlash, RxBuffer))
                {
                    ChybaUSB = true;
                    return;
                }

                if (AddStrankyFlash % FrequencyOfReports == 0)
                {
                    m_progressEvent.ProgressReport.CalculateRelativePercentage(DelkaProgramu, AddStrankyFlash);
                    if(OnProgressReport != null)
                        OnProgressReport(this, m_progressEvent);
                }
            }
        }
        /// <summary>
        /// The chain moves on to writing only after every page has been erased.
        /// </summary>
        private void vlaknoMazaniFlash_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (!ChybaUSB)
            {
                vlaknoZapisFlash.RunWorkerAsync();
            }
            else
            {
                JalvariaEventArgs e2 = new JalvariaEventArgs();
                e2.EventType = EventTypes.INFO_UPDATE_FW_FAILED;
                OnFirmwareLoaded(this, e2);
                FwUpdateDokonceno = true;
            }
        }

        /// <summary>
        /// USBresult ends as OK only when both transfers succeed and the reply echoes the status
        /// command. A reply holding the boot-mode code gives BOOT even after a failed transfer, and
        /// anything else gives FAIL.
        /// </summary>
        private void vlaknoCteniStatusu_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            USBresult = USB_RES_OK;

            if (RdStatus(RxBuffer))
            {
                USBresult = USB_RES_FAIL;
            }

            if (RxBuffer[USB_PKT_CMD] != USB_CMD_RDSTATUS)
            {
                if (RxBuffer[USB_PKT_CMD] == USB_CMD_BOOTMODE)
                {
                    USBresult = USB_RES_BOOT;
                }
                else
                {
                    USBresult = USB_RES_FAIL;
                }
            }
        }
        /// <summary>
        /// Turns USBresult into one OnStatusLoaded event; on OK the whole reply report goes into
        /// the status map. Setting CteniStatusuDokonceno last is what lets queued configuration
        /// jobs start.
        /// </summary>
        private void vlaknoCteniStatusu_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (USBresult == USB_RES_OK)
            {
                JalvariaEventArgs e2 = new JalvariaEventArgs();
                e2.EventType = EventTypes.INFO_STATUS_VYP_RECEIVED;
                m_dataStatusMap.SetRawData(RxBuffer);
                e2.m_map = m_dataStatusMap;
                OnStatusLoaded(this, e2);
            }
            else if (USBresult == USB_RES_BOOT)
            {
                JalvariaEventArgs e2 = new JalvariaEventArgs();
                e2.EventType = EventTypes.INFO_GEN_RUN_FW;
                OnStatusLoaded(this, e2);
            }
            else
            {
                JalvariaEventArgs e2 = new JalvariaEventArgs();
                e2.EventType = EventTypes.INFO_STATUS_NOT_RECEIVED;
                OnStatusLoaded(this, e2);
            }
            CteniStatusuDokonceno = true;
        }

        /// <summary>
        /// Sends the image queued by SaveConfig. A reply holding the boot-mode code sets BOOT, so
        /// the completed handler can report INFO_GEN_RUN_FW.
        /// </summary>
        private void vlaknoUlozeniKonfigurace_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            USBresult = USB_RES_OK;
            // Parts 0 to 31 send all 1024 bytes. Sending stops at the first failure or at a reply
            // that is not an echo.
            for (byte i = 0; i < USB_CONFIG_PKT_NUM; i++)
            {
                if (WrConfig(i, UsbRamKonfigurace, RxBuffer))
                {
                    USBresult = USB_RES_FAIL;
                    return;
                }
                if (RxBuffer[USB_PKT_CMD] != USB_CMD_WRCONFIG)
                {
                    if (RxBuffer[USB_PKT_CMD] == USB_CMD_BOOTMODE)
                    {
                        USBresult = USB_RES_BOOT;
                        return;
                    }
                    else
                    {
                        USBresult = USB_RES_FAIL;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Raises one OnDataWritten per job and then marks the write done, which unblocks the
        /// status read and the configuration read.
        /// </summary>
        private void vlaknoUlozeniKonfigurace_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (USBresult == USB_RES_OK)
            {
                JalvariaEventArgs e2 = new JalvariaEventArgs();
                e2.EventType = EventTypes.INFO_CONFIG_SAVE_SUCCESS;
                OnDataWritten(this, e2);
            }
            else if (USBresult == USB_RES_BOOT)
            {
                JalvariaEventArgs e2 = new JalvariaEventArgs();
                e2.EventType = EventTypes.INFO_GEN_RUN_FW;
                OnDataWritten(this, e2);
            }
            else
            {
                JalvariaEventArgs e2 = new JalvariaEventArgs();
                e2.EventType = EventTypes.INFO_CONFIG_SAVE_FAILED;
                OnDataWritten(this, e2);
            }
            ZapisKonfiguraceDokonceno = true;
        }

        /// <summary>
        /// Reads parts 0 to 31 into UsbRamKonfigurace and stops at the first failure or non-echo
        /// reply. On failure the image holds the parts read so far, and the rest keeps its older
        /// bytes.
        /// </summary>
        private void vlaknoCteniKonfigurace_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            USBresult = USB_RES_OK;

            for (byte i = 0; i < USB_CONFIG_PKT_NUM; i++)
            {
                if (RdConfig(i, RxBuffer))
                {
                    USBresult = USB_RES_FAIL;
                    return;
                }

                if (RxBuffer[USB_PKT_CMD] != USB_CMD_RDCONFIG)
                {
                    if (RxBuffer[USB_PKT_CMD] == USB_CMD_BOOTMODE)
                    {
                        USBresult = USB_RES_BOOT;
                        return;
                    }
                    else
                    {
                        USBresult = USB_RES_FAIL;
                        return;
                    }
                }

                for (byte j = 0; j < USB_CONFIG_PKT_NUM; j++)
                {
                    // Data bytes 30 to 61 of part i go to image bytes 32i to 32i + 31; part 31
                    // fills bytes 992 to 1023.
                    UsbRamKonfigurace[(USB_CONFIG_PKT_NUM * i) + j] = RxBuffer[USB_PKT_DATA0 + j];
                }
            }
        }

        /// <summary>
        /// Only on OK is the image copied into the configuration map and passed with the event.
        /// </summary>
        private void vlaknoCteniKonfigurace_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (USBresult == USB_RES_OK)
            {
                JalvariaEventArgs e2 = new JalvariaEventArgs();
                e2.EventType = EventTypes.INFO_CONFIG_VYP_RECEIVED;
                m_dataConfigMap.SetRawData(UsbRamKonfigurace);
                e2.m_map = m_dataConfigMap;
                OnDataReaded(this, e2);
            }
            else if (USBresult == USB_RES_BOOT)
            {
                JalvariaEventArgs e2 = new JalvariaEventArgs();
                e2.EventType = EventTypes.INFO_GEN_RUN_FW;
                OnDataReaded(this, e2);
            }
            else
            {
                JalvariaEventArgs e2 = new JalvariaEventArgs();
                e2.EventType = EventTypes.INFO_CONFIG_NOT_RECEIVED;
                OnDataReaded(this, e2);
            }
            CteniKonfiguraceDokonceno = true;
        }

        private void timerUsbTaskSwitch_Tick(object sender, EventArgs e)
        {
            // The workers share the report buffers, so the update waits for the one still running.
            if (SpustitFwUpdate && !vlaknoCteniStatusu.IsBusy && !vlaknoUlozeniKonfigurace.IsBusy && !vlaknoCteniKonfigurace.IsBusy)
            {
                // The flag is cleared at once, so the next tick does not call RunWorkerAsync on
                // the now busy erase worker.
                SpustitFwUpdate = false;
                vlaknoMazaniFlash.RunWorkerAsync();
            }
            //vykonani konkretni operace s USB podle poradavku
            if (FwUpdateDokonceno)
            {
                // These checks run in this order on every tick, and a started job clears its done
                // flag at once, so at most one of the three starts per tick and the others wait
                // for its completed handler. With all three queued, the status read goes first,
                // then the write, then the read.
                if (SpustitCteniStatusu && CteniKonfiguraceDokonceno && ZapisKonfiguraceDokonceno)     //priority nejvetsi cteni statusu
                {
                    SpustitCteniStatusu = false;
                    CteniStatusuDokonceno = false;
                    //kontrola ze predchozi task nebezi
                    if(!vlaknoCteniStatusu.IsBusy)
                    {
                        vlaknoCteniStatusu.RunWorkerAsync();
                    }
                    else
                    {
                        // When the worker is busy, the request is dropped rather than retried, and
                        // the done flag stays false until that worker's completed handler sets it.
                        vlaknoCteniStatusu.CancelAsync();
                    }
                }
                if (SpustitZapisKonfigurace && CteniKonfiguraceDokonceno && CteniStatusuDokonceno)    //nizsi priority zapis konfigurace
                {
                    SpustitZapisKonfigurace = false;
                    ZapisKonfiguraceDokonceno = false;
                    //kontrola ze predchozi task nebezi
                    if (!vlaknoUlozeniKonfigurace.IsBusy)
                    {
                        vlaknoUlozeniKonfigurace.RunWorkerAsync();
                    }
                    else
                    {
                        vlaknoUlozeniKonfigurace.CancelAsync();
                    }
                }
                if (SpustitCteniKonfigurace && ZapisKonfiguraceDokonceno && CteniStatusuDokonceno) //nejnizsi priority cteni konfigurace
                {
                    SpustitCteniKonfigurace = false;
                    CteniKonfiguraceDokonceno = false;
                    //kontrola ze predchozi task nebezi
                    if (!vlaknoCteniKonfigurace.IsBusy)
                    {
                        vlaknoCteniKonfigurace.RunWorkerAsync();
                    }
                    else
                    {
                        vlaknoCteniKonfigurace.CancelAsync();
                    }
                }
            }
        }

        // Function      : crc16_update()
        // Description   : calculate 16-bit Cyclic Redundancy Check
        // Argument      : crc - current value
        // Argument      : bajt - new value
        // Return        : new crc value
        // Note          : x^16 + x^15 + x^2 + 1
        ushort crc16_update(ushort crc, byte bajt)
        {
            // Processes the byte low bit first with 0xA001, the bit-reversed form of 0x8005 from
            // the polynomial above.
            crc ^= bajt;
            for (byte i = 0; i < 8; i++)
            {
                ushort tmp = crc;
                tmp >>= 1;

                if ((crc & 1) != 0)
                {
                    crc = (ushort)(tmp ^ 0xA001);
                }
                else
                {
                    crc = tmp;
                }
            }

            return crc;
        }

        // Function      : NactiFirmwareDoBufferu
        // Description   : loads FW into the buffer and appends its CRC
        // Argument      : br - reader of the FW file
        // Return        : true when the FW is loaded
        public bool NactiFirmwareDoBufferu(BinaryReader br)
        {
            int i;

            //reset buferu pro data FW
            //vse nastavim na 0xff vcetne budouci CRC
            for (i = 0; i < (int) Const.DATA_FIRMWARE_SIZE*2; i++) 
            {
                BinFirmware[i] = 0xff;
            }
            //nacteni FW do bufferu
            for (i = 0; br.BaseStream.Position < br.BaseStream.Length; i++)
            {
                BinFirmware[i] = br.ReadByte();
            }
            // Closing the BinaryReader also closes its stream, so the caller must not use either
            // afterwards.
            br.Close();

            // The step count is fixed by VelikostFirmwaru, not by the file length: 114688 / 32 =
            // 3584 steps.
            pocetKrokuZapisuFW = VelikostFirmwaru / 32;

            // The CRC starts from 0 and covers bytes 0 to 0x01BFFB (114684 bytes), including the
            // 0xff fill after the file's end.
            ushort CRCtotal = new ushort();
            //spocitani CRC celeho programu z FLASHE
            for (i = 0; i < 0x01BFFC; i++)
            {
                CRCtotal = crc16_update(CRCtotal, BinFirmware[i]);
            }

            //CRC je ulozeno do FW bufferu
            byte CRC0 = (byte)(CRCtotal & 0xFF);
            CRCtotal >>= 8;
            byte CRC1 = (byte)(CRCtotal & 0xFF);

            // Stored low byte first right after the covered range. The last two written bytes,
            // 0x01BFFE and 0x01BFFF, keep what the file or the fill set, and the verify step
            // compares the CRC bytes too.
            BinFirmware[0x01BFFC] = CRC0;
            BinFirmware[0x01BFFD] = CRC1;

            isFWBufLoaded = true;
            return true;
        }

        /// <summary>
        /// Sends the command without reading a reply.
        /// </summary>
        public void RunFW()
        {
            outputBuffer[USB_PKT_CMD] = USB_CMD_RUNFIRMWARE;
            UsbOpOK = base.writeSingleReportToDevice(outputBuffer);
        }
    }
}
