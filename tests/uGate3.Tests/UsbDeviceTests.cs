// UsbDevice over the simulated unit: the events it raises for reads, writes and boot mode.
using System.Collections.Generic;
using System.IO;
using CyraTro.Core;
using Xunit;

namespace uGate3.Tests
{
    public class UsbDeviceTests
    {
        static void WithDevice(System.Action<UsbDevice, string, List<JalvariaEventArgs>> body)
        {
            Ui.Run(() =>
            {
                string unit = Ui.NewUnit();
                List<JalvariaEventArgs> events = new List<JalvariaEventArgs>();
                UsbDevice usb = new UsbDevice(0x483, 0xA13F);
                usb.OnDataReaded += (o, e) => events.Add((JalvariaEventArgs)e);
                usb.OnDataWritten += (o, e) => events.Add((JalvariaEventArgs)e);
                usb.OnStatusLoaded += (o, e) => events.Add((JalvariaEventArgs)e);
                usb.findTargetDevice();
                Ui.PumpUntil(() => usb.isDeviceAttached);
                body(usb, unit, events);
                Ui.Stop(usb);
            });
        }

        [Fact]
        public void ReadsConfigAndStatus_AsTheUnitHoldsThem()
        {
            WithDevice((usb, unit, events) =>
            {
                usb.ReadConfig();
                usb.ReadStatus();
                Ui.PumpUntil(() => events.Count == 2);
                JalvariaEventArgs config = events.Find(e => e.EventType == EventTypes.ConfigLoadedEvent);
                JalvariaEventArgs status = events.Find(e => e.EventType == EventTypes.StatusLoadedEvent);
                Assert.Equal(File.ReadAllBytes(Path.Combine(unit, "config.bin")), config.m_map.GetRawData());
                Assert.Equal(125, status.m_map.GetByte(30));
            });
        }

        [Fact]
        public void SaveToAUnitThatIsGone_Fails()
        {
            WithDevice((usb, unit, events) =>
            {
                Directory.Delete(unit, true);
                usb.SaveConfig(new DataMapObject(1024));
                Ui.PumpUntil(() => events.Count == 1);
                Assert.Equal(EventTypes.INFO_CONFIG_SAVE_FAILED, events[0].EventType);
            });
        }

        [Fact]
        public void UnitInBootloader_AnswersReadsWithBootMode()
        {
            WithDevice((usb, unit, events) =>
            {
                usb.RunBootloader();
                Ui.PumpUntil(() => !usb.isDeviceAttached);
                Ui.PumpUntil(() => usb.isDeviceAttached);
                usb.ReadConfig();
                Ui.PumpUntil(() => events.Count == 1);
                Assert.Equal(EventTypes.UsbLoadFailedBootloaderEvent, events[0].EventType);
            });
        }
    }
}
