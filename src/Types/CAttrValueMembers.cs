/*
 * Describes the members of a record or array attribute as positional lists that can be looked up
 * by item number. A CAttrValueMembers is built from an array of immutable member entries, each
 * holding a label, a help value and the attribute it points to. The constructor also sizes the
 * inherited per-item flag array to match, so item i has one entry in each array. GetItem_Reference
 * then maps an item number to its referenced attribute. eMembersFirstIdx lays out consecutive
 * index ranges, one per block section, ending at a sentinel. tMenuItem_const bundles the constant
 * description of a menu item, and tMenuItem_var exposes per-index flag calls without holding any
 * state.
 */
using System;
using Types;
using DeviceDriver;

namespace DeviceDriver.Types
{
    /// <summary>
    /// Member list for one record or array attribute: positions 0 to Length − 1 of the array passed
    /// to the constructor are the item numbers that callers use.
    /// </summary>
    public class CAttrValueMembers : CAttrValueListValueBase
    {
        /// <summary>
        /// One constant member entry. All three fields are readonly, so an entry never changes once
        /// built and can be shared between lists.
        /// </summary>
        internal class tMember_const
        {
            /// <summary>
            /// label and help are raw 16-bit values stored exactly as passed to the constructor;
            /// nothing in this file reads or checks them.
            /// </summary>
            internal readonly ushort label;
            internal readonly ushort help;

            /// <summary>
            /// The attribute this member points to, returned unchanged by GetItem_Reference for
            /// this member's position.
            /// </summary>
            internal readonly eAttributeIdx reference;

