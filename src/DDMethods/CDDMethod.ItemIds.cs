namespace DeviceDriver.DDMethods
{
    /// <summary>
    /// The second builtin dialect four method files are written in: named item ids, its own
    /// success codes, and the id count passed as uint.
    /// </summary>
    public partial class CDDMethod
    {
        private const int BUILTIN_OK = (int)eBIRC.BLTIN_SUCCESS;

        private enum eResponseCodes
        {
            BLTIN_SUCCESS = eBIRC.BLTIN_SUCCESS
        }

        /// <summary>
        /// DD item ids by name. OUUT_SENSOR_1_TYPE, SES_SENSOR_CONNECTIONS, SENS_CFG_UNITS_INDEX and
        /// UNITS_INDEX are the second sensor's: a 4-wire connection on sensor 1 leaves sensor 2
        /// only thermocouples or millivolts. ACTUAL_STATUS_NUMBER and LOCK_STATUS are the
        /// diagnostic block's locals, STATUS_BITS and TAG_CONFIGURATION its actual status number
        /// and channel, TV_LOCK_STATE the write lock.
        /// </summary>
        private enum eItemIds : uint
        {
            ACTUAL_STATUS_NUMBER = 688,
            LOCK_STATUS = 689,
            CH_CHANGE_RATE = 655,
            CH1_SOURCE = 659,
            CH1_TEXT = 660,
            CH1_DECPOINT = 661,
            CH2_SOURCE = 665,
            CH2_TEXT = 666,
            CH2_DECPOINT = 667,
            CH3_SOURCE = 671,
            CH3_TEXT = 672,
            CH3_DECPOINT = 673,
            CUST_SENS_CFG_MAX_SENSOR_VALUE = 522,
            CUST_SENS_CFG_MIN_SENSOR_VALUE = 523,
            DETAILED_STATUS_1 = 431,
            DETAILED_STATUS_2 = 432,
            DETAILED_STATUS_3 = 433,
            DETAILED_STATUS_4 = 434,
            DETAILED_STATUS_5 = 435,
            LOC_FLAG = 1403,
            OUUT_SENSOR_1_CONFIG = 493,
            OUUT_SENSOR_1_TYPE = 579,
            PART_OF_BLOCK = 192,
            PART_OF_BLOCK_ADV_PROC_DIAG = 199,
            SENSOR_RANGE = 180,
            SENS_CFG_MAX_SENSOR_VALUE = 516,
            SENS_CFG_MIN_SENSOR_VALUE = 517,
            SENS_CFG_UNITS_INDEX = 573,
            SES_SENSOR_CONNECTIONS = 580,
            SSC_SENSOR_MIN_SPAN = 506,
            STATUS_BITS = 717,
            TAG_CONFIGURATION = 720,
            TV_LOCK_STATE = 408,
            UNITS_INDEX = 189
        }

        private static uint __ddc__item_id(eItemIds itemid)
        {
            return (uint)itemid;
        }

        private static uint __ddc__item_id(uint itemid)
        {
            return itemid;
        }

        static int get_acknowledgement(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, uint id_count)
        {
            return get_acknowledgement(context, prompt, ids, indices, (int)id_count);
        }

        static int display_message(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, uint id_count)
        {
            return display_message(context, prompt, ids, indices, (int)id_count);
        }

        static int delayfor(CDDMethodContext context, int duration, string prompt, uint[] ids, uint[] indices, uint id_count)
        {
            return delayfor(context, duration, prompt, ids, indices, (int)id_count);
        }

        private static int select_from_menu(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, uint id_count, string options, ref byte selection)
        {
            return select_from_menu(context, prompt, ids, indices, (int)id_count, options, ref selection);
        }
    }
}
