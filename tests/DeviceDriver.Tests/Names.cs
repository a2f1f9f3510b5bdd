/*
 * Prefixes of the block parameter names the tests use; the block prefixes end in a dot so a
 * parameter name can follow. OOS and Auto are the mode bytes compared with MODE_BLK.ACTUAL.
 */
namespace DeviceDriver.Tests
{
    internal static class Names
    {
        internal const string RB = "__RESOURCE_BLOCK_2.0.";
        internal const string ST1 = "TMT85_SENSOR_TRANSDUCER_1.0.";
        internal const string ST2 = "TMT85_SENSOR_TRANSDUCER_2.0.";
        internal const string DT = "TMT85_DISPLAY_TRANSDUCER.0.";
        internal const string ADB = "TMT85_ADV_DIAG_BLOCK.0.";
        internal const string AI0 = "__ANALOG_INPUT_BLOCK.0.";
        internal const string AI2 = "__ANALOG_INPUT_BLOCK.2.";
        internal const string DDC = "__DDC_ADDONS.0.";
        internal const string DownloadActive = "DTMOBJECTS.0.DOWNLOAD_ACTIVE";
        internal const byte OOS = 0x80, Auto = 0x08;
    }
}
