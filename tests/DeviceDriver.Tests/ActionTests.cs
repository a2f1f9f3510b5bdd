/*
 * Exercises the driver's actions through a Frame harness: each test writes, sets or reads
 * parameters by the prefixed names from Names, then checks what the driver left on the transmitter
 * through OnDevice and in the offline dataset through Number with Offline. Online writes are
 * checked for their effects on related parameters, reads through RefreshParameter for derived
 * status values, and Download for what it sends and when it refuses. Every test builds its own
 * Frame, so no state passes between tests.
 */
using System.Collections.Generic;
using Types;
using Xunit;
using static DeviceDriver.Tests.Names;

namespace DeviceDriver.Tests
{
    /// <summary>
    /// The DD methods the frame runs as actions of an edit, a write, a read, an upload or a
    /// download.
    /// </summary>
    public class ActionTests
    {
        /// <summary>
        /// Shorthand so the calls that target the offline dataset stay readable.
        /// </summary>
        private const eOnOfflineIdx Offline = eOnOfflineIdx.OFFLINE;

        [Fact]
        public void A_new_sensor_type_brings_its_unit_and_connection_to_the_transmitter()
        {
            Frame frame = new Frame();
            // Preset so the test can see the sensor 1 type change reset this value to 0.
            frame.Write(ST2 + "PRIMARY_VALUE_TYPE", 1);

            frame.Write(ST1 + "SENSOR_TYPE", 103);

            // One online write of the type is expected to update three related parameters on the
            // device, not only the type.
            Assert.Equal((ushort)1243, frame.OnDevice(ST1 + "PRIMARY_VALUE_UNIT"));
            Assert.Equal((ushort)1243, frame.OnDevice(ST1 + "SENSOR_RANGE.UNITS_INDEX"));
            Assert.Equal((byte)3, frame.OnDevice(ST1 + "SENSOR_CONNECTION"));
            // A millivolt sensor 1 no longer fits a primary value that sensor 2 derives from both.
            Assert.Equal((ushort)0, frame.OnDevice(ST2 + "PRIMARY_VALUE_TYPE"));

            // Type 133 has no range of its own, so the range of the dataset stays as it was.
            frame.Write(ST1 + "SENSOR_TYPE", 133, Offline);
            Assert.Equal(-200.0, frame.Number(ST1 + "SENSOR_RANGE.EU_0", Offline));
            Assert.Equal(850.0, frame.Number(ST1 + "SENSOR_RANGE.EU_100", Offline));

            // The default range of a coefficient sensor is its maximum and minimum, in that order.
            frame.Write(ST1 + "SENSOR_TYPE", 65531, Offline);
            frame.Write(ST2 + "SENSOR_TYPE", 65533, Offline);
            Assert.Equal(100.0, frame.Number(ST1 + "CVD_COEFF_MAX", Offline));
            Assert.Equal(0.0, frame.Number(ST1 + "CVD_COEFF_MIN", Offline));
            // Only the order of the polynomial limits is checked, not their values.
            Assert.True(frame.Number(ST2 + "POLY_COEFF_MAX", Offline) > frame.Number(ST2 + "POLY_COEFF_MIN", Offline));
        }

        [Fact]
        public void A_four_wire_sensor_1_leaves_sensor_2_a_thermocouple()
        {
            Frame frame = new Frame();
            // A unit that the four-wire action has to replace, so the test can see it become 1001.
            frame.Write(ST2 + "PRIMARY_VALUE_UNIT", 1243);

            frame.Write(ST1 + "SENSOR_CONNECTION", 4);

            Assert.Equal((ushort)138, frame.OnDevice(ST2 + "SENSOR_TYPE"));
            Assert.Equal((byte)3, frame.OnDevice(ST2 + "SENSOR_CONNECTION"));
            Assert.Equal((ushort)1001, frame.OnDevice(ST2 + "PRIMARY_VALUE_UNIT"));

            // With a unit that already fits, the new type still reaches the transmitter.
            frame = new Frame();
            frame.Write(ST1 + "SENSOR_CONNECTION", 4);
            Assert.Equal((ushort)138, frame.OnDevice(ST2 + "SENSOR_TYPE"));
        }

        [Fact]
        public void Coefficient_limits_become_the_sensor_range_sent_online_and_saved_offline()
        {
            Frame frame = new Frame();

            // The online maximum is expected on the device as the range's upper end, while the
            // offline minimum goes only to the dataset's lower end.
            frame.Write(ST1 + "CVD_COEFF_MAX", 600.0);
            frame.Write(ST2 + "POLY_COEFF_MIN", -30.0, Offline);

            Assert.Equal(600f, frame.OnDevice(ST1 + "SENSOR_RANGE.EU_100"));
            Assert.Equal(-30.0, frame.Number(ST2 + "SENSOR_RANGE.EU_0", Offline));
            // The device keeps -200 as its lower end, showing that the offline write did not reach
            // it.
            Assert.Equal(-200f, frame.OnDevice(ST2 + "SENSOR_RANGE.EU_0"));
        }