            /// <summary>
            /// Copies the three arguments into the readonly fields with no validation; any ushort
            /// and any eAttributeIdx value is accepted.
            /// </summary>
            internal tMember_const(ushort label, ushort help, eAttributeIdx reference)
            {
                this.label = label;
                this.help = help;
                this.reference = reference;
            }
        }
        /// <summary>
        /// Values rise strictly from 0 to lastplusone, so the length of a range is the next entry's
        /// value minus its own. For example, the first entry spans 0 to 49, which is 50 slots,
        /// because the next entry is 50.
        /// </summary>
        internal enum eMembersFirstIdx
        {
            attrIdx___resource_block_2_0_cil_block_parameters_attr = 0,
            /// <summary>
            /// The order of the parameters, parameter-lists and local-parameters ranges differs
            /// between blocks. Here the lists come at 50 to 53 and the locals at 54 to 55, while
            /// the first sensor transducer puts locals first. Compute spans from the actual
            /// neighbouring values, not from an assumed order.
            /// </summary>
            attrIdx___resource_block_2_0_cil_block_parameter_lists_attr = 50,
            attrIdx___resource_block_2_0_cil_block_local_parameters_attr = 54,
            /// <summary>
            /// The four PARAM_LIST view ranges differ in size: 56 to 62 is 7 slots, 63 to 73 is 11,
            /// 74 to 80 is 7, and 81 to 96 is 16.
            /// </summary>
            attrIdx___resource_block_2_0_PARAM_LIST1_VIEW_1_cil_members_attr = 56,
            attrIdx___resource_block_2_0_PARAM_LIST2_VIEW_2_cil_members_attr = 63,
            attrIdx___resource_block_2_0_PARAM_LIST3_VIEW_3_cil_members_attr = 74,
            attrIdx___resource_block_2_0_PARAM_LIST4_VIEW_4_cil_members_attr = 81,
            /// <summary>
            /// Every MODE_BLK range in this enum covers 4 slots, for example 97 to 100 here. Every
            /// parameter_lists range covers 4 slots, one for each of the four PARAM_LIST view
            /// ranges of its block.
            /// </summary>
            attrIdx___resource_block_2_0_PARAM5_MODE_BLK_cil_members_attr = 97,
            attrIdx___resource_block_2_0_PARAM8_TEST_RW_cil_members_attr = 101,
            attrIdx___resource_block_2_0_PARAM14_GRANT_DENY_cil_members_attr = 116,
            attrIdx___resource_block_2_0_PARAM35_UPDATE_EVT_cil_members_attr = 118,
            attrIdx___resource_block_2_0_PARAM36_BLOCK_ALM_cil_members_attr = 123,
            attrIdx___resource_block_2_0_PARAM37_ALARM_SUM_cil_members_attr = 128,
            attrIdx___resource_block_2_0_PARAM40_WRITE_ALM_cil_members_attr = 132,
            attrIdx___resource_block_2_0_PARAM50_MS_RESOURCE_DIRECTORY_cil_members_attr = 137,
            /// <summary>
            /// The resource-block section ends here. This CHAR0 range covers 144 to 156, which is
            /// 13 slots, and every CHAR0 range in the enum has that size. The whole section
            /// therefore spans 0 to 156, which is 157 slots.
            /// </summary>
            attrIdx___resource_block_2_0_CHAR0___res_2_character_cil_members_attr = 144,
            /// <summary>
            /// The first sensor-transducer section runs from 157 to 324, which is 168 slots. Its
            /// parameters range covers 157 to 211, 55 slots, and local parameters (212 to 213) come
            /// before parameter lists (214 to 217).
            /// </summary>
            attrIdx_TMT85_sensor_transducer_1_0_cil_block_parameters_attr = 157,
            attrIdx_TMT85_sensor_transducer_1_0_cil_block_local_parameters_attr = 212,
            attrIdx_TMT85_sensor_transducer_1_0_cil_block_parameter_lists_attr = 214,
            attrIdx_TMT85_sensor_transducer_1_0_PARAM_LIST1_VIEW_1_cil_members_attr = 218,
            attrIdx_TMT85_sensor_transducer_1_0_PARAM_LIST2_VIEW_2_cil_members_attr = 233,
            attrIdx_TMT85_sensor_transducer_1_0_PARAM_LIST3_VIEW_3_cil_members_attr = 246,
            attrIdx_TMT85_sensor_transducer_1_0_PARAM_LIST4_VIEW_4_cil_members_attr = 261,
            attrIdx_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK_cil_members_attr = 287,
            attrIdx_TMT85_sensor_transducer_1_0_PARAM7_UPDATE_EVT_cil_members_attr = 291,
            attrIdx_TMT85_sensor_transducer_1_0_PARAM8_BLOCK_ALM_cil_members_attr = 296,
            /// <summary>
            /// A range of a single slot: 301 is followed directly by 302.
            /// </summary>
            attrIdx_TMT85_sensor_transducer_1_0_PARAM11_COLLECTION_DIRECTORY_cil_members_attr = 301,
            attrIdx_TMT85_sensor_transducer_1_0_PARAM13_PRIMARY_VALUE_cil_members_attr = 302,
            attrIdx_TMT85_sensor_transducer_1_0_PARAM18_SENSOR_VALUE_cil_members_attr = 304,
            attrIdx_TMT85_sensor_transducer_1_0_PARAM21_SENSOR_RANGE_cil_members_attr = 306,
            attrIdx_TMT85_sensor_transducer_1_0_PARAM48_RJ_VALUE_cil_members_attr = 310,
            attrIdx_TMT85_sensor_transducer_1_0_CHAR0_sens1_trans_cil_members_attr = 312,
            /// <summary>
            /// The second sensor-transducer section is the first one shifted by 168 (157 + 168 =
            /// 325; 218 + 168 = 386) and is again 168 slots long. The exception is its lists and
            /// locals, which swap order: lists at 380 to 383, locals at 384 to 385.
            /// </summary>
            attrIdx_TMT85_sensor_transducer_2_0_cil_block_parameters_attr = 325,
            attrIdx_TMT85_sensor_transducer_2_0_cil_block_parameter_lists_attr = 380,
            attrIdx_TMT85_sensor_transducer_2_0_cil_block_local_parameters_attr = 384,
            attrIdx_TMT85_sensor_transducer_2_0_PARAM_LIST1_VIEW_1_cil_members_attr = 386,
            attrIdx_TMT85_sensor_transducer_2_0_PARAM_LIST2_VIEW_2_cil_members_attr = 401,
            attrIdx_TMT85_sensor_transducer_2_0_PARAM_LIST3_VIEW_3_cil_members_attr = 414,
            attrIdx_TMT85_sensor_transducer_2_0_PARAM_LIST4_VIEW_4_cil_members_attr = 429,
            attrIdx_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK_cil_members_attr = 455,
            attrIdx_TMT85_sensor_transducer_2_0_PARAM7_UPDATE_EVT_cil_members_attr = 459,
            attrIdx_TMT85_sensor_transducer_2_0_PARAM8_BLOCK_ALM_cil_members_attr = 464,
            attrIdx_TMT85_sensor_transducer_2_0_PARAM11_COLLECTION_DIRECTORY_cil_members_attr = 469,
            attrIdx_TMT85_sensor_transducer_2_0_PARAM13_PRIMARY_VALUE_cil_members_attr = 470,
            attrIdx_TMT85_sensor_transducer_2_0_PARAM18_SENSOR_VALUE_cil_members_attr = 472,
            attrIdx_TMT85_sensor_transducer_2_0_PARAM21_SENSOR_RANGE_cil_members_attr = 474,
            attrIdx_TMT85_sensor_transducer_2_0_PARAM48_RJ_VALUE_cil_members_attr = 478,
            attrIdx_TMT85_sensor_transducer_2_0_CHAR0_sens2_trans_cil_members_attr = 480,
            /// <summary>
            /// Display-transducer section, 493 to 591, which is 99 slots. Its local-parameters
            /// range holds a single slot (493) and comes before the 26-slot parameters range at 494
            /// to 519.
            /// </summary>
            attrIdx_TMT85_display_transducer_0_cil_block_local_parameters_attr = 493,
            attrIdx_TMT85_display_transducer_0_cil_block_parameters_attr = 494,
            attrIdx_TMT85_display_transducer_0_cil_block_parameter_lists_attr = 520,
            attrIdx_TMT85_display_transducer_0_PARAM_LIST1_VIEW_1_cil_members_attr = 524,
            attrIdx_TMT85_display_transducer_0_PARAM_LIST2_VIEW_2_cil_members_attr = 532,
            attrIdx_TMT85_display_transducer_0_PARAM_LIST3_VIEW_3_cil_members_attr = 544,
            attrIdx_TMT85_display_transducer_0_PARAM_LIST4_VIEW_4_cil_members_attr = 552,
            attrIdx_TMT85_display_transducer_0_PARAM5_MODE_BLK_cil_members_attr = 559,
            attrIdx_TMT85_display_transducer_0_PARAM7_UPDATE_EVT_cil_members_attr = 563,
            attrIdx_TMT85_display_transducer_0_PARAM8_BLOCK_ALM_cil_members_attr = 568,
            attrIdx_TMT85_display_transducer_0_PARAM12_DISP_VALUE_1_cil_members_attr = 573,
            attrIdx_TMT85_display_transducer_0_PARAM17_DISP_VALUE_2_cil_members_attr = 575,
            attrIdx_TMT85_display_transducer_0_PARAM22_DISP_VALUE_3_cil_members_attr = 577,
            attrIdx_TMT85_display_transducer_0_CHAR0_disp_trans_cil_members_attr = 579,
            /// <summary>
            /// Advanced-diagnostics section, 592 to 737, which is 146 slots. Parameters cover 41
            /// slots, followed by a 3-slot local-parameters range at 633 to 635.
            /// </summary>
            attrIdx_TMT85_adv_diag_block_0_cil_block_parameters_attr = 592,
            attrIdx_TMT85_adv_diag_block_0_cil_block_local_parameters_attr = 633,
            attrIdx_TMT85_adv_diag_block_0_cil_block_parameter_lists_attr = 636,
            attrIdx_TMT85_adv_diag_block_0_PARAM_LIST1_VIEW_1_cil_members_attr = 640,
            attrIdx_TMT85_adv_diag_block_0_PARAM_LIST2_VIEW_2_cil_members_attr = 670,
            attrIdx_TMT85_adv_diag_block_0_PARAM_LIST3_VIEW_3_cil_members_attr = 678,
            attrIdx_TMT85_adv_diag_block_0_PARAM_LIST4_VIEW_4_cil_members_attr = 708,
            attrIdx_TMT85_adv_diag_block_0_PARAM5_MODE_BLK_cil_members_attr = 711,
            attrIdx_TMT85_adv_diag_block_0_PARAM7_UPDATE_EVT_cil_members_attr = 715,
            attrIdx_TMT85_adv_diag_block_0_PARAM8_BLOCK_ALM_cil_members_attr = 720,
            attrIdx_TMT85_adv_diag_block_0_CHAR0_adv_diag_cil_members_attr = 725,
            /// <summary>
            /// Each analog-input section is 181 slots long and has the same internal layout.
            /// Section n starts at 738 + 181·n; for example, section 5 starts at 738 + 905 = 1643.
            /// Each begins with a 1-slot local range and then 44 parameter slots.
            /// </summary>
            attrIdx___analog_input_block_0_cil_block_local_parameters_attr = 738,
            attrIdx___analog_input_block_0_cil_block_parameters_attr = 739,
            attrIdx___analog_input_block_0_cil_block_parameter_lists_attr = 783,
            attrIdx___analog_input_block_0_PARAM_LIST1_VIEW_1_cil_members_attr = 787,
            attrIdx___analog_input_block_0_PARAM_LIST2_VIEW_2_cil_members_attr = 799,
            attrIdx___analog_input_block_0_PARAM_LIST3_VIEW_3_cil_members_attr = 803,
            attrIdx___analog_input_block_0_PARAM_LIST4_VIEW_4_cil_members_attr = 815,
            attrIdx___analog_input_block_0_PARAM5_MODE_BLK_cil_members_attr = 837,
            attrIdx___analog_input_block_0_PARAM7_PV_cil_members_attr = 841,
            attrIdx___analog_input_block_0_PARAM8_OUT_cil_members_attr = 843,
            attrIdx___analog_input_block_0_PARAM9_SIMULATE_cil_members_attr = 845,
            attrIdx___analog_input_block_0_PARAM10_XD_SCALE_cil_members_attr = 850,
            attrIdx___analog_input_block_0_PARAM11_OUT_SCALE_cil_members_attr = 854,
            attrIdx___analog_input_block_0_PARAM12_GRANT_DENY_cil_members_attr = 858,
            attrIdx___analog_input_block_0_PARAM19_FIELD_VAL_cil_members_attr = 860,
            attrIdx___analog_input_block_0_PARAM20_UPDATE_EVT_cil_members_attr = 862,
            attrIdx___analog_input_block_0_PARAM21_BLOCK_ALM_cil_members_attr = 867,
            attrIdx___analog_input_block_0_PARAM22_ALARM_SUM_cil_members_attr = 872,
            attrIdx___analog_input_block_0_PARAM33_HI_HI_ALM_cil_members_attr = 876,
            attrIdx___analog_input_block_0_PARAM34_HI_ALM_cil_members_attr = 881,
            attrIdx___analog_input_block_0_PARAM35_LO_ALM_cil_members_attr = 886,
            attrIdx___analog_input_block_0_PARAM36_LO_LO_ALM_cil_members_attr = 891,
            attrIdx___analog_input_block_0_PARAM39_HIHI_ALM_OUT_D_cil_members_attr = 896,
            attrIdx___analog_input_block_0_PARAM40_HI_ALM_OUT_D_cil_members_attr = 898,
            attrIdx___analog_input_block_0_PARAM41_LO_ALM_OUT_D_cil_members_attr = 900,
            attrIdx___analog_input_block_0_PARAM42_LOLO_ALM_OUT_D_cil_members_attr = 902,
            attrIdx___analog_input_block_0_PARAM44_ALARM_OUT_D_cil_members_attr = 904,
            attrIdx___analog_input_block_0_CHAR0___ai_character_cil_members_attr = 906,
            /// <summary>
            /// Second analog-input section: every value equals its counterpart in the previous
            /// section plus 181. For example, MODE_BLK moves from 837 to 1018.
            /// </summary>
            attrIdx___analog_input_block_1_cil_block_local_parameters_attr = 919,
            attrIdx___analog_input_block_1_cil_block_parameters_attr = 920,
            attrIdx___analog_input_block_1_cil_block_parameter_lists_attr = 964,
            attrIdx___analog_input_block_1_PARAM_LIST1_VIEW_1_cil_members_attr = 968,
            attrIdx___analog_input_block_1_PARAM_LIST2_VIEW_2_cil_members_attr = 980,
            attrIdx___analog_input_block_1_PARAM_LIST3_VIEW_3_cil_members_attr = 984,
            attrIdx___analog_input_block_1_PARAM_LIST4_VIEW_4_cil_members_attr = 996,
            attrIdx___analog_input_block_1_PARAM5_MODE_BLK_cil_members_attr = 1018,
            attrIdx___analog_input_block_1_PARAM7_PV_cil_members_attr = 1022,
            attrIdx___analog_input_block_1_PARAM8_OUT_cil_members_attr = 1024,
            attrIdx___analog_input_block_1_PARAM9_SIMULATE_cil_members_attr = 1026,
            attrIdx___analog_input_block_1_PARAM10_XD_SCALE_cil_members_attr = 1031,
            attrIdx___analog_input_block_1_PARAM11_OUT_SCALE_cil_members_attr = 1035,
            attrIdx___analog_input_block_1_PARAM12_GRANT_DENY_cil_members_attr = 1039,
            attrIdx___analog_input_block_1_PARAM19_FIELD_VAL_cil_members_attr = 1041,
            attrIdx___analog_input_block_1_PARAM20_UPDATE_EVT_cil_members_attr = 1043,
            attrIdx___analog_input_block_1_PARAM21_BLOCK_ALM_cil_members_attr = 1048,
            attrIdx___analog_input_block_1_PARAM22_ALARM_SUM_cil_members_attr = 1053,
            attrIdx___analog_input_block_1_PARAM33_HI_HI_ALM_cil_members_attr = 1057,
            attrIdx___analog_input_block_1_PARAM34_HI_ALM_cil_members_attr = 1062,
            attrIdx___analog_input_block_1_PARAM35_LO_ALM_cil_members_attr = 1067,
            attrIdx___analog_input_block_1_PARAM36_LO_LO_ALM_cil_members_attr = 1072,
            attrIdx___analog_input_block_1_PARAM39_HIHI_ALM_OUT_D_cil_members_attr = 1077,
            attrIdx___analog_input_block_1_PARAM40_HI_ALM_OUT_D_cil_members_attr = 1079,
            attrIdx___analog_input_block_1_PARAM41_LO_ALM_OUT_D_cil_members_attr = 1081,
            attrIdx___analog_input_block_1_PARAM42_LOLO_ALM_OUT_D_cil_members_attr = 1083,
            attrIdx___analog_input_block_1_PARAM44_ALARM_OUT_D_cil_members_attr = 1085,
            attrIdx___analog_input_block_1_CHAR0___ai_character_cil_members_attr = 1087,
            attrIdx___analog_input_block_2_cil_block_local_parameters_attr = 1100,
            attrIdx___analog_input_block_2_cil_block_parameters_attr = 1101,
            attrIdx___analog_input_block_2_cil_block_parameter_lists_attr = 1145,
            attrIdx___analog_input_block_2_PARAM_LIST1_VIEW_1_cil_members_attr = 1149,
            attrIdx___analog_input_block_2_PARAM_LIST2_VIEW_2_cil_members_attr = 1161,
            attrIdx___analog_input_block_2_PARAM_LIST3_VIEW_3_cil_members_attr = 1165,
            attrIdx___analog_input_block_2_PARAM_LIST4_VIEW_4_cil_members_attr = 1177,
            attrIdx___analog_input_block_2_PARAM5_MODE_BLK_cil_members_attr = 1199,
            attrIdx___analog_input_block_2_PARAM7_PV_cil_members_attr = 1203,
            attrIdx___analog_input_block_2_PARAM8_OUT_cil_members_attr = 1205,
            attrIdx___analog_input_block_2_PARAM9_SIMULATE_cil_members_attr = 1207,
            attrIdx___analog_input_block_2_PARAM10_XD_SCALE_cil_members_attr = 1212,
            attrIdx___analog_input_block_2_PARAM11_OUT_SCALE_cil_members_attr = 1216,
            attrIdx___analog_input_block_2_PARAM12_GRANT_DENY_cil_members_attr = 1220,
            attrIdx___analog_input_block_2_PARAM19_FIELD_VAL_cil_members_attr = 1222,
            attrIdx___analog_input_block_2_PARAM20_UPDATE_EVT_cil_members_attr = 1224,
            attrIdx___analog_input_block_2_PARAM21_BLOCK_ALM_cil_members_attr = 1229,
            attrIdx___analog_input_block_2_PARAM22_ALARM_SUM_cil_members_attr = 1234,
            attrIdx___analog_input_block_2_PARAM33_HI_HI_ALM_cil_members_attr = 1238,
            attrIdx___analog_input_block_2_PARAM34_HI_ALM_cil_members_attr = 1243,
            attrIdx___analog_input_block_2_PARAM35_LO_ALM_cil_members_attr = 1248,
            attrIdx___analog_input_block_2_PARAM36_LO_LO_ALM_cil_members_attr = 1253,
            attrIdx___analog_input_block_2_PARAM39_HIHI_ALM_OUT_D_cil_members_attr = 1258,
            attrIdx___analog_input_block_2_PARAM40_HI_ALM_OUT_D_cil_members_attr = 1260,
            attrIdx___analog_input_block_2_PARAM41_LO_ALM_OUT_D_cil_members_attr = 1262,
            attrIdx___analog_input_block_2_PARAM42_LOLO_ALM_OUT_D_cil_members_attr = 1264,
            attrIdx___analog_input_block_2_PARAM44_ALARM_OUT_D_cil_members_attr = 1266,
            attrIdx___analog_input_block_2_CHAR0___ai_character_cil_members_attr = 1268,
            attrIdx___analog_input_block_3_cil_block_local_parameters_attr = 1281,
            attrIdx___analog_input_block_3_cil_block_parameters_attr = 1282,
            attrIdx___analog_input_block_3_cil_block_parameter_lists_attr = 1326,
            attrIdx___analog_input_block_3_PARAM_LIST1_VIEW_1_cil_members_attr = 1330,
            attrIdx___analog_input_block_3_PARAM_LIST2_VIEW_2_cil_members_attr = 1342,
            attrIdx___analog_input_block_3_PARAM_LIST3_VIEW_3_cil_members_attr = 1346,
            attrIdx___analog_input_block_3_PARAM_LIST4_VIEW_4_cil_members_attr = 1358,
            attrIdx___analog_input_block_3_PARAM5_MODE_BLK_cil_members_attr = 1380,
            attrIdx___analog_input_block_3_PARAM7_PV_cil_members_attr = 1384,
            attrIdx___analog_input_block_3_PARAM8_OUT_cil_members_attr = 1386,
            attrIdx___analog_input_block_3_PARAM9_SIMULATE_cil_members_attr = 1388,
            attrIdx___analog_input_block_3_PARAM10_XD_SCALE_cil_members_attr = 1393,
            attrIdx___analog_input_block_3_PARAM11_OUT_SCALE_cil_members_attr = 1397,
            attrIdx___analog_input_block_3_PARAM12_GRANT_DENY_cil_members_attr = 1401,
            attrIdx___analog_input_block_3_PARAM19_FIELD_VAL_cil_members_attr = 1403,
            attrIdx___analog_input_block_3_PARAM20_UPDATE_EVT_cil_members_attr = 1405,
            attrIdx___analog_input_block_3_PARAM21_BLOCK_ALM_cil_members_attr = 1410,
            attrIdx___analog_input_block_3_PARAM22_ALARM_SUM_cil_members_attr = 1415,
            attrIdx___analog_input_block_3_PARAM33_HI_HI_ALM_cil_members_attr = 1419,
            attrIdx___analog_input_block_3_PARAM34_HI_ALM_cil_members_attr = 1424,
            attrIdx___analog_input_block_3_PARAM35_LO_ALM_cil_members_attr = 1429,
            attrIdx___analog_input_block_3_PARAM36_LO_LO_ALM_cil_members_attr = 1434,
            attrIdx___analog_input_block_3_PARAM39_HIHI_ALM_OUT_D_cil_members_attr = 1439,
            attrIdx___analog_input_block_3_PARAM40_HI_ALM_OUT_D_cil_members_attr = 1441,
            attrIdx___analog_input_block_3_PARAM41_LO_ALM_OUT_D_cil_members_attr = 1443,
            attrIdx___analog_input_block_3_PARAM42_LOLO_ALM_OUT_D_cil_members_attr = 1445,
            attrIdx___analog_input_block_3_PARAM44_ALARM_OUT_D_cil_members_attr = 1447,
            attrIdx___analog_input_block_3_CHAR0___ai_character_cil_members_attr = 1449,
            attrIdx___analog_input_block_4_cil_block_local_parameters_attr = 1462,
            attrIdx___analog_input_block_4_cil_block_parameters_attr = 1463,
            attrIdx___analog_input_block_4_cil_block_parameter_lists_attr = 1507,
            attrIdx___analog_input_block_4_PARAM_LIST1_VIEW_1_cil_members_attr = 1511,
            attrIdx___analog_input_block_4_PARAM_LIST2_VIEW_2_cil_members_attr = 1523,
            attrIdx___analog_input_block_4_PARAM_LIST3_VIEW_3_cil_members_attr = 1527,
            attrIdx___analog_input_block_4_PARAM_LIST4_VIEW_4_cil_members_attr = 1539,
            attrIdx___analog_input_block_4_PARAM5_MODE_BLK_cil_members_attr = 1561,
            attrIdx___analog_input_block_4_PARAM7_PV_cil_members_attr = 1565,
            attrIdx___analog_input_block_4_PARAM8_OUT_cil_members_attr = 1567,
            attrIdx___analog_input_block_4_PARAM9_SIMULATE_cil_members_attr = 1569,
            attrIdx___analog_input_block_4_PARAM10_XD_SCALE_cil_members_attr = 1574,
            attrIdx___analog_input_block_4_PARAM11_OUT_SCALE_cil_members_attr = 1578,
            attrIdx___analog_input_block_4_PARAM12_GRANT_DENY_cil_members_attr = 1582,
            attrIdx___analog_input_block_4_PARAM19_FIELD_VAL_cil_members_attr = 1584,
            attrIdx___analog_input_block_4_PARAM20_UPDATE_EVT_cil_members_attr = 1586,
            attrIdx___analog_input_block_4_PARAM21_BLOCK_ALM_cil_members_attr = 1591,
            attrIdx___analog_input_block_4_PARAM22_ALARM_SUM_cil_members_attr = 1596,
            attrIdx___analog_input_block_4_PARAM33_HI_HI_ALM_cil_members_attr = 1600,
            attrIdx___analog_input_block_4_PARAM34_HI_ALM_cil_members_attr = 1605,
            attrIdx___analog_input_block_4_PARAM35_LO_ALM_cil_members_attr = 1610,
            attrIdx___analog_input_block_4_PARAM36_LO_LO_ALM_cil_members_attr = 1615,
            attrIdx___analog_input_block_4_PARAM39_HIHI_ALM_OUT_D_cil_members_attr = 1620,
            attrIdx___analog_input_block_4_PARAM40_HI_ALM_OUT_D_cil_members_attr = 1622,
            attrIdx___analog_input_block_4_PARAM41_LO_ALM_OUT_D_cil_members_attr = 1624,
            attrIdx___analog_input_block_4_PARAM42_LOLO_ALM_OUT_D_cil_members_attr = 1626,
            attrIdx___analog_input_block_4_PARAM44_ALARM_OUT_D_cil_members_attr = 1628,
            attrIdx___analog_input_block_4_CHAR0___ai_character_cil_members_attr = 1630,
            attrIdx___analog_input_block_5_cil_block_local_parameters_attr = 1643,
            attrIdx___analog_input_block_5_cil_block_parameters_attr = 1644,
            attrIdx___analog_input_block_5_cil_block_parameter_lists_attr = 1688,
            attrIdx___analog_input_block_5_PARAM_LIST1_VIEW_1_cil_members_attr = 1692,
            attrIdx___analog_input_block_5_PARAM_LIST2_VIEW_2_cil_members_attr = 1704,
            attrIdx___analog_input_block_5_PARAM_LIST3_VIEW_3_cil_members_attr = 1708,
            attrIdx___analog_input_block_5_PARAM_LIST4_VIEW_4_cil_members_attr = 1720,
            attrIdx___analog_input_block_5_PARAM5_MODE_BLK_cil_members_attr = 1742,
            attrIdx___analog_input_block_5_PARAM7_PV_cil_members_attr = 1746,
            attrIdx___analog_input_block_5_PARAM8_OUT_cil_members_attr = 1748,
            attrIdx___analog_input_block_5_PARAM9_SIMULATE_cil_members_attr = 1750,
            attrIdx___analog_input_block_5_PARAM10_XD_SCALE_cil_members_attr = 1755,
            attrIdx___analog_input_block_5_PARAM11_OUT_SCALE_cil_members_attr = 1759,
            attrIdx___analog_input_block_5_PARAM12_GRANT_DENY_cil_members_attr = 1763,
            attrIdx___analog_input_block_5_PARAM19_FIELD_VAL_cil_members_attr = 1765,
            attrIdx___analog_input_block_5_PARAM20_UPDATE_EVT_cil_members_attr = 1767,
            attrIdx___analog_input_block_5_PARAM21_BLOCK_ALM_cil_members_attr = 1772,
            attrIdx___analog_input_block_5_PARAM22_ALARM_SUM_cil_members_attr = 1777,
            attrIdx___analog_input_block_5_PARAM33_HI_HI_ALM_cil_members_attr = 1781,
            attrIdx___analog_input_block_5_PARAM34_HI_ALM_cil_members_attr = 1786,
            attrIdx___analog_input_block_5_PARAM35_LO_ALM_cil_members_attr = 1791,
            attrIdx___analog_input_block_5_PARAM36_LO_LO_ALM_cil_members_attr = 1796,
            attrIdx___analog_input_block_5_PARAM39_HIHI_ALM_OUT_D_cil_members_attr = 1801,
            attrIdx___analog_input_block_5_PARAM40_HI_ALM_OUT_D_cil_members_attr = 1803,
            attrIdx___analog_input_block_5_PARAM41_LO_ALM_OUT_D_cil_members_attr = 1805,
            attrIdx___analog_input_block_5_PARAM42_LOLO_ALM_OUT_D_cil_members_attr = 1807,
            attrIdx___analog_input_block_5_PARAM44_ALARM_OUT_D_cil_members_attr = 1809,
            attrIdx___analog_input_block_5_CHAR0___ai_character_cil_members_attr = 1811,
            /// <summary>
            /// Two trailing sections that have only local parameters: this one covers 1824 to 1825,
            /// which is 2 slots.
            /// </summary>
            attrIdx_DTMObjects_0_cil_block_local_parameters_attr = 1824,
            /// <summary>
            /// Last real range, 1826 to 1865, which is 40 slots. Its end comes from lastplusone,
            /// not from another section.
            /// </summary>
            attrIdx___DDC_addons_0_cil_block_local_parameters_attr = 1826,
            /// <summary>
            /// Sentinel one past the final slot, so 1866 is both the end of the last range and the
            /// total slot count.
            /// </summary>
            lastplusone = 1866,
        }

