/*
 * Runs wizard methods of the transducer, resource, display and diagnosis blocks on scripted
 * answers and checks, by reading back from the transmitter, which values each wizard sends.
 * Answers are choice numbers, values to type, or "" to press OK. Run fails when a dialog is left
 * without an answer or an answer is left over, so each list must match the wizard's dialogs
 * exactly. Several tests also check that aborting or losing the connection leaves the transmitter
 * unchanged.
 */
using Types;
using Xunit;
using static DeviceDriver.Tests.Names;

namespace DeviceDriver.Tests
{
    public class WizardTests
    {
        private const eOnOfflineIdx Online = eOnOfflineIdx.ONLINE;
        private const eMethodExecStatus OK = eMethodExecStatus.eMethodExecStatus_OK;

        [Fact]
        public void Set_to_OOS_and_back_to_Auto_switch_only_the_own_block()
        {
            Frame frame = new Frame();

            // Both transducers are set out of service, while the resource block's mode must stay
            // at Auto.
            Assert.Equal(OK, frame.Run(ST1 + "METHOD.METHOD_SET_TO_OOS", Online, "", ""));
            Assert.Equal(OK, frame.Run(ST2 + "METHOD.METHOD_SET_TO_OOS", Online, "", ""));
            Assert.Equal((byte)OOS, frame.OnDevice(ST1 + "MODE_BLK.ACTUAL"));
            Assert.Equal((byte)OOS, frame.OnDevice(ST2 + "MODE_BLK.ACTUAL"));
            Assert.Equal((byte)Auto, frame.OnDevice(RB + "MODE_BLK.ACTUAL"));

            // Only the first transducer is put back, and its prompt confirms the change.
            Assert.Equal(OK, frame.Run(ST1 + "METHOD.METHOD_SET_TO_AUTO", Online, "", ""));
            Assert.Equal((byte)Auto, frame.OnDevice(ST1 + "MODE_BLK.ACTUAL"));
            Assert.Contains(frame.Prompts, p => p.Contains("Block is set to Auto Mode"));
        }

        [Fact]
        public void Restart_sends_the_kind_of_restart_chosen()
        {
            Frame frame = new Frame();

            // The test expects choice 3 to arrive as RESTART value 3.
            Assert.Equal(OK, frame.Run(RB + "METHOD.METHOD_RESTART", Online, "3", "1"));

            Assert.Equal((byte)3, frame.OnDevice(RB + "RESTART"));
        }

        [Fact]
        public void Quick_setup_configures_the_sensor_and_returns_the_block_to_Auto()
        {
            Frame frame = new Frame();

            Assert.Equal(OK, frame.Run(ST1 + "METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP", Online,
                "", "1", "", "1", "1", "4", "1", "2", "4", "0.5", "", "1", "1", "", ""));

            // Unit 1000 must appear both as the primary value unit and as the unit of the sensor
            // range, and the block must be back in Auto once the wizard ends.
            Assert.Equal((ushort)148, frame.OnDevice(ST1 + "SENSOR_TYPE"));
            Assert.Equal((byte)3, frame.OnDevice(ST1 + "SENSOR_CONNECTION"));
            Assert.Equal((ushort)1000, frame.OnDevice(ST1 + "PRIMARY_VALUE_UNIT"));
            Assert.Equal((ushort)1000, frame.OnDevice(ST1 + "SENSOR_RANGE.UNITS_INDEX"));
            Assert.Equal(0.5f, frame.OnDevice(ST1 + "SENSOR_OFFSET"));
            Assert.Equal((byte)Auto, frame.OnDevice(ST1 + "MODE_BLK.ACTUAL"));
            // The offset is asked for in the unit chosen, looked up in the unit list.
            Assert.Contains(frame.Prompts, p => p.Contains("Max: 10 K"));
        }

