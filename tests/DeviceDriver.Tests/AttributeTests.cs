/*
 * Tests that run a Frame around the driver and the simulated transmitter. The first checks how a
 * parameter's handling follows the block mode, the write lock and a download. The second checks
 * which items of a mode list and of a display source list can be selected. The third checks that a
 * new unit converts values online and leaves them unconverted offline.
 */
using System.Collections.Generic;
using System.Linq;
using Types;
using Xunit;
using static DeviceDriver.Tests.Names;

namespace DeviceDriver.Tests
{
    public class AttributeTests
    {
        private static int Handling(Frame frame, eOnOfflineIdx idx = eOnOfflineIdx.ONLINE)
        {
            // The result is 1 for read-only and 3 for read-write.
            return (int)frame.Driver.GetHandling(ST1 + "SENSOR_CONNECTION", idx);
        }

        [Fact]
        public void Handling_is_read_and_write_during_a_download_offline_and_out_of_service_when_unlocked()
        {
            Frame frame = new Frame();
            List<object> heard = new List<object>();
            frame.Driver.StartObserve(ST1 + "SENSOR_CONNECTION", eOnOfflineIdx.ONLINE, (value, a, p, attr, idx) => heard.Add(value));

            // A fresh frame starts read-only online and read-write offline.
            Assert.Equal(1, Handling(frame));
            Assert.Equal(3, Handling(frame, eOnOfflineIdx.OFFLINE));

            // The transmitter copies a written TARGET into ACTUAL, and the handling checks the
            // actual mode of the block.
            frame.Write(ST1 + "MODE_BLK.TARGET", OOS);
            frame.OnDevice(ST1 + "MODE_BLK.ACTUAL");
            Assert.Equal(3, Handling(frame));

            frame.Write(RB + "WRITE_LOCK", 2);
            // With the write lock set, the sensor connection is read-only even out of service.
            Assert.Equal(1, Handling(frame));

            frame.Write(DownloadActive, 1);
            // An active download makes it read-write despite the lock.
            Assert.Equal(3, Handling(frame));

            frame.Write(DownloadActive, 0);
            frame.Write(RB + "WRITE_LOCK", 1);
            frame.Write(ST1 + "MODE_BLK.TARGET", Auto);
            frame.OnDevice(ST1 + "MODE_BLK.ACTUAL");
            Assert.Equal(1, Handling(frame));
            // The observer registered above must have heard at least five times over this
            // sequence.
            Assert.True(heard.Count >= 5);
        }

        private static int[] Selectable(Frame frame, string name, eOnOfflineIdx idx = eOnOfflineIdx.ONLINE)
        {
            // Gives the positions of the selectable items, e.g. flags true, false, true give 0 and
            // 2.
            return frame.Driver.GetEnumeration(name, idx).Select((item, i) => item.selectable ? i : -1).Where(i => i >= 0).ToArray();
        }

        [Fact]
        public void A_mode_list_offers_the_permitted_modes_and_a_display_source_list_the_connected_sensors()
        {
            Frame frame = new Frame();

            Assert.Equal(new[] { 0, 3, 4, 7 }, Selectable(frame, ADB + "MODE_BLK.TARGET"));
            frame.Write(ADB + "MODE_BLK.PERMITTED", 0x88);
            // 0x88 is 0x80 | 0x08, so only the items for bits 7 and 3 stay selectable.
            Assert.Equal(new[] { 3, 7 }, Selectable(frame, ADB + "MODE_BLK.TARGET"));

            Assert.Equal(new[] { 10, 11, 12, 13, 14, 15 }, Selectable(frame, DT + "DISP_SOURCE_1"));
            frame.Write(ST2 + "SENSOR_TYPE", 127, eOnOfflineIdx.OFFLINE);
            // Changing the second sensor's type offline narrows only the offline list.
            Assert.Equal(new[] { 2, 3, 4, 5 }, Selectable(frame, DT + "DISP_SOURCE_1", eOnOfflineIdx.OFFLINE));

            // Each item is a value, label and selectable tuple, so this finds the item with value
            // 1000, label "K", selectable.
            Assert.Contains(((uint?)1000u, "K", true), frame.Driver.GetEnumeration(AI2 + "XD_SCALE.UNITS_INDEX", eOnOfflineIdx.ONLINE));
        }

        [Fact]
        public void A_new_unit_converts_the_values_in_it_online_and_drops_them_offline()
        {
            Frame frame = new Frame();
            List<object> heard = new List<object>();
            frame.Driver.StartObserve(AI2 + "XD_SCALE.EU_100", eOnOfflineIdx.ONLINE, (value, a, p, attr, idx) => heard.Add(value));
            Assert.Equal("°C", frame.Driver.GetUnit(AI2 + "XD_SCALE.EU_100", eOnOfflineIdx.ONLINE));

            frame.Write(AI2 + "XD_SCALE.UNITS_INDEX", 1000);

            Assert.Equal("K", frame.Driver.GetUnit(AI2 + "XD_SCALE.EU_100", eOnOfflineIdx.ONLINE));
            // The upper limit was 100 in °C, and 100 + 273.15 = 373.15 K.
            Assert.Equal(373.15, frame.Number(AI2 + "XD_SCALE.EU_100"), 2);
            Assert.Equal(273.15, (float)frame.OnDevice(AI2 + "XD_SCALE.EU_0"), 2);
            Assert.Contains(heard, value => value is DeviceDriver.Types.CParamValueReal4 real && real.GetValue() > 373f);

            frame.Write(AI2 + "XD_SCALE.EU_100", 50.0, eOnOfflineIdx.OFFLINE);
            frame.Write(AI2 + "XD_SCALE.UNITS_INDEX", 1002, eOnOfflineIdx.OFFLINE);
            Assert.Equal("°F", frame.Driver.GetUnit(AI2 + "XD_SCALE.EU_100", eOnOfflineIdx.OFFLINE));
            // Offline, the 50 written before the unit change is not converted to 122 °F; the value
            // reads 100.0 instead.
            Assert.Equal(100.0, frame.Number(AI2 + "XD_SCALE.EU_100", eOnOfflineIdx.OFFLINE));

            // A unit the list does not hold converts nothing.
            frame.Write(AI2 + "XD_SCALE.UNITS_INDEX", 1004);
            Assert.Equal("", frame.Driver.GetUnit(AI2 + "XD_SCALE.EU_100", eOnOfflineIdx.ONLINE));
            // The value stays at the 373.15 it already had.
            Assert.Equal(373.15, frame.Number(AI2 + "XD_SCALE.EU_100"), 2);
        }
    }
}
