/*
 * Gives each menu a fixed integer position in what reads as one flat run of menu item slots, and
 * ends with a closing bound. The values rise strictly from the first member to the last.
 * Subtracting a member's value from the next member's value gives that menu's span: the first menu
 * covers 103 minus 0, or 103 slots. Any arithmetic on these members depends on that order and on
 * the bound. Adding or growing a menu therefore means shifting every later value, and the bound,
 * by the same amount.
 */
using System;
using DeviceDriver.Types;
using System.Diagnostics.CodeAnalysis;
using System.Xml.XPath;


namespace DeviceDriver.Types
{
    /// <summary>
    /// The explicit Int32 base lets a member turn into an int offset with a plain cast. Every value
    /// here fits that type, and the largest is 2857.
    /// </summary>
    internal enum eMenuItemListIdx : Int32
    {
        /// <summary>
        /// Starts at zero, so its span runs up to the next member at 103.
        /// </summary>
        attrIdx___resource_block_2_0_GEN_MENU_cil_menu_items_attr = 0,
        /// <summary>
        /// The two sensor transducer entries each span 86, from 189 minus 103 and from 275 minus
        /// 189. The display entry after them spans 328 minus 275, or 53.
        /// </summary>
        attrIdx_TMT85_sensor_transducer_1_0_GEN_MENU_cil_menu_items_attr = 103,
        attrIdx_TMT85_sensor_transducer_2_0_GEN_MENU_cil_menu_items_attr = 189,
        attrIdx_TMT85_display_transducer_0_GEN_MENU_cil_menu_items_attr = 275,
        attrIdx_TMT85_adv_diag_block_0_GEN_MENU_cil_menu_items_attr = 328,
        /// <summary>
        /// The six analog input blocks repeat one layout with a stride of 171: 395, 566, 737, 908,
        /// 1079 and 1250. Within each block, MENU1 spans 56, MENU2 spans 5, MENU3 spans 4 and
        /// GEN_MENU spans 106 before the next block starts. Resizing one block without moving every
        /// block after it would make their ranges overlap.
        /// </summary>
        attrIdx___analog_input_block_0_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr = 395,
        attrIdx___analog_input_block_0_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr = 451,
        attrIdx___analog_input_block_0_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr = 456,
        attrIdx___analog_input_block_0_GEN_MENU_cil_menu_items_attr = 460,
        /// <summary>
        /// 395 plus 171 gives 566 for this second block, and the same gaps of 56, 5, 4 and 106
        /// follow.
        /// </summary>
        attrIdx___analog_input_block_1_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr = 566,
        attrIdx___analog_input_block_1_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr = 622,
        attrIdx___analog_input_block_1_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr = 627,
        attrIdx___analog_input_block_1_GEN_MENU_cil_menu_items_attr = 631,
        attrIdx___analog_input_block_2_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr = 737,
        attrIdx___analog_input_block_2_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr = 793,
        attrIdx___analog_input_block_2_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr = 798,
        attrIdx___analog_input_block_2_GEN_MENU_cil_menu_items_attr = 802,
        attrIdx___analog_input_block_3_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr = 908,
        attrIdx___analog_input_block_3_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr = 964,
        attrIdx___analog_input_block_3_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr = 969,
        attrIdx___analog_input_block_3_GEN_MENU_cil_menu_items_attr = 973,
        attrIdx___analog_input_block_4_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr = 1079,
        attrIdx___analog_input_block_4_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr = 1135,
        attrIdx___analog_input_block_4_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr = 1140,
        attrIdx___analog_input_block_4_GEN_MENU_cil_menu_items_attr = 1144,
        attrIdx___analog_input_block_5_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr = 1250,
        attrIdx___analog_input_block_5_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr = 1306,
        attrIdx___analog_input_block_5_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr = 1311,
        attrIdx___analog_input_block_5_GEN_MENU_cil_menu_items_attr = 1315,
        /// <summary>
        /// From here on the numbered menus are short. MENU1 spans 1428 minus 1421, or 7, and some
        /// spans are a single slot, such as MENU22 at 1610 followed by MENU23 at 1611.
        /// </summary>
        attrIdx_DTMObjects_0_MENU1_HEADER_DUMMY_cil_menu_items_attr = 1421,
        attrIdx_DTMObjects_0_MENU2_DTM_OBSERVE_MENU_cil_menu_items_attr = 1428,
        attrIdx_DTMObjects_0_MENU3_DTM_Simulation_FunctionBlocks_MENU_cil_menu_items_attr = 1438,
        attrIdx_DTMObjects_0_MENU4_DTM_LOCK_MENU_cil_menu_items_attr = 1444,
        attrIdx_DTMObjects_0_MENU5_DTM_BlockMode_MENU_cil_menu_items_attr = 1447,
        attrIdx_DTMObjects_0_MENU6_IO_Block_Menu_cil_menu_items_attr = 1469,
        attrIdx_DTMObjects_0_MENU7_DTM_Diagnosis_MENU_cil_menu_items_attr = 1475,
        attrIdx_DTMObjects_0_MENU8___SDK__BlockModeMenu_cil_menu_items_attr = 1484,
        attrIdx_DTMObjects_0_MENU9_group_ResTrans_Menu_cil_menu_items_attr = 1486,
        attrIdx_DTMObjects_0_MENU10_group_IO_Functioms_Menu_cil_menu_items_attr = 1491,
        attrIdx_DTMObjects_0_MENU11_MAIN_MENU_cil_menu_items_attr = 1497,
        attrIdx_DTMObjects_0_MENU12_EXPERT_MEASURED_VALUES_MENU_cil_menu_items_attr = 1500,
        attrIdx_DTMObjects_0_MENU13_EXPERT_SENSOR_SENSOR_1_MENU_cil_menu_items_attr = 1510,
        attrIdx_DTMObjects_0_MENU14_DIAGNOSTICS_SYSTEM_INFORMATION_MENU_cil_menu_items_attr = 1522,
        attrIdx_DTMObjects_0_MENU15_SETUP_MENU_cil_menu_items_attr = 1531,
        attrIdx_DTMObjects_0_MENU16_EXPERT_SYSTEM_DISPLAY_MENU_cil_menu_items_attr = 1540,
        attrIdx_DTMObjects_0_MENU17_EXPERT_SENSOR_SENSOR_2_MENU_cil_menu_items_attr = 1559,
        attrIdx_DTMObjects_0_MENU18_EXPERT_SYSTEM_MENU_cil_menu_items_attr = 1571,
        attrIdx_DTMObjects_0_MENU19_EXPERT_MIN__MAX__VALUES_MENU_cil_menu_items_attr = 1575,
        attrIdx_DTMObjects_0_MENU20_DISPLAY___OPERATION_MENU_cil_menu_items_attr = 1585,
        attrIdx_DTMObjects_0_MENU21_EXPERT_MENU_cil_menu_items_attr = 1604,
        attrIdx_DTMObjects_0_MENU22_DEVICE_TEST_RESET_MENU_cil_menu_items_attr = 1610,
        attrIdx_DTMObjects_0_MENU23_EXPERT_SENSOR_MENU_cil_menu_items_attr = 1611,
        attrIdx_DTMObjects_0_MENU24_DIAGNOSTICS_MENU_cil_menu_items_attr = 1613,
        attrIdx_DTMObjects_0_MENU25_SETUP_ADVANCED_SETUP_MENU_cil_menu_items_attr = 1629,
        attrIdx_DTMObjects_0_MENU26_EXPERT_SENSOR_SENSOR_2_SPECIAL_LINEARIZATION_MENU_cil_menu_items_attr = 1639,
        attrIdx_DTMObjects_0_MENU27_EXPERT_SENSOR_SENSOR_1_SPECIAL_LINEARIZATION_MENU_cil_menu_items_attr = 1660,
        /// <summary>
        /// Each OFFLINE menu spans the same count as its online counterpart. DISPLAY___OPERATION
        /// spans 1604 minus 1585, or 19, online and 1700 minus 1681, also 19, offline. MAIN spans 3
        /// in both forms, from 1500 minus 1497 and from 1703 minus 1700.
        /// </summary>
        attrIdx_DTMObjects_0_MENU28_DISPLAY___OPERATION_MENU_OFFLINE_cil_menu_items_attr = 1681,
        attrIdx_DTMObjects_0_MENU29_MAIN_MENU_OFFLINE_cil_menu_items_attr = 1700,
        attrIdx_DTMObjects_0_MENU30_SETUP_MENU_OFFLINE_cil_menu_items_attr = 1703,
        attrIdx_DTMObjects_0_MENU31_EXPERT_MENU_OFFLINE_cil_menu_items_attr = 1712,
        attrIdx_DTMObjects_0_MENU32_EXPERT_MEASURED_VALUES_MENU_OFFLINE_cil_menu_items_attr = 1717,
        attrIdx_DTMObjects_0_MENU33_EXPERT_SENSOR_SENSOR_1_MENU_OFFLINE_cil_menu_items_attr = 1727,
        attrIdx_DTMObjects_0_MENU34_DIAGNOSTICS_SYSTEM_INFORMATION_MENU_OFFLINE_cil_menu_items_attr = 1739,
        attrIdx_DTMObjects_0_MENU35_EXPERT_SYSTEM_DISPLAY_MENU_OFFLINE_cil_menu_items_attr = 1748,
        attrIdx_DTMObjects_0_MENU36_EXPERT_SENSOR_SENSOR_2_MENU_OFFLINE_cil_menu_items_attr = 1767,
        attrIdx_DTMObjects_0_MENU37_EXPERT_SYSTEM_MENU_OFFLINE_cil_menu_items_attr = 1779,
        attrIdx_DTMObjects_0_MENU38_EXPERT_MIN__MAX__VALUES_MENU_OFFLINE_cil_menu_items_attr = 1783,
        attrIdx_DTMObjects_0_MENU39_EXPERT_SENSOR_MENU_OFFLINE_cil_menu_items_attr = 1793,
        attrIdx_DTMObjects_0_MENU40_DIAGNOSTICS_MENU_OFFLINE_cil_menu_items_attr = 1795,
        attrIdx_DTMObjects_0_MENU41_SETUP_ADVANCED_SETUP_MENU_OFFLINE_cil_menu_items_attr = 1810,
        attrIdx_DTMObjects_0_MENU42_EXPERT_SENSOR_SENSOR_2_SPECIAL_LINEARIZATION_MENU_OFFLINE_cil_menu_items_attr = 1820,
        attrIdx_DTMObjects_0_MENU43_EXPERT_SENSOR_SENSOR_1_SPECIAL_LINEARIZATION_MENU_OFFLINE_cil_menu_items_attr = 1841,
        attrIdx_DTMObjects_0_MENU44_TMT85_METHODS_cil_menu_items_attr = 1862,
        attrIdx_DTMObjects_0_MENU45_TMT85_METHODS_RESOURCE_cil_menu_items_attr = 1867,
        attrIdx_DTMObjects_0_MENU46_TMT85_METHODS_SENS_1_TRANS_cil_menu_items_attr = 1870,
        attrIdx_DTMObjects_0_MENU47_TMT85_METHODS_SENS_2_TRANS_cil_menu_items_attr = 1880,
        attrIdx_DTMObjects_0_MENU48_TMT85_METHODS_DISP_TRANS_cil_menu_items_attr = 1890,
        attrIdx_DTMObjects_0_MENU49_TMT85_METHODS_ADV_DIAG_TRANS_cil_menu_items_attr = 1893,
        /// <summary>
        /// This entry's span is a single slot, 1897 minus 1896.
        /// </summary>
        attrIdx_DTMObjects_0_GEN_MENU_cil_menu_items_attr = 1896,
        attrIdx___DDC_addons_0_MENU1_DDC_Menu_Top_cil_menu_items_attr = 1897,
        attrIdx___DDC_addons_0_MENU2___DDC__download_menu_cil_menu_items_attr = 1903,
        /// <summary>
        /// MENU2 and MENU3 have the largest spans in the list: 2327 minus 1903 gives 424, and 2798
        /// minus 2327 gives 471.
        /// </summary>
        attrIdx___DDC_addons_0_MENU3___DDC__upload_menu_cil_menu_items_attr = 2327,
        attrIdx___DDC_addons_0_MENU4___DDC__METHODGUI_MENU_cil_menu_items_attr = 2798,
        attrIdx___DDC_addons_0_GEN_MENU_cil_menu_items_attr = 2818,
        /// <summary>
        /// A closing bound rather than a menu, placed at the end of the last span. Here 2857 minus
        /// 2818 gives the 39 slots of the GEN_MENU above it. Read as a count, it covers every slot
        /// from 0 up to but not including 2857.
        /// </summary>
        MenuItemListMaxIdx = 2857,
    }
}
