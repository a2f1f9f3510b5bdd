/*
 * Declares, inside the CAttrValueEnumList partial class, a nested internal enum that maps each
 * enumerated device variable to the position where its enumerators start in one flat, zero-based
 * sequence. The members are grouped by block instance: a resource block, two sensor transducers, a
 * display transducer, a diagnostic block, six analog input blocks numbered 0 to 5, and two helper
 * groups (DTMObjects_0 and __DDC_addons_0). Every value is written out explicitly, and the values
 * rise strictly from 0 in declaration order. Subtracting a member's value from the next member's
 * value gives the width of its slice, and lastplusone closes the final slice at 17066.
 */
namespace DeviceDriver.Types
{
    public partial class CAttrValueEnumList : CAttrValueListValueBase, global::Types.IAttrValueEnumList, global::Types.IAttrValueListValueBase, global::Types.IAttributeValueBase
    {
        /// <summary>
        /// first index of the enumerators of each enumerated variable
        /// </summary>
        internal enum eEnumeratorsFirstIdx : int
        {
            /// <summary>
            /// This is the only member with value 0, so default(eEnumeratorsFirstIdx), and any
            /// uninitialised field of this type, equals it. Its slice runs up to the next value, 2.
            /// Because every value is explicit, moving lines around changes no number. Inserting a
            /// variable here would mean adding its width to every later member and to lastplusone.
            /// </summary>
            __resource_block_2_0_LOCAL1_SIMULATION_enumlist = 0,
            /// <summary>
            /// The four MODE_BLK members of each block sit 8 apart: here 2, 10, 18 and 26, with
            /// BLOCK_ERR following at 34. The same stride of 8 repeats in every block below, for
            /// example 208, 216, 224, 232 and 240 in the first sensor transducer. A gap other than
            /// 8 between MODE_BLK lines therefore marks a mistyped value.
            /// </summary>
            __resource_block_2_0_PARAM5_MODE_BLK1_TARGET_enumlist = 2,
            __resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 10,
            __resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 18,
            __resource_block_2_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 26,
            /// <summary>
            /// BLOCK_ERR spans 16 positions, from 34 up to RS_STATE at 50. The same width of 16
            /// recurs for each block's BLOCK_ERR and for each ALM4_SUB_CODE member, such as 132 to
            /// 148 in this block.
            /// </summary>
            __resource_block_2_0_PARAM6_BLOCK_ERR_enumlist = 34,
            /// <summary>
            /// RS_STATE owns 7 positions (50 to 56). The next two members are narrower:
            /// TEST_RW1_VALUE_1 gets 2 (57 and 58), and MANUFAC_ID gets only 1 (59), the smallest
            /// slice in this block.
            /// </summary>
            __resource_block_2_0_PARAM7_RS_STATE_enumlist = 50,
            __resource_block_2_0_PARAM8_TEST_RW1_VALUE_1_enumlist = 57,
            __resource_block_2_0_PARAM10_MANUFAC_ID_enumlist = 59,
            /// <summary>
            /// GRANT and DENY take 4 positions each, 60 to 63 and 64 to 67. The analog input blocks
            /// repeat this pair of 4-wide slices under PARAM12, for example at 4901 and 4905.
            /// </summary>
            __resource_block_2_0_PARAM14_GRANT_DENY1_GRANT_enumlist = 60,
            __resource_block_2_0_PARAM14_GRANT_DENY2_DENY_enumlist = 64,
            /// <summary>
            /// HARD_TYPES is 4 wide (68 to 72), and RESTART after it is 7 wide (72 to 79).
            /// </summary>
            __resource_block_2_0_PARAM15_HARD_TYPES_enumlist = 68,
            __resource_block_2_0_PARAM16_RESTART_enumlist = 72,
            /// <summary>
            /// FEATURES and FEATURE_SEL are adjacent but differ in size. The gap from 79 to 92
            /// gives 13 positions, while 92 to 100 gives only 8, so the two lists cannot be assumed
            /// to share a length.
            /// </summary>
            __resource_block_2_0_PARAM17_FEATURES_enumlist = 79,
            __resource_block_2_0_PARAM18_FEATURE_SEL_enumlist = 92,
            /// <summary>
            /// CYCLE_TYPE and CYCLE_SEL are each 3 wide (100 to 102 and 103 to 105). FAULT_STATE,
            /// SET_FSTATE, CLR_FSTATE and WRITE_LOCK after them keep the same width of 3, up to
            /// 118.
            /// </summary>
            __resource_block_2_0_PARAM19_CYCLE_TYPE_enumlist = 100,
            __resource_block_2_0_PARAM20_CYCLE_SEL_enumlist = 103,
            __resource_block_2_0_PARAM28_FAULT_STATE_enumlist = 106,
            __resource_block_2_0_PARAM29_SET_FSTATE_enumlist = 109,
            __resource_block_2_0_PARAM30_CLR_FSTATE_enumlist = 112,
            __resource_block_2_0_PARAM34_WRITE_LOCK_enumlist = 115,
            /// <summary>
            /// Each UPDATE_EVT and BLOCK_ALM group follows one pattern in every block that has
            /// them: UNACKNOWLEDGED 3 wide, UPDATE_STATE 3 wide, ALARM_STATE 5 wide and SUB_CODE 16
            /// wide. Here the slices start at 118, 121, 124, 127 and 132, and the group ends at
            /// 148.
            /// </summary>
            __resource_block_2_0_PARAM35_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 118,
            __resource_block_2_0_PARAM35_UPDATE_EVT2_UPDATE_STATE_enumlist = 121,
            __resource_block_2_0_PARAM36_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 124,
            __resource_block_2_0_PARAM36_BLOCK_ALM2_ALARM_STATE_enumlist = 127,
            __resource_block_2_0_PARAM36_BLOCK_ALM4_SUB_CODE_enumlist = 132,
            /// <summary>
            /// In this block each ALARM_SUM member and ACK_OPTION get only 2 positions (148 to
            /// 158). The analog input blocks give the same-named members 5 each, for example 5079,
            /// 5084, 5089, 5094 and 5099. The width therefore depends on the block, not on the
            /// member name.
            /// </summary>
            __resource_block_2_0_PARAM37_ALARM_SUM1_CURRENT_enumlist = 148,
            __resource_block_2_0_PARAM37_ALARM_SUM2_UNACKNOWLEDGED_enumlist = 150,
            __resource_block_2_0_PARAM37_ALARM_SUM3_UNREPORTED_enumlist = 152,
            __resource_block_2_0_PARAM37_ALARM_SUM4_DISABLED_enumlist = 154,
            __resource_block_2_0_PARAM38_ACK_OPTION_enumlist = 156,
            /// <summary>
            /// WRITE_ALM uses the usual 3, 5 and 16 widths for its first three members (158, 161
            /// and 166). Its VALUE member at 182 is then 17 wide, up to the next entry at 199.
            /// </summary>
            __resource_block_2_0_PARAM40_WRITE_ALM1_UNACKNOWLEDGED_enumlist = 158,
            __resource_block_2_0_PARAM40_WRITE_ALM2_ALARM_STATE_enumlist = 161,
            __resource_block_2_0_PARAM40_WRITE_ALM4_SUB_CODE_enumlist = 166,
            __resource_block_2_0_PARAM40_WRITE_ALM5_VALUE_enumlist = 182,
            /// <summary>
            /// Every LOCAL0__DDC_IsInstantiate member in this enum is 2 wide. That holds here (199
            /// to 201) and likewise at 1484, 2782, 3335, 3629, 16861 through 16871, 16875 and
            /// 17064.
            /// </summary>
            __resource_block_2_0_LOCAL0__DDC_IsInstantiate_enumlist = 199,
            /// <summary>
            /// The first sensor transducer's section starts here at 201 and ends where the second
            /// one starts at 1486, a span of 1285 positions. PRIMARY_VALUE_UNIT_SAVE is 7 wide,
            /// while PRIMARY_VALUE_UNIT at 431 is 10 wide, so the saved and live unit lists do not
            /// share a length.
            /// </summary>
            TMT85_sensor_transducer_1_0_LOCAL1_PRIMARY_VALUE_UNIT_SAVE_enumlist = 201,
            TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK1_TARGET_enumlist = 208,
            TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 216,
            TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 224,
            TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 232,
            /// <summary>
            /// BLOCK_ERR again takes 16 positions (240 to 256), matching the resource block's 34 to
            /// 50.
            /// </summary>
            TMT85_sensor_transducer_1_0_PARAM6_BLOCK_ERR_enumlist = 240,
            TMT85_sensor_transducer_1_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 256,
            TMT85_sensor_transducer_1_0_PARAM7_UPDATE_EVT2_UPDATE_STATE_enumlist = 259,
            TMT85_sensor_transducer_1_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 262,
            TMT85_sensor_transducer_1_0_PARAM8_BLOCK_ALM2_ALARM_STATE_enumlist = 265,
            TMT85_sensor_transducer_1_0_PARAM8_BLOCK_ALM4_SUB_CODE_enumlist = 270,
            /// <summary>
            /// TRANSDUCER_TYPE is 3 wide (286 to 289), XD_ERROR 11 wide (289 to 300) and
            /// PRIMARY_VALUE_TYPE 7 wide (300 to 307). The 3 and 11 widths recur in the other
            /// transducer and diagnostic blocks, for example 2862 and 2865 in the display
            /// transducer.
            /// </summary>
            TMT85_sensor_transducer_1_0_PARAM9_TRANSDUCER_TYPE_enumlist = 286,
            TMT85_sensor_transducer_1_0_PARAM10_XD_ERROR_enumlist = 289,
            TMT85_sensor_transducer_1_0_PARAM12_PRIMARY_VALUE_TYPE_enumlist = 300,
            /// <summary>
            /// Status members of this kind take 124 positions each: 307 up to 431 here, and 441 to
            /// 565 for SENSOR_VALUE1_STATUS. The same 124-wide slice appears for RJ_VALUE1_STATUS,
            /// for the DISP_VALUE status members, and for the PV, OUT, SIMULATE, FIELD_VAL and
            /// ALM_OUT_D status members of the analog input blocks.
            /// </summary>
            TMT85_sensor_transducer_1_0_PARAM13_PRIMARY_VALUE1_STATUS_enumlist = 307,
            TMT85_sensor_transducer_1_0_PARAM14_PRIMARY_VALUE_UNIT_enumlist = 431,
            TMT85_sensor_transducer_1_0_PARAM18_SENSOR_VALUE1_STATUS_enumlist = 441,
            /// <summary>
            /// SENSOR_TYPE is 33 wide here (565 to 598) but 47 wide in the second sensor transducer
            /// (1850 to 1897). SENSOR_CONNECTION is 3 wide here against 2 there. Those two
            /// differences, +14 and -1, make the second section 1298 positions instead of 1285, so
            /// the two sensor sections are not copies at a fixed offset.
            /// </summary>
            TMT85_sensor_transducer_1_0_PARAM19_SENSOR_TYPE_enumlist = 565,
            TMT85_sensor_transducer_1_0_PARAM20_SENSOR_CONNECTION_enumlist = 598,
            /// <summary>
            /// SENSOR_RANGE3_UNITS_INDEX is 7 wide (601 to 608), and MAINS_FILTER after it is 2
            /// wide (608 to 610).
            /// </summary>
            TMT85_sensor_transducer_1_0_PARAM21_SENSOR_RANGE3_UNITS_INDEX_enumlist = 601,
            TMT85_sensor_transducer_1_0_PARAM27_MAINS_FILTER_enumlist = 608,
            /// <summary>
            /// CAL_UNIT is the widest slice in this section: 610 to 1326 gives 716 positions. The
            /// same width appears in the second sensor transducer (1908 to 2624) and for each
            /// analog input block's OUT_SCALE3_UNITS_INDEX, for example 4185 to 4901.
            /// </summary>
            TMT85_sensor_transducer_1_0_PARAM31_CAL_UNIT_enumlist = 610,
            /// <summary>
            /// SENSOR_CAL_METHOD is 2 wide (1326 to 1328), and the 124-wide RJ_VALUE1_STATUS slice
            /// follows it.
            /// </summary>
            TMT85_sensor_transducer_1_0_PARAM32_SENSOR_CAL_METHOD_enumlist = 1326,
            TMT85_sensor_transducer_1_0_PARAM48_RJ_VALUE1_STATUS_enumlist = 1328,
            /// <summary>
            /// RJ_TYPE is 3 wide (1452 to 1455) and RJ_UNIT is 7 wide (1455 to 1462). That 7-wide
            /// unit slice matches PRIMARY_VALUE_UNIT_SAVE and SENSOR_RANGE3_UNITS_INDEX in this
            /// block.
            /// </summary>
            TMT85_sensor_transducer_1_0_PARAM49_RJ_TYPE_enumlist = 1452,
            TMT85_sensor_transducer_1_0_PARAM50_RJ_UNIT_enumlist = 1455,
            /// <summary>
            /// SENSOR_STATUS covers 22 positions, 1462 to 1484. The same 22-wide slice appears in
            /// the second sensor transducer at 2760 and for the diagnostic block's SENSOR_STATUS at
            /// 3568.
            /// </summary>
            TMT85_sensor_transducer_1_0_PARAM55_SENSOR_STATUS_enumlist = 1462,
            TMT85_sensor_transducer_1_0_LOCAL0__DDC_IsInstantiate_enumlist = 1484,
            /// <summary>
            /// The second sensor transducer begins here, 1285 after the first one's start at 201.
            /// Its members follow the same order and widths as the first section, except for
            /// SENSOR_TYPE and SENSOR_CONNECTION.
            /// </summary>
            TMT85_sensor_transducer_2_0_LOCAL1_PRIMARY_VALUE_UNIT_SAVE_enumlist = 1486,
            TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK1_TARGET_enumlist = 1493,
            TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 1501,
            TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 1509,
            TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 1517,
            TMT85_sensor_transducer_2_0_PARAM6_BLOCK_ERR_enumlist = 1525,
            TMT85_sensor_transducer_2_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 1541,
            TMT85_sensor_transducer_2_0_PARAM7_UPDATE_EVT2_UPDATE_STATE_enumlist = 1544,
            TMT85_sensor_transducer_2_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 1547,
            TMT85_sensor_transducer_2_0_PARAM8_BLOCK_ALM2_ALARM_STATE_enumlist = 1550,
            TMT85_sensor_transducer_2_0_PARAM8_BLOCK_ALM4_SUB_CODE_enumlist = 1555,
            TMT85_sensor_transducer_2_0_PARAM9_TRANSDUCER_TYPE_enumlist = 1571,
            TMT85_sensor_transducer_2_0_PARAM10_XD_ERROR_enumlist = 1574,
            TMT85_sensor_transducer_2_0_PARAM12_PRIMARY_VALUE_TYPE_enumlist = 1585,
            TMT85_sensor_transducer_2_0_PARAM13_PRIMARY_VALUE1_STATUS_enumlist = 1592,
            TMT85_sensor_transducer_2_0_PARAM14_PRIMARY_VALUE_UNIT_enumlist = 1716,
            TMT85_sensor_transducer_2_0_PARAM18_SENSOR_VALUE1_STATUS_enumlist = 1726,
            /// <summary>
            /// SENSOR_TYPE runs from 1850 to 1897 here, 47 positions, which is 14 more than the
            /// first sensor transducer's 33. Members after it sit at the first section's value plus
            /// 1285 plus 13, because SENSOR_CONNECTION below gives one position back. For example,
            /// SENSOR_RANGE3_UNITS_INDEX is 601 + 1285 + 13 = 1899.
            /// </summary>
            TMT85_sensor_transducer_2_0_PARAM19_SENSOR_TYPE_enumlist = 1850,
            /// <summary>
            /// SENSOR_CONNECTION is 2 wide here (1897 to 1899), one position fewer than the 3 at
            /// 598 in the first sensor transducer.
            /// </summary>
            TMT85_sensor_transducer_2_0_PARAM20_SENSOR_CONNECTION_enumlist = 1897,
            TMT85_sensor_transducer_2_0_PARAM21_SENSOR_RANGE3_UNITS_INDEX_enumlist = 1899,
            TMT85_sensor_transducer_2_0_PARAM27_MAINS_FILTER_enumlist = 1906,
            TMT85_sensor_transducer_2_0_PARAM31_CAL_UNIT_enumlist = 1908,
            TMT85_sensor_transducer_2_0_PARAM32_SENSOR_CAL_METHOD_enumlist = 2624,
            TMT85_sensor_transducer_2_0_PARAM48_RJ_VALUE1_STATUS_enumlist = 2626,
            TMT85_sensor_transducer_2_0_PARAM49_RJ_TYPE_enumlist = 2750,
            TMT85_sensor_transducer_2_0_PARAM50_RJ_UNIT_enumlist = 2753,
            TMT85_sensor_transducer_2_0_PARAM55_SENSOR_STATUS_enumlist = 2760,
            TMT85_sensor_transducer_2_0_LOCAL0__DDC_IsInstantiate_enumlist = 2782,
            /// <summary>
            /// The display transducer starts at 2784. Unlike the sensor transducers and the
            /// diagnostic block, it has no LOCAL1 member before its MODE_BLK group. Its section
            /// runs to 3337, a span of 553 positions.
            /// </summary>
            TMT85_display_transducer_0_PARAM5_MODE_BLK1_TARGET_enumlist = 2784,
            TMT85_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 2792,
            TMT85_display_transducer_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 2800,
            TMT85_display_transducer_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 2808,
            TMT85_display_transducer_0_PARAM6_BLOCK_ERR_enumlist = 2816,
            TMT85_display_transducer_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 2832,
            TMT85_display_transducer_0_PARAM7_UPDATE_EVT2_UPDATE_STATE_enumlist = 2835,
            TMT85_display_transducer_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 2838,
            TMT85_display_transducer_0_PARAM8_BLOCK_ALM2_ALARM_STATE_enumlist = 2841,
            TMT85_display_transducer_0_PARAM8_BLOCK_ALM4_SUB_CODE_enumlist = 2846,
            TMT85_display_transducer_0_PARAM9_TRANSDUCER_TYPE_enumlist = 2862,
            TMT85_display_transducer_0_PARAM10_XD_ERROR_enumlist = 2865,
            /// <summary>
            /// Each of the three display values uses the same four-member layout: STATUS 124 wide,
            /// UNIT 8 wide, SOURCE 16 wide and FORMAT 5 wide. The groups start at 2876, 3029 and
            /// 3182, exactly 153 apart (124 + 8 + 16 + 5 = 153), and the third FORMAT ends at 3335.
            /// </summary>
            TMT85_display_transducer_0_PARAM12_DISP_VALUE_11_STATUS_enumlist = 2876,
            /// <summary>
            /// DISP_VALUE_1_UNIT has 8 positions (3000 to 3008), one more than the 7-wide unit
            /// slices of the sensor transducers.
            /// </summary>
            TMT85_display_transducer_0_PARAM13_DISP_VALUE_1_UNIT_enumlist = 3000,
            TMT85_display_transducer_0_PARAM14_DISP_SOURCE_1_enumlist = 3008,
            TMT85_display_transducer_0_PARAM16_DISP_VALUE_1_FORMAT_enumlist = 3024,
            TMT85_display_transducer_0_PARAM17_DISP_VALUE_21_STATUS_enumlist = 3029,
            TMT85_display_transducer_0_PARAM18_DISP_VALUE_2_UNIT_enumlist = 3153,
            TMT85_display_transducer_0_PARAM19_DISP_SOURCE_2_enumlist = 3161,
            TMT85_display_transducer_0_PARAM21_DISP_VALUE_2_FORMAT_enumlist = 3177,
            TMT85_display_transducer_0_PARAM22_DISP_VALUE_31_STATUS_enumlist = 3182,
            TMT85_display_transducer_0_PARAM23_DISP_VALUE_3_UNIT_enumlist = 3306,
            TMT85_display_transducer_0_PARAM24_DISP_SOURCE_3_enumlist = 3314,
            TMT85_display_transducer_0_PARAM26_DISP_VALUE_3_FORMAT_enumlist = 3330,
            TMT85_display_transducer_0_LOCAL0__DDC_IsInstantiate_enumlist = 3335,
            /// <summary>
            /// The diagnostic block opens with two LOCAL members: NE107_DEVICE_STATUS_NUMBER, 28
            /// wide (3337 to 3365), and LOCKING_DEVICE_STATUS, 3 wide (3365 to 3368). Its MODE_BLK
            /// group then starts at 3368, and the whole section runs to 3631, a span of 294
            /// positions.
            /// </summary>
            TMT85_adv_diag_block_0_LOCAL1_LOC_NE107_DEVICE_STATUS_NUMBER_enumlist = 3337,
            TMT85_adv_diag_block_0_LOCAL2_LOC_LOCKING_DEVICE_STATUS_enumlist = 3365,
            TMT85_adv_diag_block_0_PARAM5_MODE_BLK1_TARGET_enumlist = 3368,
            TMT85_adv_diag_block_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 3376,
            TMT85_adv_diag_block_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 3384,
            TMT85_adv_diag_block_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 3392,
            TMT85_adv_diag_block_0_PARAM6_BLOCK_ERR_enumlist = 3400,
            TMT85_adv_diag_block_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 3416,
            TMT85_adv_diag_block_0_PARAM7_UPDATE_EVT2_UPDATE_STATE_enumlist = 3419,
            TMT85_adv_diag_block_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 3422,
            TMT85_adv_diag_block_0_PARAM8_BLOCK_ALM2_ALARM_STATE_enumlist = 3425,
            TMT85_adv_diag_block_0_PARAM8_BLOCK_ALM4_SUB_CODE_enumlist = 3430,
            TMT85_adv_diag_block_0_PARAM9_TRANSDUCER_TYPE_enumlist = 3446,
            TMT85_adv_diag_block_0_PARAM10_XD_ERROR_enumlist = 3449,
            /// <summary>
            /// CORROSION_DETECTION, SENSOR_DRIFT_MODE and AMBIENT_ALARM are 2 wide each.
            /// SENSOR_DRIFT_MONITORING, between them, is 3 wide (3462 to 3465).
            /// </summary>
            TMT85_adv_diag_block_0_PARAM11_CORROSION_DETECTION_enumlist = 3460,
            TMT85_adv_diag_block_0_PARAM12_SENSOR_DRIFT_MONITORING_enumlist = 3462,
            TMT85_adv_diag_block_0_PARAM13_SENSOR_DRIFT_MODE_enumlist = 3465,
            TMT85_adv_diag_block_0_PARAM16_AMBIENT_ALARM_enumlist = 3467,
            /// <summary>
            /// ACTUAL_STATUS_NUMBER and ACTUAL_STATUS_DESC are 21 wide each (starting at 3469 and
            /// 3490), CATEGORY is 5 wide and CHANNEL is 3 wide, for a group of 50 positions ending
            /// at 3519.
            /// </summary>
            TMT85_adv_diag_block_0_PARAM17_ACTUAL_STATUS_NUMBER_enumlist = 3469,
            TMT85_adv_diag_block_0_PARAM18_ACTUAL_STATUS_DESC_enumlist = 3490,
            TMT85_adv_diag_block_0_PARAM19_ACTUAL_STATUS_CATEGORY_enumlist = 3511,
            TMT85_adv_diag_block_0_PARAM20_ACTUAL_STATUS_CHANNEL_enumlist = 3516,
            TMT85_adv_diag_block_0_PARAM22_PREVIOUS_STATUS_NUMBER_enumlist = 3519,
            /// <summary>
            /// PREVIOUS_STATUS_DESC is 20 wide (3540 to 3560), one less than ACTUAL_STATUS_DESC. As
            /// a result, the PREVIOUS group's NUMBER and DESC sit 50 past their ACTUAL
            /// counterparts, but CATEGORY and CHANNEL sit only 49 past theirs.
            /// </summary>
            TMT85_adv_diag_block_0_PARAM23_PREVIOUS_STATUS_DESC_enumlist = 3540,
            TMT85_adv_diag_block_0_PARAM24_PREVIOUS_STATUS_CATEGORY_enumlist = 3560,
            TMT85_adv_diag_block_0_PARAM25_PREVIOUS_STATUS_CHANNEL_enumlist = 3565,
            TMT85_adv_diag_block_0_PARAM36_SENSOR_STATUS_enumlist = 3568,
            /// <summary>
            /// DEVICE_STATUS is 11 wide (3590 to 3601). The four unit members after it, PV1, SV1,
            /// PV2 and SV2, take 7 positions each and end at 3629.
            /// </summary>
            TMT85_adv_diag_block_0_PARAM37_DEVICE_STATUS_enumlist = 3590,
            TMT85_adv_diag_block_0_PARAM38_PV1_UNIT_enumlist = 3601,
            TMT85_adv_diag_block_0_PARAM39_SV1_UNIT_enumlist = 3608,
            TMT85_adv_diag_block_0_PARAM40_PV2_UNIT_enumlist = 3615,
            TMT85_adv_diag_block_0_PARAM41_SV2_UNIT_enumlist = 3622,
            /// <summary>
            /// The diagnostic block's LOCAL0 is 2 wide and ends at 3631, where the analog input
            /// sections begin.
            /// </summary>
            TMT85_adv_diag_block_0_LOCAL0__DDC_IsInstantiate_enumlist = 3629,
            /// <summary>
            /// The first of six analog input sections starts here at 3631. Each section is 2205
            /// positions long (starts at 3631, 5836, 8041, 10246, 12451 and 14656), so a member of
            /// block n sits at its block-0 value plus n × 2205. For example, PV1_STATUS of block 3
            /// is 3679 + 3 × 2205 = 10294. The LOCAL0 members of these blocks are listed after
            /// block 5, not inside these sections.
            /// </summary>
            __analog_input_block_0_PARAM5_MODE_BLK1_TARGET_enumlist = 3631,
            __analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 3639,
            __analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 3647,
            __analog_input_block_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 3655,
            __analog_input_block_0_PARAM6_BLOCK_ERR_enumlist = 3663,
            /// <summary>
            /// PV1, OUT1 and the two SIMULATE status members are 124 wide each, stacked at 3679,
            /// 3803, 3927 and 4051. SIMULATE5_ENABLE_DISABLE after them gets 3 positions.
            /// </summary>
            __analog_input_block_0_PARAM7_PV1_STATUS_enumlist = 3679,
            __analog_input_block_0_PARAM8_OUT1_STATUS_enumlist = 3803,
            __analog_input_block_0_PARAM9_SIMULATE1_SIMULATE_STATUS_enumlist = 3927,
            __analog_input_block_0_PARAM9_SIMULATE3_TRANSDUCER_STATUS_enumlist = 4051,
            __analog_input_block_0_PARAM9_SIMULATE5_ENABLE_DISABLE_enumlist = 4175,
            /// <summary>
            /// XD_SCALE3_UNITS_INDEX is 7 wide (4178 to 4185), but OUT_SCALE3_UNITS_INDEX right
            /// after it is 716 wide (4185 to 4901). That is the same width as the sensor
            /// transducers' CAL_UNIT, so the input and output scale unit lists differ greatly in
            /// size.
            /// </summary>
            __analog_input_block_0_PARAM10_XD_SCALE3_UNITS_INDEX_enumlist = 4178,
            __analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist = 4185,
            __analog_input_block_0_PARAM12_GRANT_DENY1_GRANT_enumlist = 4901,
            __analog_input_block_0_PARAM12_GRANT_DENY2_DENY_enumlist = 4905,
            /// <summary>
            /// IO_OPTS is the narrowest slice in the analog block, a single position at 4909.
            /// STATUS_OPTS (4 wide), CHANNEL (7 wide) and L_TYPE (4 wide) follow, up to 4925.
            /// </summary>
            __analog_input_block_0_PARAM13_IO_OPTS_enumlist = 4909,
            __analog_input_block_0_PARAM14_STATUS_OPTS_enumlist = 4910,
            __analog_input_block_0_PARAM15_CHANNEL_enumlist = 4914,
            __analog_input_block_0_PARAM16_L_TYPE_enumlist = 4921,
            __analog_input_block_0_PARAM19_FIELD_VAL1_STATUS_enumlist = 4925,
            __analog_input_block_0_PARAM20_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 5049,
            __analog_input_block_0_PARAM20_UPDATE_EVT2_UPDATE_STATE_enumlist = 5052,
            __analog_input_block_0_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 5055,
            __analog_input_block_0_PARAM21_BLOCK_ALM2_ALARM_STATE_enumlist = 5058,
            __analog_input_block_0_PARAM21_BLOCK_ALM4_SUB_CODE_enumlist = 5063,
            /// <summary>
            /// The ALARM_SUM members and ACK_OPTION are 5 wide each here (5079 to 5104), against 2
            /// each in the resource block's matching group.
            /// </summary>
            __analog_input_block_0_PARAM22_ALARM_SUM1_CURRENT_enumlist = 5079,
            __analog_input_block_0_PARAM22_ALARM_SUM2_UNACKNOWLEDGED_enumlist = 5084,
            __analog_input_block_0_PARAM22_ALARM_SUM3_UNREPORTED_enumlist = 5089,
            __analog_input_block_0_PARAM22_ALARM_SUM4_DISABLED_enumlist = 5094,
            __analog_input_block_0_PARAM23_ACK_OPTION_enumlist = 5099,
            /// <summary>
            /// Each of the four limit alarms, HI_HI, HI, LO and LO_LO, uses the UNACKNOWLEDGED 3,
            /// ALARM_STATE 5 and SUB_CODE 16 layout. They therefore start exactly 24 apart: 5104,
            /// 5128, 5152 and 5176.
            /// </summary>
            __analog_input_block_0_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_enumlist = 5104,
            __analog_input_block_0_PARAM33_HI_HI_ALM2_ALARM_STATE_enumlist = 5107,
            __analog_input_block_0_PARAM33_HI_HI_ALM4_SUB_CODE_enumlist = 5112,
            __analog_input_block_0_PARAM34_HI_ALM1_UNACKNOWLEDGED_enumlist = 5128,
            __analog_input_block_0_PARAM34_HI_ALM2_ALARM_STATE_enumlist = 5131,
            __analog_input_block_0_PARAM34_HI_ALM4_SUB_CODE_enumlist = 5136,
            __analog_input_block_0_PARAM35_LO_ALM1_UNACKNOWLEDGED_enumlist = 5152,
            __analog_input_block_0_PARAM35_LO_ALM2_ALARM_STATE_enumlist = 5155,
            __analog_input_block_0_PARAM35_LO_ALM4_SUB_CODE_enumlist = 5160,
            __analog_input_block_0_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_enumlist = 5176,
            __analog_input_block_0_PARAM36_LO_LO_ALM2_ALARM_STATE_enumlist = 5179,
            __analog_input_block_0_PARAM36_LO_LO_ALM4_SUB_CODE_enumlist = 5184,
            /// <summary>
            /// FSAFE_TYPE is 3 wide (5200 to 5203) and sits between the last limit-alarm group and
            /// the ALM_OUT_D members.
            /// </summary>
            __analog_input_block_0_PARAM37_FSAFE_TYPE_enumlist = 5200,
            /// <summary>
            /// Each ALM_OUT_D pair is a 124-wide STATUS slice followed by a 2-wide VALUE slice, so
            /// the four pairs start 126 apart: 5203, 5329, 5455 and 5581. ALM_OUT_D_MODE, 3 wide,
            /// sits between the LOLO pair and the final ALARM_OUT_D pair.
            /// </summary>
            __analog_input_block_0_PARAM39_HIHI_ALM_OUT_D1_STATUS_enumlist = 5203,
            __analog_input_block_0_PARAM39_HIHI_ALM_OUT_D2_VALUE_enumlist = 5327,
            __analog_input_block_0_PARAM40_HI_ALM_OUT_D1_STATUS_enumlist = 5329,
            __analog_input_block_0_PARAM40_HI_ALM_OUT_D2_VALUE_enumlist = 5453,
            __analog_input_block_0_PARAM41_LO_ALM_OUT_D1_STATUS_enumlist = 5455,
            __analog_input_block_0_PARAM41_LO_ALM_OUT_D2_VALUE_enumlist = 5579,
            __analog_input_block_0_PARAM42_LOLO_ALM_OUT_D1_STATUS_enumlist = 5581,
            __analog_input_block_0_PARAM42_LOLO_ALM_OUT_D2_VALUE_enumlist = 5705,
            __analog_input_block_0_PARAM43_ALM_OUT_D_MODE_enumlist = 5707,
            __analog_input_block_0_PARAM44_ALARM_OUT_D1_STATUS_enumlist = 5710,
            /// <summary>
            /// This last member of block 0 is 2 wide and ends where block 1 begins at 5836. Block 0
            /// thus spans 3631 to 5836, which is the 2205 stride shared by every analog input
            /// section.
            /// </summary>
            __analog_input_block_0_PARAM44_ALARM_OUT_D2_VALUE_enumlist = 5834,
            /// <summary>
            /// Block 1 repeats block 0's members and widths at +2205. For example,
            /// OUT_SCALE3_UNITS_INDEX moves from 4185 to 6390.
            /// </summary>
            __analog_input_block_1_PARAM5_MODE_BLK1_TARGET_enumlist = 5836,
            __analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL_enumlist = 5844,
            __analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED_enumlist = 5852,
            __analog_input_block_1_PARAM5_MODE_BLK4_NORMAL_enumlist = 5860,
            __analog_input_block_1_PARAM6_BLOCK_ERR_enumlist = 5868,
            __analog_input_block_1_PARAM7_PV1_STATUS_enumlist = 5884,
            __analog_input_block_1_PARAM8_OUT1_STATUS_enumlist = 6008,
            __analog_input_block_1_PARAM9_SIMULATE1_SIMULATE_STATUS_enumlist = 6132,
            __analog_input_block_1_PARAM9_SIMULATE3_TRANSDUCER_STATUS_enumlist = 6256,
            __analog_input_block_1_PARAM9_SIMULATE5_ENABLE_DISABLE_enumlist = 6380,
            __analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX_enumlist = 6383,
            __analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist = 6390,
            __analog_input_block_1_PARAM12_GRANT_DENY1_GRANT_enumlist = 7106,
            __analog_input_block_1_PARAM12_GRANT_DENY2_DENY_enumlist = 7110,
            __analog_input_block_1_PARAM13_IO_OPTS_enumlist = 7114,
            __analog_input_block_1_PARAM14_STATUS_OPTS_enumlist = 7115,
            __analog_input_block_1_PARAM15_CHANNEL_enumlist = 7119,
            __analog_input_block_1_PARAM16_L_TYPE_enumlist = 7126,
            __analog_input_block_1_PARAM19_FIELD_VAL1_STATUS_enumlist = 7130,
            __analog_input_block_1_PARAM20_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 7254,
            __analog_input_block_1_PARAM20_UPDATE_EVT2_UPDATE_STATE_enumlist = 7257,
            __analog_input_block_1_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 7260,
            __analog_input_block_1_PARAM21_BLOCK_ALM2_ALARM_STATE_enumlist = 7263,
            __analog_input_block_1_PARAM21_BLOCK_ALM4_SUB_CODE_enumlist = 7268,
            __analog_input_block_1_PARAM22_ALARM_SUM1_CURRENT_enumlist = 7284,
            __analog_input_block_1_PARAM22_ALARM_SUM2_UNACKNOWLEDGED_enumlist = 7289,
            __analog_input_block_1_PARAM22_ALARM_SUM3_UNREPORTED_enumlist = 7294,
            __analog_input_block_1_PARAM22_ALARM_SUM4_DISABLED_enumlist = 7299,
            __analog_input_block_1_PARAM23_ACK_OPTION_enumlist = 7304,
            __analog_input_block_1_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_enumlist = 7309,
            __analog_input_block_1_PARAM33_HI_HI_ALM2_ALARM_STATE_enumlist = 7312,
            __analog_input_block_1_PARAM33_HI_HI_ALM4_SUB_CODE_enumlist = 7317,
            __analog_input_block_1_PARAM34_HI_ALM1_UNACKNOWLEDGED_enumlist = 7333,
            __analog_input_block_1_PARAM34_HI_ALM2_ALARM_STATE_enumlist = 7336,
            __analog_input_block_1_PARAM34_HI_ALM4_SUB_CODE_enumlist = 7341,
            __analog_input_block_1_PARAM35_LO_ALM1_UNACKNOWLEDGED_enumlist = 7357,
            __analog_input_block_1_PARAM35_LO_ALM2_ALARM_STATE_enumlist = 7360,
            __analog_input_block_1_PARAM35_LO_ALM4_SUB_CODE_enumlist = 7365,
            __analog_input_block_1_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_enumlist = 7381,
            __analog_input_block_1_PARAM36_LO_LO_ALM2_ALARM_STATE_enumlist = 7384,
            __analog_input_block_1_PARAM36_LO_LO_ALM4_SUB_CODE_enumlist = 7389,
            __analog_input_block_1_PARAM37_FSAFE_TYPE_enumlist = 7405,
            __analog_input_block_1_PARAM39_HIHI_ALM_OUT_D1_STATUS_enumlist = 7408,
            __analog_input_block_1_PARAM39_HIHI_ALM_OUT_D2_VALUE_enumlist = 7532,
            __analog_input_block_1_PARAM40_HI_ALM_OUT_D1_STATUS_enumlist = 7534,
            __analog_input_block_1_PARAM40_HI_ALM_OUT_D2_VALUE_enumlist = 7658,
            __analog_input_block_1_PARAM41_LO_ALM_OUT_D1_STATUS_enumlist = 7660,
            __analog_input_block_1_PARAM41_LO_ALM_OUT_D2_VALUE_enumlist = 7784,
            __analog_input_block_1_PARAM42_LOLO_ALM_OUT_D1_STATUS_enumlist = 7786,
            __analog_input_block_1_PARAM42_LOLO_ALM_OUT_D2_VALUE_enumlist = 7910,
            __analog_input_block_1_PARAM43_ALM_OUT_D_MODE_enumlist = 7912,
            __analog_input_block_1_PARAM44_ALARM_OUT_D1_STATUS_enumlist = 7915,
            __analog_input_block_1_PARAM44_ALARM_OUT_D2_VALUE_enumlist = 8039,
            /// <summary>
            /// Block 2 starts at 8041, which is 3631 + 2 × 2205.
            /// </summary>
            __analog_input_block_2_PARAM5_MODE_BLK1_TARGET_enumlist = 8041,
            __analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_enumlist = 8049,
            __analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED_enumlist = 8057,
            __analog_input_block_2_PARAM5_MODE_BLK4_NORMAL_enumlist = 8065,
            __analog_input_block_2_PARAM6_BLOCK_ERR_enumlist = 8073,
            __analog_input_block_2_PARAM7_PV1_STATUS_enumlist = 8089,
            __analog_input_block_2_PARAM8_OUT1_STATUS_enumlist = 8213,
            __analog_input_block_2_PARAM9_SIMULATE1_SIMULATE_STATUS_enumlist = 8337,
            __analog_input_block_2_PARAM9_SIMULATE3_TRANSDUCER_STATUS_enumlist = 8461,
            __analog_input_block_2_PARAM9_SIMULATE5_ENABLE_DISABLE_enumlist = 8585,
            __analog_input_block_2_PARAM10_XD_SCALE3_UNITS_INDEX_enumlist = 8588,
            __analog_input_block_2_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist = 8595,
            __analog_input_block_2_PARAM12_GRANT_DENY1_GRANT_enumlist = 9311,
            __analog_input_block_2_PARAM12_GRANT_DENY2_DENY_enumlist = 9315,
            __analog_input_block_2_PARAM13_IO_OPTS_enumlist = 9319,
            __analog_input_block_2_PARAM14_STATUS_OPTS_enumlist = 9320,
            __analog_input_block_2_PARAM15_CHANNEL_enumlist = 9324,
            __analog_input_block_2_PARAM16_L_TYPE_enumlist = 9331,
            __analog_input_block_2_PARAM19_FIELD_VAL1_STATUS_enumlist = 9335,
            __analog_input_block_2_PARAM20_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 9459,
            __analog_input_block_2_PARAM20_UPDATE_EVT2_UPDATE_STATE_enumlist = 9462,
            __analog_input_block_2_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 9465,
            __analog_input_block_2_PARAM21_BLOCK_ALM2_ALARM_STATE_enumlist = 9468,
            __analog_input_block_2_PARAM21_BLOCK_ALM4_SUB_CODE_enumlist = 9473,
            __analog_input_block_2_PARAM22_ALARM_SUM1_CURRENT_enumlist = 9489,
            __analog_input_block_2_PARAM22_ALARM_SUM2_UNACKNOWLEDGED_enumlist = 9494,
            __analog_input_block_2_PARAM22_ALARM_SUM3_UNREPORTED_enumlist = 9499,
            __analog_input_block_2_PARAM22_ALARM_SUM4_DISABLED_enumlist = 9504,
            __analog_input_block_2_PARAM23_ACK_OPTION_enumlist = 9509,
            __analog_input_block_2_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_enumlist = 9514,
            __analog_input_block_2_PARAM33_HI_HI_ALM2_ALARM_STATE_enumlist = 9517,
            __analog_input_block_2_PARAM33_HI_HI_ALM4_SUB_CODE_enumlist = 9522,
            __analog_input_block_2_PARAM34_HI_ALM1_UNACKNOWLEDGED_enumlist = 9538,
            __analog_input_block_2_PARAM34_HI_ALM2_ALARM_STATE_enumlist = 9541,
            __analog_input_block_2_PARAM34_HI_ALM4_SUB_CODE_enumlist = 9546,
            __analog_input_block_2_PARAM35_LO_ALM1_UNACKNOWLEDGED_enumlist = 9562,
            __analog_input_block_2_PARAM35_LO_ALM2_ALARM_STATE_enumlist = 9565,
            __analog_input_block_2_PARAM35_LO_ALM4_SUB_CODE_enumlist = 9570,
            __analog_input_block_2_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_enumlist = 9586,
            __analog_input_block_2_PARAM36_LO_LO_ALM2_ALARM_STATE_enumlist = 9589,
            __analog_input_block_2_PARAM36_LO_LO_ALM4_SUB_CODE_enumlist = 9594,
            __analog_input_block_2_PARAM37_FSAFE_TYPE_enumlist = 9610,
            __analog_input_block_2_PARAM39_HIHI_ALM_OUT_D1_STATUS_enumlist = 9613,
            __analog_input_block_2_PARAM39_HIHI_ALM_OUT_D2_VALUE_enumlist = 9737,
            __analog_input_block_2_PARAM40_HI_ALM_OUT_D1_STATUS_enumlist = 9739,
            __analog_input_block_2_PARAM40_HI_ALM_OUT_D2_VALUE_enumlist = 9863,
            __analog_input_block_2_PARAM41_LO_ALM_OUT_D1_STATUS_enumlist = 9865,
            __analog_input_block_2_PARAM41_LO_ALM_OUT_D2_VALUE_enumlist = 9989,
            __analog_input_block_2_PARAM42_LOLO_ALM_OUT_D1_STATUS_enumlist = 9991,
            __analog_input_block_2_PARAM42_LOLO_ALM_OUT_D2_VALUE_enumlist = 10115,
            __analog_input_block_2_PARAM43_ALM_OUT_D_MODE_enumlist = 10117,
            __analog_input_block_2_PARAM44_ALARM_OUT_D1_STATUS_enumlist = 10120,
            __analog_input_block_2_PARAM44_ALARM_OUT_D2_VALUE_enumlist = 10244,
            /// <summary>
            /// Block 3 starts at 10246, which is 3631 + 3 × 2205.
            /// </summary>
            __analog_input_block_3_PARAM5_MODE_BLK1_TARGET_enumlist = 10246,
            __analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL_enumlist = 10254,
            __analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED_enumlist = 10262,
            __analog_input_block_3_PARAM5_MODE_BLK4_NORMAL_enumlist = 10270,
            __analog_input_block_3_PARAM6_BLOCK_ERR_enumlist = 10278,
            __analog_input_block_3_PARAM7_PV1_STATUS_enumlist = 10294,
            __analog_input_block_3_PARAM8_OUT1_STATUS_enumlist = 10418,
            __analog_input_block_3_PARAM9_SIMULATE1_SIMULATE_STATUS_enumlist = 10542,
            __analog_input_block_3_PARAM9_SIMULATE3_TRANSDUCER_STATUS_enumlist = 10666,
            __analog_input_block_3_PARAM9_SIMULATE5_ENABLE_DISABLE_enumlist = 10790,
            __analog_input_block_3_PARAM10_XD_SCALE3_UNITS_INDEX_enumlist = 10793,
            __analog_input_block_3_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist = 10800,
            __analog_input_block_3_PARAM12_GRANT_DENY1_GRANT_enumlist = 11516,
            __analog_input_block_3_PARAM12_GRANT_DENY2_DENY_enumlist = 11520,
            __analog_input_block_3_PARAM13_IO_OPTS_enumlist = 11524,
            __analog_input_block_3_PARAM14_STATUS_OPTS_enumlist = 11525,
            __analog_input_block_3_PARAM15_CHANNEL_enumlist = 11529,
            __analog_input_block_3_PARAM16_L_TYPE_enumlist = 11536,
            __analog_input_block_3_PARAM19_FIELD_VAL1_STATUS_enumlist = 11540,
            __analog_input_block_3_PARAM20_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 11664,
            __analog_input_block_3_PARAM20_UPDATE_EVT2_UPDATE_STATE_enumlist = 11667,
            __analog_input_block_3_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 11670,
            __analog_input_block_3_PARAM21_BLOCK_ALM2_ALARM_STATE_enumlist = 11673,
            __analog_input_block_3_PARAM21_BLOCK_ALM4_SUB_CODE_enumlist = 11678,
            __analog_input_block_3_PARAM22_ALARM_SUM1_CURRENT_enumlist = 11694,
            __analog_input_block_3_PARAM22_ALARM_SUM2_UNACKNOWLEDGED_enumlist = 11699,
            __analog_input_block_3_PARAM22_ALARM_SUM3_UNREPORTED_enumlist = 11704,
            __analog_input_block_3_PARAM22_ALARM_SUM4_DISABLED_enumlist = 11709,
            __analog_input_block_3_PARAM23_ACK_OPTION_enumlist = 11714,
            __analog_input_block_3_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_enumlist = 11719,
            __analog_input_block_3_PARAM33_HI_HI_ALM2_ALARM_STATE_enumlist = 11722,
            __analog_input_block_3_PARAM33_HI_HI_ALM4_SUB_CODE_enumlist = 11727,
            __analog_input_block_3_PARAM34_HI_ALM1_UNACKNOWLEDGED_enumlist = 11743,
            __analog_input_block_3_PARAM34_HI_ALM2_ALARM_STATE_enumlist = 11746,
            __analog_input_block_3_PARAM34_HI_ALM4_SUB_CODE_enumlist = 11751,
            __analog_input_block_3_PARAM35_LO_ALM1_UNACKNOWLEDGED_enumlist = 11767,
            __analog_input_block_3_PARAM35_LO_ALM2_ALARM_STATE_enumlist = 11770,
            __analog_input_block_3_PARAM35_LO_ALM4_SUB_CODE_enumlist = 11775,
            __analog_input_block_3_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_enumlist = 11791,
            __analog_input_block_3_PARAM36_LO_LO_ALM2_ALARM_STATE_enumlist = 11794,
            __analog_input_block_3_PARAM36_LO_LO_ALM4_SUB_CODE_enumlist = 11799,
            __analog_input_block_3_PARAM37_FSAFE_TYPE_enumlist = 11815,
            __analog_input_block_3_PARAM39_HIHI_ALM_OUT_D1_STATUS_enumlist = 11818,
            __analog_input_block_3_PARAM39_HIHI_ALM_OUT_D2_VALUE_enumlist = 11942,
            __analog_input_block_3_PARAM40_HI_ALM_OUT_D1_STATUS_enumlist = 11944,
            __analog_input_block_3_PARAM40_HI_ALM_OUT_D2_VALUE_enumlist = 12068,
            __analog_input_block_3_PARAM41_LO_ALM_OUT_D1_STATUS_enumlist = 12070,
            __analog_input_block_3_PARAM41_LO_ALM_OUT_D2_VALUE_enumlist = 12194,
            __analog_input_block_3_PARAM42_LOLO_ALM_OUT_D1_STATUS_enumlist = 12196,
            __analog_input_block_3_PARAM42_LOLO_ALM_OUT_D2_VALUE_enumlist = 12320,
            __analog_input_block_3_PARAM43_ALM_OUT_D_MODE_enumlist = 12322,
            __analog_input_block_3_PARAM44_ALARM_OUT_D1_STATUS_enumlist = 12325,
            __analog_input_block_3_PARAM44_ALARM_OUT_D2_VALUE_enumlist = 12449,
            /// <summary>
            /// Block 4 starts at 12451, which is 3631 + 4 × 2205.
            /// </summary>
            __analog_input_block_4_PARAM5_MODE_BLK1_TARGET_enumlist = 12451,
            __analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL_enumlist = 12459,
            __analog_input_block_4_PARAM5_MODE_BLK3_PERMITTED_enumlist = 12467,
            __analog_input_block_4_PARAM5_MODE_BLK4_NORMAL_enumlist = 12475,
            __analog_input_block_4_PARAM6_BLOCK_ERR_enumlist = 12483,
            __analog_input_block_4_PARAM7_PV1_STATUS_enumlist = 12499,
            __analog_input_block_4_PARAM8_OUT1_STATUS_enumlist = 12623,
            __analog_input_block_4_PARAM9_SIMULATE1_SIMULATE_STATUS_enumlist = 12747,
            __analog_input_block_4_PARAM9_SIMULATE3_TRANSDUCER_STATUS_enumlist = 12871,
            __analog_input_block_4_PARAM9_SIMULATE5_ENABLE_DISABLE_enumlist = 12995,
            __analog_input_block_4_PARAM10_XD_SCALE3_UNITS_INDEX_enumlist = 12998,
            __analog_input_block_4_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist = 13005,
            __analog_input_block_4_PARAM12_GRANT_DENY1_GRANT_enumlist = 13721,
            __analog_input_block_4_PARAM12_GRANT_DENY2_DENY_enumlist = 13725,
            __analog_input_block_4_PARAM13_IO_OPTS_enumlist = 13729,
            __analog_input_block_4_PARAM14_STATUS_OPTS_enumlist = 13730,
            __analog_input_block_4_PARAM15_CHANNEL_enumlist = 13734,
            __analog_input_block_4_PARAM16_L_TYPE_enumlist = 13741,
            __analog_input_block_4_PARAM19_FIELD_VAL1_STATUS_enumlist = 13745,
            __analog_input_block_4_PARAM20_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 13869,
            __analog_input_block_4_PARAM20_UPDATE_EVT2_UPDATE_STATE_enumlist = 13872,
            __analog_input_block_4_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 13875,
            __analog_input_block_4_PARAM21_BLOCK_ALM2_ALARM_STATE_enumlist = 13878,
            __analog_input_block_4_PARAM21_BLOCK_ALM4_SUB_CODE_enumlist = 13883,
            __analog_input_block_4_PARAM22_ALARM_SUM1_CURRENT_enumlist = 13899,
            __analog_input_block_4_PARAM22_ALARM_SUM2_UNACKNOWLEDGED_enumlist = 13904,
            __analog_input_block_4_PARAM22_ALARM_SUM3_UNREPORTED_enumlist = 13909,
            __analog_input_block_4_PARAM22_ALARM_SUM4_DISABLED_enumlist = 13914,
            __analog_input_block_4_PARAM23_ACK_OPTION_enumlist = 13919,
            __analog_input_block_4_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_enumlist = 13924,
            __analog_input_block_4_PARAM33_HI_HI_ALM2_ALARM_STATE_enumlist = 13927,
            __analog_input_block_4_PARAM33_HI_HI_ALM4_SUB_CODE_enumlist = 13932,
            __analog_input_block_4_PARAM34_HI_ALM1_UNACKNOWLEDGED_enumlist = 13948,
            __analog_input_block_4_PARAM34_HI_ALM2_ALARM_STATE_enumlist = 13951,
            __analog_input_block_4_PARAM34_HI_ALM4_SUB_CODE_enumlist = 13956,
            __analog_input_block_4_PARAM35_LO_ALM1_UNACKNOWLEDGED_enumlist = 13972,
            __analog_input_block_4_PARAM35_LO_ALM2_ALARM_STATE_enumlist = 13975,
            __analog_input_block_4_PARAM35_LO_ALM4_SUB_CODE_enumlist = 13980,
            __analog_input_block_4_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_enumlist = 13996,
            __analog_input_block_4_PARAM36_LO_LO_ALM2_ALARM_STATE_enumlist = 13999,
            __analog_input_block_4_PARAM36_LO_LO_ALM4_SUB_CODE_enumlist = 14004,
            __analog_input_block_4_PARAM37_FSAFE_TYPE_enumlist = 14020,
            __analog_input_block_4_PARAM39_HIHI_ALM_OUT_D1_STATUS_enumlist = 14023,
            __analog_input_block_4_PARAM39_HIHI_ALM_OUT_D2_VALUE_enumlist = 14147,
            __analog_input_block_4_PARAM40_HI_ALM_OUT_D1_STATUS_enumlist = 14149,
            __analog_input_block_4_PARAM40_HI_ALM_OUT_D2_VALUE_enumlist = 14273,
            __analog_input_block_4_PARAM41_LO_ALM_OUT_D1_STATUS_enumlist = 14275,
            __analog_input_block_4_PARAM41_LO_ALM_OUT_D2_VALUE_enumlist = 14399,
            __analog_input_block_4_PARAM42_LOLO_ALM_OUT_D1_STATUS_enumlist = 14401,
            __analog_input_block_4_PARAM42_LOLO_ALM_OUT_D2_VALUE_enumlist = 14525,
            __analog_input_block_4_PARAM43_ALM_OUT_D_MODE_enumlist = 14527,
            __analog_input_block_4_PARAM44_ALARM_OUT_D1_STATUS_enumlist = 14530,
            __analog_input_block_4_PARAM44_ALARM_OUT_D2_VALUE_enumlist = 14654,
            /// <summary>
            /// Block 5 starts at 14656, which is 3631 + 5 × 2205; it is the last analog input
            /// section.
            /// </summary>
            __analog_input_block_5_PARAM5_MODE_BLK1_TARGET_enumlist = 14656,
            __analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL_enumlist = 14664,
            __analog_input_block_5_PARAM5_MODE_BLK3_PERMITTED_enumlist = 14672,
            __analog_input_block_5_PARAM5_MODE_BLK4_NORMAL_enumlist = 14680,
            __analog_input_block_5_PARAM6_BLOCK_ERR_enumlist = 14688,
            __analog_input_block_5_PARAM7_PV1_STATUS_enumlist = 14704,
            __analog_input_block_5_PARAM8_OUT1_STATUS_enumlist = 14828,
            __analog_input_block_5_PARAM9_SIMULATE1_SIMULATE_STATUS_enumlist = 14952,
            __analog_input_block_5_PARAM9_SIMULATE3_TRANSDUCER_STATUS_enumlist = 15076,
            __analog_input_block_5_PARAM9_SIMULATE5_ENABLE_DISABLE_enumlist = 15200,
            __analog_input_block_5_PARAM10_XD_SCALE3_UNITS_INDEX_enumlist = 15203,
            __analog_input_block_5_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist = 15210,
            __analog_input_block_5_PARAM12_GRANT_DENY1_GRANT_enumlist = 15926,
            __analog_input_block_5_PARAM12_GRANT_DENY2_DENY_enumlist = 15930,
            __analog_input_block_5_PARAM13_IO_OPTS_enumlist = 15934,
            __analog_input_block_5_PARAM14_STATUS_OPTS_enumlist = 15935,
            __analog_input_block_5_PARAM15_CHANNEL_enumlist = 15939,
            __analog_input_block_5_PARAM16_L_TYPE_enumlist = 15946,
            __analog_input_block_5_PARAM19_FIELD_VAL1_STATUS_enumlist = 15950,
            __analog_input_block_5_PARAM20_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 16074,
            __analog_input_block_5_PARAM20_UPDATE_EVT2_UPDATE_STATE_enumlist = 16077,
            __analog_input_block_5_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 16080,
            __analog_input_block_5_PARAM21_BLOCK_ALM2_ALARM_STATE_enumlist = 16083,
            __analog_input_block_5_PARAM21_BLOCK_ALM4_SUB_CODE_enumlist = 16088,
            __analog_input_block_5_PARAM22_ALARM_SUM1_CURRENT_enumlist = 16104,
            __analog_input_block_5_PARAM22_ALARM_SUM2_UNACKNOWLEDGED_enumlist = 16109,
            __analog_input_block_5_PARAM22_ALARM_SUM3_UNREPORTED_enumlist = 16114,
            __analog_input_block_5_PARAM22_ALARM_SUM4_DISABLED_enumlist = 16119,
            __analog_input_block_5_PARAM23_ACK_OPTION_enumlist = 16124,
            __analog_input_block_5_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_enumlist = 16129,
            __analog_input_block_5_PARAM33_HI_HI_ALM2_ALARM_STATE_enumlist = 16132,
            __analog_input_block_5_PARAM33_HI_HI_ALM4_SUB_CODE_enumlist = 16137,
            __analog_input_block_5_PARAM34_HI_ALM1_UNACKNOWLEDGED_enumlist = 16153,
            __analog_input_block_5_PARAM34_HI_ALM2_ALARM_STATE_enumlist = 16156,
            __analog_input_block_5_PARAM34_HI_ALM4_SUB_CODE_enumlist = 16161,
            __analog_input_block_5_PARAM35_LO_ALM1_UNACKNOWLEDGED_enumlist = 16177,
            __analog_input_block_5_PARAM35_LO_ALM2_ALARM_STATE_enumlist = 16180,
            __analog_input_block_5_PARAM35_LO_ALM4_SUB_CODE_enumlist = 16185,
            __analog_input_block_5_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_enumlist = 16201,
            __analog_input_block_5_PARAM36_LO_LO_ALM2_ALARM_STATE_enumlist = 16204,
            __analog_input_block_5_PARAM36_LO_LO_ALM4_SUB_CODE_enumlist = 16209,
            __analog_input_block_5_PARAM37_FSAFE_TYPE_enumlist = 16225,
            __analog_input_block_5_PARAM39_HIHI_ALM_OUT_D1_STATUS_enumlist = 16228,
            __analog_input_block_5_PARAM39_HIHI_ALM_OUT_D2_VALUE_enumlist = 16352,
            __analog_input_block_5_PARAM40_HI_ALM_OUT_D1_STATUS_enumlist = 16354,
            __analog_input_block_5_PARAM40_HI_ALM_OUT_D2_VALUE_enumlist = 16478,
            __analog_input_block_5_PARAM41_LO_ALM_OUT_D1_STATUS_enumlist = 16480,
            __analog_input_block_5_PARAM41_LO_ALM_OUT_D2_VALUE_enumlist = 16604,
            __analog_input_block_5_PARAM42_LOLO_ALM_OUT_D1_STATUS_enumlist = 16606,
            __analog_input_block_5_PARAM42_LOLO_ALM_OUT_D2_VALUE_enumlist = 16730,
            __analog_input_block_5_PARAM43_ALM_OUT_D_MODE_enumlist = 16732,
            __analog_input_block_5_PARAM44_ALARM_OUT_D1_STATUS_enumlist = 16735,
            /// <summary>
            /// Block 5's final slice is 2 wide and ends at 16861, where the LOCAL0 entries of all
            /// six analog blocks begin.
            /// </summary>
            __analog_input_block_5_PARAM44_ALARM_OUT_D2_VALUE_enumlist = 16859,
            /// <summary>
            /// The six analog input LOCAL0 members are listed in descending block order, block 5
            /// first at 16861 and block 0 last at 16871, each 2 wide. Their values still rise in
            /// declaration order, so Enum.GetValues, which sorts by value, returns them in this
            /// same order because no value is negative.
            /// </summary>
            __analog_input_block_5_LOCAL0__DDC_IsInstantiate_enumlist = 16861,
            __analog_input_block_4_LOCAL0__DDC_IsInstantiate_enumlist = 16863,
            __analog_input_block_3_LOCAL0__DDC_IsInstantiate_enumlist = 16865,
            __analog_input_block_2_LOCAL0__DDC_IsInstantiate_enumlist = 16867,
            __analog_input_block_1_LOCAL0__DDC_IsInstantiate_enumlist = 16869,
            __analog_input_block_0_LOCAL0__DDC_IsInstantiate_enumlist = 16871,
            /// <summary>
            /// DTMObjects_0 has two 2-wide slices: DOWNLOAD_ACTIVE at 16873 and its LOCAL0 at
            /// 16875.
            /// </summary>
            DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_enumlist = 16873,
            DTMObjects_0_LOCAL0__DDC_IsInstantiate_enumlist = 16875,
            /// <summary>
            /// The __DDC_addons_0 group opens with two 2-wide members, DATASETMODIFIED at 16877 and
            /// DATASETSTATE at 16879.
            /// </summary>
            __DDC_addons_0_LOCAL3___DDC__DATASETMODIFIED_enumlist = 16877,
            __DDC_addons_0_LOCAL4___DDC__DATASETSTATE_enumlist = 16879,
            /// <summary>
            /// HostLocale takes 136 positions (16881 to 17017), the largest slice in the addons
            /// group. SUPPRESS_WARNINGS after it takes only 1.
            /// </summary>
            __DDC_addons_0_LOCAL10___DDC__HostLocale_enumlist = 16881,
            __DDC_addons_0_LOCAL11___DDC__SUPPRESS_WARNINGS_enumlist = 17017,
            /// <summary>
            /// MethodStatus_Enum is 9 wide (17018 to 17027), GUIStatus_Enum 4 wide and
            /// Method_AccessMode_Enum 2 wide, reaching 17033.
            /// </summary>
            __DDC_addons_0_LOCAL17___DDC__MethodGUI_MethodStatus_Enum_enumlist = 17018,
            __DDC_addons_0_LOCAL18___DDC__MethodGUI_GUIStatus_Enum_enumlist = 17027,
            __DDC_addons_0_LOCAL20___DDC__MethodGUI_Method_AccessMode_Enum_enumlist = 17031,
            /// <summary>
            /// ButtonBarAbort_Enum (4), VisibleDialogElements (5), Icon_Enum (5) and
            /// DialogButton1_Enum (4) follow back to back from 17033 to 17051.
            /// </summary>
            __DDC_addons_0_LOCAL21___DDC__MethodGUI_ButtonBarAbort_Enum_enumlist = 17033,
            __DDC_addons_0_LOCAL22___DDC__METHODGUI_VisibleDialogElements_enumlist = 17037,
            __DDC_addons_0_LOCAL26___DDC__MethodGUI_Icon_Enum_enumlist = 17042,
            __DDC_addons_0_LOCAL28___DDC__MethodGUI_DialogButton1_Enum_enumlist = 17047,
            /// <summary>
            /// IdentCheckResult is 8 wide (17051 to 17059) and GetODResult is 5 wide (17059 to
            /// 17064).
            /// </summary>
            __DDC_addons_0_LOCAL37___DDC__IdentCheckResult_enumlist = 17051,
            __DDC_addons_0_LOCAL38___DDC__GetODResult_enumlist = 17059,
            /// <summary>
            /// The addons LOCAL0 member is the last variable entry. No variable follows it, so
            /// lastplusone closes its 2-wide slice.
            /// </summary>
            __DDC_addons_0_LOCAL0__DDC_IsInstantiate_enumlist = 17064,
            /// <summary>
            /// This member is not a variable. Its value, 17066, is one past the last valid index
            /// and therefore the total number of positions. A buffer of this length can be indexed
            /// at any member's value, since the largest index used, 17065, stays below it. Any
            /// added or widened variable must raise this value by the same amount.
            /// </summary>
            lastplusone = 17066,
        }
    }
}