        [Fact]
        public void A_written_primary_value_unit_becomes_the_sensor_range_unit()
        {
            Frame frame = new Frame();

            frame.Write(ST2 + "PRIMARY_VALUE_UNIT", 1003);

            Assert.Equal((ushort)1003, frame.OnDevice(ST2 + "SENSOR_RANGE.UNITS_INDEX"));
        }

        [Fact]
        public void An_offline_unit_change_converts_the_dataset_temperatures()
        {
            Frame frame = new Frame();

            // Each saved limit is expected to shift by 273.15 on this unit change, so 850 becomes
            // 1123.15 and -200 becomes 73.15, compared to two decimal places.
            frame.Write(ST1 + "PRIMARY_VALUE_UNIT", 1000, Offline);

            Assert.Equal(1123.15, frame.Number(ST1 + "SENSOR_RANGE.EU_100", Offline), 2);
            Assert.Equal(73.15, frame.Number(ST1 + "SENSOR_RANGE.EU_0", Offline), 2);
            Assert.Equal(1000.0, frame.Number(ST1 + "PRIMARY_VALUE_UNIT_SAVE", Offline));
        }

        [Fact]
        public void Reading_the_primary_value_numbers_the_actual_status_and_the_locking_status()
        {
            Frame frame = new Frame();
            // These device values are set directly, without driver actions, so only the read below
            // derives the status numbers that are checked.
            frame.SetOnDevice(ADB + "ACTUAL_STATUS_NUMBER", 431);
            frame.SetOnDevice(RB + "DETAILED_STATUS_3", 0x80);

            Assert.True(frame.Driver.RefreshParameter(ST1 + "PRIMARY_VALUE.VALUE"));
            Assert.Equal(2.0, frame.Number(ADB + "LOC_NE107_DEVICE_STATUS_NUMBER"));
            Assert.Equal(0.0, frame.Number(ADB + "LOC_LOCKING_DEVICE_STATUS"));

            // Once the lock is written online, the same read is expected to give a locking status
            // of 2.
            frame.Write(RB + "WRITE_LOCK", 2);
            Assert.True(frame.Driver.RefreshParameter(ST1 + "PRIMARY_VALUE.VALUE"));
            Assert.Equal(2.0, frame.Number(ADB + "LOC_LOCKING_DEVICE_STATUS"));
        }

        [Fact]
        public void Reading_the_block_error_shows_an_active_simulation()
        {
            Frame frame = new Frame();
            // The simulation value is expected to equal the bit itself: 0x0008 gives 8.0.
            frame.SetOnDevice(RB + "BLOCK_ERR", 0x0008);

            Assert.True(frame.Driver.RefreshParameter(RB + "BLOCK_ERR"));

            Assert.Equal(8.0, frame.Number(RB + "SIMULATION"));
        }

        [Fact]
        public void A_download_sends_the_dataset_while_download_is_active()
        {
            Frame frame = new Frame();
            frame.Write(AI0 + "ALERT_KEY", 7, Offline);
            frame.Write(ST1 + "SENSOR_OFFSET", 1.25, Offline);
            List<object> downloadActive = new List<object>(), target = new List<object>();
            // The observers record each value seen during the download. Afterwards download-active
            // is back to 0 and the blocks are back in their mode, so without them the intermediate
            // 1 and the out-of-service target could not be checked.
            frame.Driver.StartObserve(DownloadActive, eOnOfflineIdx.ONLINE, (value, a, p, attr, idx) => downloadActive.Add(frame.Read(DownloadActive)));
            frame.Driver.StartObserve(RB + "MODE_BLK.TARGET", eOnOfflineIdx.ONLINE, (value, a, p, attr, idx) => target.Add(frame.Read(RB + "MODE_BLK.TARGET")));

            Assert.True(frame.Driver.Download());

            Assert.Equal((byte)7, frame.OnDevice(AI0 + "ALERT_KEY"));
            Assert.Equal(1.25f, frame.OnDevice(ST1 + "SENSOR_OFFSET"));
            // The blocks go out of service for the download and back to the dataset's mode.
            Assert.Contains((byte)OOS, target);
            Assert.Equal((byte)Auto, frame.OnDevice(RB + "MODE_BLK.ACTUAL"));
            Assert.Contains((byte)1, downloadActive);
            Assert.Equal((byte)0, frame.Read(DownloadActive));
        }

        [Fact]
        public void A_locked_transmitter_is_not_downloaded()
        {
            Frame frame = new Frame();
            frame.Write(AI0 + "ALERT_KEY", 7, Offline);
            // With the lock written online, the download is expected to fail and leave a message
            // without sending the offline alert key, so the device keeps 1.
            frame.Write(RB + "WRITE_LOCK", 2);

            Assert.False(frame.Driver.Download());

            Assert.Contains(frame.Messages, m => m.Contains("Hardwarelock is active"));
            Assert.Equal((byte)1, frame.OnDevice(AI0 + "ALERT_KEY"));
        }
    }
}
