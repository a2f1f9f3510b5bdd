/*
 * Runs the sensor trim methods on scripted dialog answers and checks the calibration values that
 * reach the transmitter, including the factory trim restored by a reset or by aborting a user
 * trim.
 */
using Types;
using Xunit;
using static DeviceDriver.Tests.Names;

namespace DeviceDriver.Tests
{
    public class TrimTests
    {
        private const eOnOfflineIdx Online = eOnOfflineIdx.ONLINE;
        private const eMethodExecStatus OK = eMethodExecStatus.eMethodExecStatus_OK;
        /// <summary>
        /// The two SENSOR_CAL_METHOD values these tests expect after a factory trim and after a
        /// user trim.
        /// </summary>
        private const byte FactoryTrim = 103, UserTrim = 104;

        [Fact]
        public void User_sensor_trim_sends_both_trim_points_and_who_did_it()
        {
            Frame frame = new Frame();

            // Among the answers, 0 and 100 become the lower and upper trim points, and LAB and ME
            // the location and who did the trim.
            Assert.Equal(OK, frame.Run(ST1 + "METHOD.METHOD_USER_SENSOR_TRIM", Online,
                "", "1", "", "1", "", "0", "", "", "100", "", "LAB", "2026-12-13", "ME", "", "1", "", ""));

            Assert.Equal(UserTrim, frame.OnDevice(ST1 + "SENSOR_CAL_METHOD"));
            Assert.Equal(0f, frame.OnDevice(ST1 + "CAL_POINT_LO"));
            Assert.Equal(100f, frame.OnDevice(ST1 + "CAL_POINT_HI"));
            Assert.Equal("LAB", frame.OnDevice(ST1 + "SENSOR_CAL_LOC"));
            Assert.Equal("ME", frame.OnDevice(ST1 + "SENSOR_CAL_WHO"));
        }

        [Fact]
        public void An_aborted_user_trim_runs_its_abort_method_which_restores_the_factory_trim()
        {
            Frame frame = new Frame();

            // The abort answer at the fifth dialog starts the abort method, whose dialogs take the
            // last two answers, and the run still ends as failed.
            Assert.Equal(eMethodExecStatus.eMethodExecStatus_FAILED, frame.Run(ST2 + "METHOD.METHOD_USER_SENSOR_TRIM", Online,
                "", "1", "", "1", "abort", "", ""));

            Assert.Contains(frame.Prompts, p => p.Contains("Factory settings restored"));
            Assert.Equal(FactoryTrim, frame.OnDevice(ST2 + "SENSOR_CAL_METHOD"));
        }

        [Fact]
        public void Reset_user_trim_and_factory_trim_settings_restore_the_factory_trim()
        {
            Frame frame = new Frame();
            // Both sensors are put on a user trim first, so each method has a user trim to undo.
            frame.Write(ST1 + "SENSOR_CAL_METHOD", UserTrim);
            frame.Write(ST2 + "SENSOR_CAL_METHOD", UserTrim);

            Assert.Equal(OK, frame.Run(ST1 + "METHOD.METHOD_RESET_USER_SENSOR_TRIM", Online, "1", "", "1", "1", "", ""));
            Assert.Equal(OK, frame.Run(ST2 + "METHOD.METHOD_FACTORY_TRIM_SETTINGS", Online, "", ""));

            Assert.Equal(FactoryTrim, frame.OnDevice(ST1 + "SENSOR_CAL_METHOD"));
            Assert.Equal(FactoryTrim, frame.OnDevice(ST2 + "SENSOR_CAL_METHOD"));
        }
    }
}
