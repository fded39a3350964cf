/*
 * STAND-IN for the WFF generic HID library, which talks to the unit over USB HID. It has only the
 * members uGate3 calls, and talks to the SimulatedUnit instead of a device. The unit counts as
 * attached while its folder exists; a timer on the UI thread raises usbEvent when that changes and
 * when the unit restarts into its bootloader or its firmware.
 */
using System;
using System.Windows.Forms;

namespace WFF_GenericHID_Communication_Library
{
    public class WFF_GenericHID_Communication_Library
    {
        public delegate void usbEventsHandler(object sender, EventArgs e);

        public event usbEventsHandler usbEvent;

        public static int inputreportbytelength = 64;
        public static int outputreportbytelength = 64;

        private SimulatedUnit m_unit = new SimulatedUnit();
        private Timer m_monitor;
        private bool m_attached;

        public WFF_GenericHID_Communication_Library(int vid, int pid)
        {
        }

        public bool isDeviceAttached
        {
            get { return m_attached; }
        }

        /// <summary>
        /// Starts watching for the unit; the first attach is reported from the UI thread's timer.
        /// </summary>
        public bool findTargetDevice()
        {
            if (m_monitor == null)
            {
                m_monitor = new Timer();
                m_monitor.Interval = 250;
                m_monitor.Tick += new EventHandler(m_monitor_Tick);
                m_monitor.Start();
            }
            return m_unit.IsPresent();
        }

        private void m_monitor_Tick(object sender, EventArgs e)
        {
            bool present = m_unit.IsPresent();
            if (m_attached && (!present || m_unit.TakeRestart()))
            {
                m_attached = false;
                if (usbEvent != null)
                    usbEvent(this, EventArgs.Empty);
            }
            else if (!m_attached && present)
            {
                m_unit.TakeRestart();
                m_unit.Load();
                m_attached = true;
                if (usbEvent != null)
                    usbEvent(this, EventArgs.Empty);
            }
        }

        public bool writeSingleReportToDevice(byte[] report)
        {
            return m_unit.Receive(report);
        }

        /// <summary>
        /// Fills the array it is given with the unit's last reply.
        /// </summary>
        public bool readSingleReportFromDevice(ref byte[] report)
        {
            return m_unit.Reply(report);
        }
    }
}
