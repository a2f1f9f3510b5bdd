/*
 * Gives fixed integer keys to 87 range-value lists, one name per list. The values are all even,
 * running from 0 to 172 in steps of two, and each one is written out explicitly. The members fall
 * into runs by name prefix: first the AttributeDefault entries, one per type suffix, then
 * per-block entries grouped by block instance and parameter. The enum has no logic of its own; it
 * only maps each name to its number.
 */
namespace DeviceDriver.Types
{
    /// <summary>
    /// The enum is internal, so only this assembly can see it, and it uses the default int as its
    /// underlying type. Every value is set explicitly, so moving a line does not change any number.
    /// A new member needs a value that is not already taken. In C#, two members that share a value
    /// become aliases, and ToString or Enum.GetName may then return either name. Casting an odd
    /// integer such as 3 to this type is legal, but no member has that name, so Enum.IsDefined
    /// returns false for it.
    /// </summary>
    internal enum eRangeNames

    {
        /// <summary>
        /// These nine AttributeDefault members take 0 through 16, one per type suffix. The first
        /// has no suffix and the last ends in uint4.
        /// </summary>
        AttributeDefault_cil_range_value_attr_List = 0,
        AttributeDefault_cil_range_value_attr_float4_List = 2,
        AttributeDefault_cil_range_value_attr_float8_List = 4,
        AttributeDefault_cil_range_value_attr_sint1_List = 6,
        AttributeDefault_cil_range_value_attr_sint2_List = 8,
        AttributeDefault_cil_range_value_attr_sint4_List = 10,
        AttributeDefault_cil_range_value_attr_uint1_List = 12,
        AttributeDefault_cil_range_value_attr_uint2_List = 14,
        AttributeDefault_cil_range_value_attr_uint4_List = 16,
        /// <summary>
        /// The per-block keys start at 18, the next even value after the last AttributeDefault
        /// member at 16. The resource_block_2_0 run has five entries, from 18 to 26.
        /// </summary>
        attrIdx___resource_block_2_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 18,
        attrIdx___resource_block_2_0_PARAM24_FREE_SPACE_cil_range_value_attr_List = 20,
        attrIdx___resource_block_2_0_PARAM25_FREE_TIME_cil_range_value_attr_List = 22,
        attrIdx___resource_block_2_0_PARAM32_LIM_NOTIFY_cil_range_value_attr_List = 24,
        attrIdx___resource_block_2_0_PARAM39_WRITE_PRI_cil_range_value_attr_List = 26,
        /// <summary>
        /// The two sensor_transducer runs have the same seven parameter names in the same order.
        /// Because of this, the instance at 2_0 is offset by 14 from the one at 1_0; for example,
        /// PARAM4 moves from 28 to 42.
        /// </summary>
        attrIdx_TMT85_sensor_transducer_1_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 28,
        attrIdx_TMT85_sensor_transducer_1_0_PARAM15_THRESHOLD_VALUE_cil_range_value_attr_List = 30,
        attrIdx_TMT85_sensor_transducer_1_0_PARAM22_SENSOR_OFFSET_cil_range_value_attr_List = 32,
        attrIdx_TMT85_sensor_transducer_1_0_PARAM23_TWO_WIRE_COMPENSATION_cil_range_value_attr_List = 34,
        attrIdx_TMT85_sensor_transducer_1_0_PARAM39_CVD_COEFF_R0_cil_range_value_attr_List = 36,
        attrIdx_TMT85_sensor_transducer_1_0_PARAM45_POLY_COEFF_R0_cil_range_value_attr_List = 38,
        attrIdx_TMT85_sensor_transducer_1_0_PARAM51_RJ_EXTERNAL_VALUE_cil_range_value_attr_List = 40,
        attrIdx_TMT85_sensor_transducer_2_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 42,
        attrIdx_TMT85_sensor_transducer_2_0_PARAM15_THRESHOLD_VALUE_cil_range_value_attr_List = 44,
        attrIdx_TMT85_sensor_transducer_2_0_PARAM22_SENSOR_OFFSET_cil_range_value_attr_List = 46,
        attrIdx_TMT85_sensor_transducer_2_0_PARAM23_TWO_WIRE_COMPENSATION_cil_range_value_attr_List = 48,
        attrIdx_TMT85_sensor_transducer_2_0_PARAM39_CVD_COEFF_R0_cil_range_value_attr_List = 50,
        attrIdx_TMT85_sensor_transducer_2_0_PARAM45_POLY_COEFF_R0_cil_range_value_attr_List = 52,
        attrIdx_TMT85_sensor_transducer_2_0_PARAM51_RJ_EXTERNAL_VALUE_cil_range_value_attr_List = 54,
        /// <summary>
        /// The display_transducer run has two entries, at 56 and 58.
        /// </summary>
        attrIdx_TMT85_display_transducer_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 56,
        attrIdx_TMT85_display_transducer_0_PARAM11_DISP_ALTERNATING_TIME_cil_range_value_attr_List = 58,
        /// <summary>
        /// The adv_diag_block run has three entries, from 60 to 64.
        /// </summary>
        attrIdx_TMT85_adv_diag_block_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 60,
        attrIdx_TMT85_adv_diag_block_0_PARAM14_SENSOR_DRIFT_ALERT_VALUE_cil_range_value_attr_List = 62,
        attrIdx_TMT85_adv_diag_block_0_PARAM15_SYSTEM_ALARM_DELAY_cil_range_value_attr_List = 64,
        attrIdx___analog_input_block_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 66,
        attrIdx___analog_input_block_0_PARAM17_LOW_CUT_cil_range_value_attr_List = 68,
        attrIdx___analog_input_block_0_PARAM18_PV_FTIME_cil_range_value_attr_List = 70,
        attrIdx___analog_input_block_0_PARAM24_ALARM_HYS_cil_range_value_attr_List = 72,
        attrIdx___analog_input_block_0_PARAM25_HI_HI_PRI_cil_range_value_attr_List = 74,
        attrIdx___analog_input_block_0_PARAM27_HI_PRI_cil_range_value_attr_List = 76,
        attrIdx___analog_input_block_0_PARAM29_LO_PRI_cil_range_value_attr_List = 78,
        attrIdx___analog_input_block_0_PARAM31_LO_LO_PRI_cil_range_value_attr_List = 80,
        attrIdx___analog_input_block_0_PARAM38_FSAFE_VALUE_cil_range_value_attr_List = 82,
        attrIdx___analog_input_block_1_PARAM4_ALERT_KEY_cil_range_value_attr_List = 84,
        attrIdx___analog_input_block_1_PARAM17_LOW_CUT_cil_range_value_attr_List = 86,
        attrIdx___analog_input_block_1_PARAM18_PV_FTIME_cil_range_value_attr_List = 88,
        attrIdx___analog_input_block_1_PARAM24_ALARM_HYS_cil_range_value_attr_List = 90,
        attrIdx___analog_input_block_1_PARAM25_HI_HI_PRI_cil_range_value_attr_List = 92,
        attrIdx___analog_input_block_1_PARAM27_HI_PRI_cil_range_value_attr_List = 94,
        attrIdx___analog_input_block_1_PARAM29_LO_PRI_cil_range_value_attr_List = 96,
        attrIdx___analog_input_block_1_PARAM31_LO_LO_PRI_cil_range_value_attr_List = 98,
        attrIdx___analog_input_block_1_PARAM38_FSAFE_VALUE_cil_range_value_attr_List = 100,
        attrIdx___analog_input_block_2_PARAM4_ALERT_KEY_cil_range_value_attr_List = 102,
        attrIdx___analog_input_block_2_PARAM17_LOW_CUT_cil_range_value_attr_List = 104,
        attrIdx___analog_input_block_2_PARAM18_PV_FTIME_cil_range_value_attr_List = 106,
        attrIdx___analog_input_block_2_PARAM24_ALARM_HYS_cil_range_value_attr_List = 108,
        attrIdx___analog_input_block_2_PARAM25_HI_HI_PRI_cil_range_value_attr_List = 110,
        attrIdx___analog_input_block_2_PARAM27_HI_PRI_cil_range_value_attr_List = 112,
        attrIdx___analog_input_block_2_PARAM29_LO_PRI_cil_range_value_attr_List = 114,
        attrIdx___analog_input_block_2_PARAM31_LO_LO_PRI_cil_range_value_attr_List = 116,
        attrIdx___analog_input_block_2_PARAM38_FSAFE_VALUE_cil_range_value_attr_List = 118,
        /// <summary>
        /// Block 3 starts at 66 + 18 × 3 = 120. It follows directly after block 2's last value of
        /// 118, so no even number is left out between the runs.
        /// </summary>
        attrIdx___analog_input_block_3_PARAM4_ALERT_KEY_cil_range_value_attr_List = 120,
        attrIdx___analog_input_block_3_PARAM17_LOW_CUT_cil_range_value_attr_List = 122,
        attrIdx___analog_input_block_3_PARAM18_PV_FTIME_cil_range_value_attr_List = 124,
        attrIdx___analog_input_block_3_PARAM24_ALARM_HYS_cil_range_value_attr_List = 126,
        attrIdx___analog_input_block_3_PARAM25_HI_HI_PRI_cil_range_value_attr_List = 128,
        attrIdx___analog_input_block_3_PARAM27_HI_PRI_cil_range_value_attr_List = 130,
        attrIdx___analog_input_block_3_PARAM29_LO_PRI_cil_range_value_attr_List = 132,
        attrIdx___analog_input_block_3_PARAM31_LO_LO_PRI_cil_range_value_attr_List = 134,
        attrIdx___analog_input_block_3_PARAM38_FSAFE_VALUE_cil_range_value_attr_List = 136,
        attrIdx___analog_input_block_4_PARAM4_ALERT_KEY_cil_range_value_attr_List = 138,
        attrIdx___analog_input_block_4_PARAM17_LOW_CUT_cil_range_value_attr_List = 140,
        attrIdx___analog_input_block_4_PARAM18_PV_FTIME_cil_range_value_attr_List = 142,
        attrIdx___analog_input_block_4_PARAM24_ALARM_HYS_cil_range_value_attr_List = 144,
        attrIdx___analog_input_block_4_PARAM25_HI_HI_PRI_cil_range_value_attr_List = 146,
        attrIdx___analog_input_block_4_PARAM27_HI_PRI_cil_range_value_attr_List = 148,
        attrIdx___analog_input_block_4_PARAM29_LO_PRI_cil_range_value_attr_List = 150,
        attrIdx___analog_input_block_4_PARAM31_LO_LO_PRI_cil_range_value_attr_List = 152,
        attrIdx___analog_input_block_4_PARAM38_FSAFE_VALUE_cil_range_value_attr_List = 154,
        /// <summary>
        /// Block 5 is the last run. It starts at 66 + 18 × 5 = 156 and ends at 156 + 2 × 8 = 172,
        /// which is the largest value in the enum.
        /// </summary>
        attrIdx___analog_input_block_5_PARAM4_ALERT_KEY_cil_range_value_attr_List = 156,
        attrIdx___analog_input_block_5_PARAM17_LOW_CUT_cil_range_value_attr_List = 158,
        attrIdx___analog_input_block_5_PARAM18_PV_FTIME_cil_range_value_attr_List = 160,
        attrIdx___analog_input_block_5_PARAM24_ALARM_HYS_cil_range_value_attr_List = 162,
        attrIdx___analog_input_block_5_PARAM25_HI_HI_PRI_cil_range_value_attr_List = 164,
        attrIdx___analog_input_block_5_PARAM27_HI_PRI_cil_range_value_attr_List = 166,
        attrIdx___analog_input_block_5_PARAM29_LO_PRI_cil_range_value_attr_List = 168,
        attrIdx___analog_input_block_5_PARAM31_LO_LO_PRI_cil_range_value_attr_List = 170,
        /// <summary>
        /// The final member is 172. A lookup sized by the highest key plus one would therefore need
        /// 173 slots, while one indexed by value divided by two would need 87.
        /// </summary>
        attrIdx___analog_input_block_5_PARAM38_FSAFE_VALUE_cil_range_value_attr_List = 172,
    }
}