        /// <summary>
        /// Holds the array reference passed in, not a copy, so later changes made through the
        /// caller's array reference show up in lookups.
        /// </summary>
        private readonly tMember_const[] m_Members;

        /// <summary>
        /// Building a list needs a non-null members array, because members.Length is read at once.
        /// An empty array is allowed and gives a list in which every item number is out of range.
        /// </summary>
        internal CAttrValueMembers(tMember_const[] members)
        {
            m_Members = members;
            // Allocates the inherited flag array with one zero-initialised entry per member. This
            // keeps both arrays the same length, so a valid item number for m_Members is also
            // valid for myFlags.
            myFlags = new tListItemFlags[members.Length];
        }

        /// <summary>
        /// The attribute a member of the record or array refers to.
        /// </summary>
        public eAttributeIdx GetItem_Reference(UInt16 ItemNo)
        {
            // Plain array lookup. ItemNo is unsigned, so it cannot be negative, but any value of
            // Length or more throws IndexOutOfRangeException; with four members, 3 is the last
            // valid number and 4 throws.
            return m_Members[ItemNo].reference;
        }
    }

    /// <summary>
    /// Constant description of one menu item. Unlike tMember_const, the fields are not readonly.
    /// Because this is a struct, changing a copy taken from an array element leaves the element
    /// itself unchanged.
    /// </summary>
    internal struct tMenuItem_const
    {
        internal string name;
        /// <summary>
        /// A signed 16-bit id stored as given; the constructor accepts any short.
        /// </summary>
        internal Int16 tlo_id;
        internal eMenuItemQualifier qualifier;
        /// <summary>
        /// The type, label, help, value and unit are each stored as eAttributeIdx values, the same
        /// index type that member references use, rather than as direct values.
        /// </summary>
        internal eAttributeIdx type_id;
        internal eAttributeIdx label_id;
        internal eAttributeIdx help_id;
        internal eAttributeIdx value_id;
        internal eAttributeIdx unit_id;

