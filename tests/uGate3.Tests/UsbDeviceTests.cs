// UsbDevice over the simulated unit: the events it raises for reads, writes, boot mode and the firmware update.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CyraTro.Core;
using Xunit;

namespace uGate3.Tests
{
    public class UsbDeviceTests
    {
        /// <summary>
        /// Runs on the STA thread with a fresh unit folder. It creates the device, waits until it
        /// reports attached, then runs the body. Ui.Stop then stops the device's timers and waits
        /// for its busy workers, so no work from this test reaches the next one.
        /// </summary>
        static void WithDevice(System.Action<UsbDevice, string, List<JalvariaEventArgs>> body)
        {
            Ui.Run(() =>
            {
                string unit = Ui.NewUnit();
                List<JalvariaEventArgs> events = new List<JalvariaEventArgs>();
                UsbDevice usb = new UsbDevice(0x483, 0xA13F);
                // All three handlers append to one list, so the tests wait on its count and read
                // arrival order by index.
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
                // The order of the two events is not assumed, which is why each is looked up by
                // type.
                Ui.PumpUntil(() => events.Count == 2);
                JalvariaEventArgs config = events.Find(e => e.EventType == EventTypes.ConfigLoadedEvent);
                JalvariaEventArgs status = events.Find(e => e.EventType == EventTypes.StatusLoadedEvent);
                Assert.Equal(File.ReadAllBytes(Path.Combine(unit, "config.bin")), config.m_map.GetRawData());
                // The status byte at offset 30 must equal the value the template unit holds.
                Assert.Equal(125, status.m_map.GetByte(30));
            });
        }

        [Fact]
        public void SaveToAUnitThatIsGone_Fails()
        {
            WithDevice((usb, unit, events) =>
            {
                // With the unit folder deleted the save cannot succeed, so exactly one event
                // arrives and it must be the save-failed one.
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
                // RunBootloader makes the device detach and then attach again. Waiting for both
                // changes ensures the read below goes to the unit while it is in the bootloader.
                usb.RunBootloader();
                Ui.PumpUntil(() => !usb.isDeviceAttached);
                Ui.PumpUntil(() => usb.isDeviceAttached);
                usb.ReadConfig();
                Ui.PumpUntil(() => events.Count == 1);
                Assert.Equal(EventTypes.UsbLoadFailedBootloaderEvent, events[0].EventType);
            });
        }

        [Fact]
        public void FirmwareUpdate_WaitsForTheStatusReadInFlight()
        {
            WithDevice((usb, unit, events) =>
            {
                // A fixed seed of 3 makes the 4000 bytes the same on every run, and the load into
                // the buffer must succeed.
                byte[] firmware = new byte[4000];
                new System.Random(3).NextBytes(firmware);
                usb.OnFirmwareLoaded += (o, e) => events.Add((JalvariaEventArgs)e);
                Assert.True(usb.NactiFirmwareDoBufferu(new BinaryReader(new MemoryStream(firmware))));
                usb.RunBootloader();
                Ui.PumpUntil(() => !usb.isDeviceAttached);
                Ui.PumpUntil(() => usb.isDeviceAttached);
                usb.ReadStatus();
                // Invoking the timer's tick handler directly starts the queued status read at
                // once, so it is still running when UpdateFirmware is called.
                Ui.Call(usb, "timerUsbTaskSwitch_Tick", null, System.EventArgs.Empty);
                usb.UpdateFirmware();
                // The status read still owns the report buffers, so the erase has not started.
                Assert.False(Ui.Field<System.ComponentModel.BackgroundWorker>(usb, "vlaknoMazaniFlash").IsBusy);
                // The erase and write run on workers, so the wait allows up to 180 seconds.
                // flash.bin may be longer than the firmware, so only its first 4000 bytes are
                // compared.
                Ui.PumpUntil(() => events.Count == 2, 180000);
                Assert.Equal(EventTypes.INFO_GEN_RUN_FW, events[0].EventType);
                Assert.Equal(EventTypes.INFO_UPDATE_FW_SUCCESS, events[1].EventType);
                Assert.Equal(firmware, File.ReadAllBytes(Path.Combine(unit, "flash.bin")).Take(firmware.Length).ToArray());
            });
        }
    }
}
