/*
 * STAND-IN for the GSM gate unit: a simulated unit that answers the report protocol of uGate3's
 * UsbDevice (byte 0 command, 1-3 parameters, payload from 30; replies echo the command). It keeps
 * its config (config.bin, 1024 bytes), status block (status.bin, 64 bytes) and program flash
 * (flash.bin, 112 pages of 1024 bytes) in the folder that UGATE3_UNIT_DIR names, by default
 * stubs/unit. The files are read when the unit attaches and written when they change. The unit is
 * attached while the folder exists.
 */
using System;
using System.IO;
using System.Reflection;

namespace WFF_GenericHID_Communication_Library
{
    class SimulatedUnit
    {
        const byte CMD_WRCONFIG = 0x0A;
        const byte CMD_RDCONFIG = 0x0B;
        const byte CMD_RDSTATUS = 0x14;
        const byte CMD_ERASEFLASH = 0x32;
        const byte CMD_WRITEFLASH = 0x33;
        const byte CMD_READFLASH = 0x34;
        const byte CMD_RUNFIRMWARE = 0x35;
        const byte CMD_RUNBOOTLOADER = 0x36;
        const byte CMD_BOOTMODE = 0x38;
        const int DATA0 = 30;
        const int PAGE_SIZE = 1024;

        private byte[] m_config = new byte[1024];
        private byte[] m_status = new byte[64];
        private byte[] m_flash = new byte[112 * PAGE_SIZE];
        private byte[] m_reply = new byte[64];
        private bool m_bootMode;
        private bool m_restart;

        /// <summary>
        /// Named once, when the unit is made.
        /// </summary>
        public readonly string Folder = FolderSetting;

        private static string FolderSetting
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("UGATE3_UNIT_DIR");
                if (String.IsNullOrEmpty(folder))
                {
                    foreach (AssemblyMetadataAttribute attribute in typeof(SimulatedUnit).Assembly.GetCustomAttributes(typeof(AssemblyMetadataAttribute), false))
                    {
                        if (attribute.Key == "UnitDir")
                            folder = attribute.Value;
                    }
                }
                return folder;
            }
        }

        public bool IsPresent()
        {
            return Directory.Exists(Folder);
        }

        /// <summary>
        /// True once after the unit restarted into its bootloader or firmware.
        /// </summary>
        public bool TakeRestart()
        {
            lock (this)
            {
                bool restart = m_restart;
                m_restart = false;
                return restart;
            }
        }

        public void Load()
        {
            lock (this)
            {
                for (int i = 0; i < m_flash.Length; i++)
                    m_flash[i] = 0xFF;
                ReadFile("config.bin", m_config);
                ReadFile("status.bin", m_status);
                ReadFile("flash.bin", m_flash);
            }
        }

        private void ReadFile(string name, byte[] data)
        {
            string path = Path.Combine(Folder, name);
            if (File.Exists(path))
            {
                byte[] file = File.ReadAllBytes(path);
                Array.Copy(file, data, Math.Min(file.Length, data.Length));
            }
        }

        private void WriteFile(string name, byte[] data, int offset, int count)
        {
            string path = Path.Combine(Folder, name);
            if (!File.Exists(path))
            {
                File.WriteAllBytes(path, data);
                return;
            }
            using (FileStream file = new FileStream(path, FileMode.Open, FileAccess.Write))
            {
                file.Seek(offset, SeekOrigin.Begin);
                file.Write(data, offset, count);
            }
        }

        /// <summary>
        /// Takes one report and prepares the reply; false when the unit is not there.
        /// </summary>
        public bool Receive(byte[] report)
        {
            if (!IsPresent())
                return false;
            lock (this)
            {
                byte command = report[0];
                int address = (report[1] << 16) | (report[2] << 8) | report[3];
                Array.Clear(m_reply, 0, m_reply.Length);
                m_reply[0] = command;

                if (m_bootMode && (command == CMD_RDSTATUS || command == CMD_RDCONFIG || command == CMD_WRCONFIG))
                {
                    m_reply[0] = CMD_BOOTMODE;
                    return true;
                }
                switch (command)
                {
                    case CMD_RDSTATUS:
                        Array.Copy(m_status, 1, m_reply, 1, m_status.Length - 1);
                        break;
                    case CMD_RDCONFIG:
                        Array.Copy(m_config, report[1] * 32, m_reply, DATA0, 32);
                        break;
                    case CMD_WRCONFIG:
                        Array.Copy(report, DATA0, m_config, report[1] * 32, 32);
                        WriteFile("config.bin", m_config, report[1] * 32, 32);
                        break;
                    case CMD_RUNBOOTLOADER:
                        m_bootMode = true;
                        m_restart = true;
                        break;
                    case CMD_RUNFIRMWARE:
                        m_bootMode = false;
                        m_restart = true;
                        break;
                    case CMD_ERASEFLASH:
                        if (m_bootMode)
                        {
                            for (int i = 0; i < PAGE_SIZE; i++)
                                m_flash[report[1] * PAGE_SIZE + i] = 0xFF;
                            WriteFile("flash.bin", m_flash, report[1] * PAGE_SIZE, PAGE_SIZE);
                        }
                        break;
                    case CMD_WRITEFLASH:
                        if (m_bootMode)
                        {
                            Array.Copy(report, DATA0, m_flash, address, 32);
                            WriteFile("flash.bin", m_flash, address, 32);
                        }
                        break;
                    case CMD_READFLASH:
                        Array.Copy(m_flash, address, m_reply, DATA0, 32);
                        break;
                }
                return true;
            }
        }

        public bool Reply(byte[] report)
        {
            if (!IsPresent())
                return false;
            lock (this)
            {
                Array.Copy(m_reply, report, Math.Min(m_reply.Length, report.Length));
                return true;
            }
        }
    }
}