        /// <summary>
        /// The flags this item is described with at the start, kept as a constant beside the other
        /// descriptors.
        /// </summary>
        internal tListItemFlags initial_flags;
        /// <summary>
        /// Assigns all nine fields from the arguments in declaration order, with no checks; a null
        /// name is stored as null.
        /// </summary>
        internal tMenuItem_const(
            string name,
            short tlo_id,
            eMenuItemQualifier qualifier,
            eAttributeIdx type_id,
            eAttributeIdx label_id,
            eAttributeIdx help_id,
            eAttributeIdx value_id,
            eAttributeIdx unit_id,
            tListItemFlags initial_flags
        )
        {
            this.name = name;
            this.tlo_id = tlo_id;
            this.qualifier = qualifier;
            this.type_id = type_id;
            this.label_id = label_id;
            this.help_id = help_id;
            this.value_id = value_id;
            this.unit_id = unit_id;

            this.initial_flags = initial_flags;
        }
    }

    /// <summary>
    /// Has no fields, so every instance behaves the same, and none of its flag calls reads or
    /// writes stored data.
    /// </summary>
    internal struct tMenuItem_var
    {
        /// <summary>
        /// Gives 0 for every idx value.
        /// </summary>
        internal tListItemFlags GetFlags(eOnOfflineIdx idx)
        {
            return 0;
        }
        /// <summary>
        /// Takes an index and a flag set and returns without storing anything.
        /// </summary>
        internal void SetFlags(eOnOfflineIdx idx, tListItemFlags flags)
        {

        }
        /// <summary>
        /// Same signature as SetFlags, and it likewise returns without changing anything.
        /// </summary>
        internal void DelFlags(eOnOfflineIdx idx, tListItemFlags flags)
        {
        }
    }
}