        [Fact]
        public void Callendar_Van_Dusen_setup_sends_the_coefficients_typed_in()
        {
            Frame frame = new Frame();

            // The coefficients are typed as text and compared as floats after the round trip
            // through the transmitter; -200 and 850 end up as the lower and upper limits.
            Assert.Equal(OK, frame.Run(ST1 + "METHOD.METHOD_CONFIG_CAL_VAN_DUSEN", Online,
                "", "1", "", "1", "1", "1", "100", "0.0039083", "-5.775E-07", "-4.183E-12", "-200", "850", "1", "1", "", ""));

            Assert.Equal((ushort)65531, frame.OnDevice(ST1 + "SENSOR_TYPE"));
            Assert.Equal(100f, frame.OnDevice(ST1 + "CVD_COEFF_R0"));
            Assert.Equal(0.0039083f, frame.OnDevice(ST1 + "CVD_COEFF_A"));
            Assert.Equal(-5.775E-07f, frame.OnDevice(ST1 + "CVD_COEFF_B"));
            Assert.Equal(-4.183E-12f, frame.OnDevice(ST1 + "CVD_COEFF_C"));
            Assert.Equal(850f, frame.OnDevice(ST1 + "CVD_COEFF_MAX"));
            Assert.Equal(-200f, frame.OnDevice(ST1 + "CVD_COEFF_MIN"));

            // "Abort wizard" at the coefficient type still offers the way back to Auto.
            Assert.Equal(OK, frame.Run(ST1 + "METHOD.METHOD_CONFIG_CAL_VAN_DUSEN", Online,
                "", "1", "", "1", "3", "", "1", ""));
            // Besides the abort prompt, the block must read back as Auto, so the way back was
            // taken and not just offered.
            Assert.Contains(frame.Prompts, p => p.Contains("Method aborted!"));
            Assert.Equal((byte)Auto, frame.OnDevice(ST1 + "MODE_BLK.ACTUAL"));
        }

        [Fact]
        public void Polynomial_setups_send_the_copper_and_nickel_coefficients()
        {
            Frame frame = new Frame();

            // Copper is set up on the second sensor and nickel on the first, so each sensor type
            // checked comes from one run only.
            Assert.Equal(OK, frame.Run(ST2 + "METHOD.METHOD_POLYNOM_COPPER", Online,
                "", "1", "", "1", "1", "100", "0.00428", "-6.2032E-07", "8.5154E-10", "-50", "200", "1", "1", "", ""));
            Assert.Equal((ushort)65533, frame.OnDevice(ST2 + "SENSOR_TYPE"));
            Assert.Equal(0.00428f, frame.OnDevice(ST2 + "POLY_COEFF_A"));
            Assert.Equal(200f, frame.OnDevice(ST2 + "POLY_COEFF_MAX"));

            Assert.Equal(OK, frame.Run(ST1 + "METHOD.METHOD_POLYNOM_NICKEL", Online,
                "", "1", "", "1", "1", "100", "0.0054963", "6.7556E-06", "0", "-60", "180", "1", "1", "", ""));
            Assert.Equal((ushort)65532, frame.OnDevice(ST1 + "SENSOR_TYPE"));
            Assert.Equal(6.7556E-06f, frame.OnDevice(ST1 + "POLY_COEFF_B"));
            Assert.Equal(-60f, frame.OnDevice(ST1 + "POLY_COEFF_MIN"));

            // "Abort wizard" at the unit sends neither the unit nor the sensor type.
            Assert.Equal(OK, frame.Run(ST1 + "METHOD.METHOD_POLYNOM_COPPER", Online,
                "", "1", "", "1", "5", "", "1", ""));
            // The sensor type stays the nickel one from the run before, and the unit stays 1001.
            Assert.Equal((ushort)65532, frame.OnDevice(ST1 + "SENSOR_TYPE"));
            Assert.Equal((ushort)1001, frame.OnDevice(ST1 + "PRIMARY_VALUE_UNIT"));
            Assert.Equal((byte)Auto, frame.OnDevice(ST1 + "MODE_BLK.ACTUAL"));
        }

        [Fact]
        public void Two_wire_compensation_sends_the_resistance_of_the_wires()
        {
            Frame frame = new Frame();

            // Copper, 0.5 mm^2, 10 m: 2 * 10 m * 0.01786 Ohm mm^2/m / 0.5 mm^2 + 0.0005 Ohm.
            Assert.Equal(OK, frame.Run(ST2 + "METHOD.METHOD_CALC_2WIRE_COMP", Online,
                "", "1", "", "1", "1", "2", "0.5", "10", "", "1", "1", "", ""));

            // 2 * 10 * 0.01786 / 0.5 = 0.7144, plus 0.0005 gives 0.7149; precision 4 compares both
            // sides rounded to four decimals, which absorbs the float rounding.
            Assert.Equal(0.7149, (float)frame.OnDevice(ST2 + "TWO_WIRE_COMPENSATION"), 4);
        }

        [Fact]
        public void Display_setup_sends_the_channels_entered()
        {
            Frame frame = new Frame();

            // The answers include the alternating time 10, channel one's source 1 and text T1, and
            // channel two's source 4, which are read back from the transmitter.
            Assert.Equal(OK, frame.Run(DT + "METHOD.METHOD_DISP_TRANS_QUICK_SETUP", Online,
                "", "1", "", "2", "10", "1", "T1", "2", "4", "T2", "1", "1", "1", "", ""));

            Assert.Equal((byte)10, frame.OnDevice(DT + "DISP_ALTERNATING_TIME"));
            Assert.Equal((byte)1, frame.OnDevice(DT + "DISP_SOURCE_1"));
            Assert.Equal("T1", frame.OnDevice(DT + "DISP_VALUE_1_DESC"));
            Assert.Equal((byte)4, frame.OnDevice(DT + "DISP_SOURCE_2"));
            Assert.Equal((byte)1, frame.OnDevice(DT + "DISP_VALUE_2_FORMAT"));
        }

        [Fact]
        public void Sensor_drift_monitoring_sends_category_direction_and_limit()
        {
            Frame frame = new Frame();

            // The chosen category and direction are expected on the transmitter as 1 each, next to
            // the alert limit 5.
            Assert.Equal(OK, frame.Run(ADB + "METHOD.METHOD_SENSOR_DRIFT", Online, "", "1", "2", "2", "5", "1", ""));

            Assert.Equal((byte)1, frame.OnDevice(ADB + "SENSOR_DRIFT_MONITORING"));
            Assert.Equal((byte)1, frame.OnDevice(ADB + "SENSOR_DRIFT_MODE"));
            Assert.Equal(5f, frame.OnDevice(ADB + "SENSOR_DRIFT_ALERT_VALUE"));
        }

        [Fact]
        public void The_abort_button_ends_a_wizard_and_discards_its_staged_values()
        {
            Frame frame = new Frame();

            // The abort answer comes after values were entered for the first channel; the run ends
            // as failed and the host is sent a message naming METHOD_ABORT.
            Assert.Equal(eMethodExecStatus.eMethodExecStatus_FAILED, frame.Run(DT + "METHOD.METHOD_DISP_TRANS_QUICK_SETUP", Online,
                "", "1", "", "1", "7", "T1", "2", "abort"));

            Assert.Contains(frame.Messages, m => m.Contains("METHOD_ABORT"));
            // Neither the driver's online copy nor the transmitter holds the text T1 typed before
            // the abort; the source stays 1 and the text stays empty.
            Assert.Equal((byte)1, frame.Read(DT + "DISP_SOURCE_1"));
            Assert.Equal("", frame.Read(DT + "DISP_VALUE_1_DESC"));
            Assert.Equal((byte)1, frame.OnDevice(DT + "DISP_SOURCE_1"));
            Assert.Equal("", frame.OnDevice(DT + "DISP_VALUE_1_DESC"));
        }

        [Fact]
        public void A_wizard_that_loses_the_transmitter_ends_with_a_builtin_error()
        {
            Frame frame = new Frame();
            // The transmitter stops answering before the wizard starts, and a single dialog is
            // answered before the run ends as failed.
            frame.Device.Connected = false;

            Assert.Equal(eMethodExecStatus.eMethodExecStatus_FAILED, frame.Run(ST1 + "METHOD.METHOD_SET_TO_OOS", Online, ""));

            Assert.Contains(frame.Messages, m => m.Contains("Buildin Error"));
            frame.Device.Connected = true;
            // After reconnecting, the target mode read from the transmitter is still Auto, so no
            // out-of-service setting reached it.
            Assert.Equal((byte)Auto, frame.OnDevice(ST1 + "MODE_BLK.TARGET"));
        }
    }
}
