using System;

using Types;

namespace DeviceDriver.AttributeComputation {
    using DeviceDriver.Types;

    /// <summary>
    /// Der CAttributeComputation enthält Computation-Methoden zur Ermittlung von Attributewerten
    /// </summary>
    public partial class CAttributeComputation
       : IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// computes the handling attribute for the attribut TMT85_sensor_transducer_2_0_PARAM53_RJ_MIN_INDICATOR.
        /// If a download is active or the DataSetState equals inconsistent, the attribut can't be editable.
        /// If WRITE_LOCK ist active and the block isn't in OOS, the attribute can't be editable.
        /// </summary>
        /// <param name="me">Referenz zur AttributeComputation</param>
        /// <param name="attr">Attribut-Index</param>
        /// <param name="idx">Online/Offline Index</param>
        private static
        void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM53_RJ_MIN_INDICATOR_cil_handling_attr(
             CAttributeComputation me
           , eAttributeIdx attr
           , eOnOfflineIdx idx) {
            // The download flag is tested first, so an active download blocks editing whatever the
            // other parameters hold, and those are then not read at all. Only the value 1 counts
            // as active; any other value falls through. In the next test, && binds tighter than
            // ||, so it reads as DATASETSTATE == 0 || (WRITE_LOCK == 1 && bit 0x80 of the actual
            // mode set). A data set state of 0 blocks editing by itself, but the write lock blocks
            // only together with that mode bit. Example: lock 1 and mode 0x88 give 0x88 & 0x80 =
            // 0x80, not editable; lock 1 and mode 0x08 give 0, editable unless the state is 0. The
            // mode here is read from the sensor transducer block, not the display block. Every
            // read uses the same idx, so online and offline handling are computed independently.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1) {

                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80) != 0) {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._editable;

            }
            // This runs after every branch, so the flag is cleared whichever handling value was
            // set. Moving it into one branch would leave the flag standing after the other
            // outcomes.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.afInitializeIdentGreen); //Reset Flag GoldenCheck
            // Observers are told last, once the handling value and the flags are both final, so
            // they never read a half-updated attribute.
            me.AttributeInformObservers(attr, idx);
        } // void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM53_RJ_MIN_INDICATOR_cil_handling_attr


        /// <summary>
        /// computes the handling attribute for the attribut TMT85_sensor_transducer_2_0_CHAR0_sens2_trans1_BLOCK_TAG.
        /// If a download is active or the DataSetState equals inconsistent, the attribut can't be editable.
        /// If WRITE_LOCK ist active and the block isn't in OOS, the attribute can't be editable.
        /// </summary>
        /// <param name="me">Referenz zur AttributeComputation</param>
        /// <param name="attr">Attribut-Index</param>
        /// <param name="idx">Online/Offline Index</param>
        private static
        void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_CHAR0_sens2_trans1_BLOCK_TAG_cil_handling_attr(
             CAttributeComputation me
           , eAttributeIdx attr
           , eOnOfflineIdx idx) {
            // Same rule as the RJ_MIN_INDICATOR handler, with the mode bit also taken from the
            // sensor transducer block. A download value of 1 wins outright. After that, a data set
            // state of 0 blocks editing alone, and the write lock blocks only when bit 0x80 of the
            // actual mode is also set, because && binds before ||. Each cast throws if the stored
            // value has another type.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1) {

                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80) != 0) {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._editable;

            }
            // Cleared on every path, after the handling value is written.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.afInitializeIdentGreen); //Reset Flag GoldenCheck
            // Notify only after value and flags are settled, so observers see the final state.
            me.AttributeInformObservers(attr, idx);
        } // void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_CHAR0_sens2_trans1_BLOCK_TAG_cil_handling_attr


        /// <summary>
        /// computes the handling attribute for the attribut TMT85_display_transducer_0_PARAM2_TAG_DESC.
        /// If a download is active or the DataSetState equals inconsistent, the attribut can't be editable.
        /// If WRITE_LOCK ist active and the block isn't in OOS, the attribute can't be editable.
        /// </summary>
        /// <param name="me">Referenz zur AttributeComputation</param>
        /// <param name="attr">Attribut-Index</param>
        /// <param name="idx">Online/Offline Index</param>
        private static
        void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM2_TAG_DESC_cil_handling_attr(
             CAttributeComputation me
           , eAttributeIdx attr
           , eOnOfflineIdx idx) {
            // The mode bit comes from the display transducer block here, unlike the two sensor
            // handlers above. The order is download, then data set state, then write lock with
            // mode. Example: lock 1 with mode 0x80 blocks editing, and lock 1 with mode 0x00 does
            // not. Lock 0 never blocks, whatever the mode.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1) {

                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80) != 0) {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._editable;

            }
            // Cleared regardless of which branch set the handling value.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.afInitializeIdentGreen); //Reset Flag GoldenCheck
            // Observers are informed after the value and flag changes, never before.
            me.AttributeInformObservers(attr, idx);
        } // void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM2_TAG_DESC_cil_handling_attr


        /// <summary>
        /// computes the handling attribute for the attribut TMT85_display_transducer_0_PARAM3_STRATEGY.
        /// If a download is active or the DataSetState equals inconsistent, the attribut can't be editable.
        /// If WRITE_LOCK ist active and the block isn't in OOS, the attribute can't be editable.
        /// </summary>
        /// <param name="me">Referenz zur AttributeComputation</param>
        /// <param name="attr">Attribut-Index</param>
        /// <param name="idx">Online/Offline Index</param>
        private static
        void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM3_STRATEGY_cil_handling_attr(
             CAttributeComputation me
           , eAttributeIdx attr
           , eOnOfflineIdx idx) {
            // Same three-step rule, using the display transducer mode. A data set state of 0
            // blocks editing even when the write lock is 0, because it stands alone on the left of
            // ||.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1) {

                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80) != 0) {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._editable;

            }
            // Cleared on every path.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.afInitializeIdentGreen); //Reset Flag GoldenCheck
            // Notify last so observers read the final handling value.
            me.AttributeInformObservers(attr, idx);
        } // void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM3_STRATEGY_cil_handling_attr


        /// <summary>
        /// computes the handling attribute for the attribut TMT85_display_transducer_0_PARAM4_ALERT_KEY.
        /// If a download is active or the DataSetState equals inconsistent, the attribut can't be editable.
        /// If WRITE_LOCK ist active and the block isn't in OOS, the attribute can't be editable.
        /// </summary>
        /// <param name="me">Referenz zur AttributeComputation</param>
        /// <param name="attr">Attribut-Index</param>
        /// <param name="idx">Online/Offline Index</param>
        private static
        void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM4_ALERT_KEY_cil_handling_attr(
             CAttributeComputation me
           , eAttributeIdx attr
           , eOnOfflineIdx idx) {
            // Same rule as the other display handlers. Download value 1 first. Then a data set
            // state of 0, or write lock 1 together with mode bit 0x80 set.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1) {

                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80) != 0) {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._editable;

            }
            // Cleared on every path.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.afInitializeIdentGreen); //Reset Flag GoldenCheck
            // Notify after the value and flags are final.
            me.AttributeInformObservers(attr, idx);
        } // void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM4_ALERT_KEY_cil_handling_attr


        /// <summary>
        /// computes the handling attribute for the attribut TMT85_display_transducer_0_PARAM5_MODE_BLK1_TARGET.
        /// If WRITE_LOCK ist active, the attribute can't be editable.
        /// </summary>
        /// <param name="me">Referenz zur AttributeComputation</param>
        /// <param name="attr">Attribut-Index</param>
        /// <param name="idx">Online/Offline Index</param>
        private static
        void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(
             CAttributeComputation me
           , eAttributeIdx attr
           , eOnOfflineIdx idx) {
            // Unlike the other handlers here, only the write lock decides. Download state, data
            // set state and the mode bit are not read. The target mode therefore stays editable
            // during a download or with a data set state of 0, as long as the lock value is not 1.
            // Any lock value other than 1 gives editable.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) {

                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._editable;

            }
            // Cleared on both paths, as in the other handlers.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.afInitializeIdentGreen); //Reset Flag GoldenCheck
            // Notify after the value and flag are set.
            me.AttributeInformObservers(attr, idx);
        } // void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr


        /// <summary>
        /// computes the handling attribute for the attribut TMT85_display_transducer_0_PARAM5_MODE_BLK3_PERMITTED.
        /// If a download is active or the DataSetState equals inconsistent, the attribut can't be editable.
        /// If WRITE_LOCK ist active and the block isn't in OOS, the attribute can't be editable.
        /// </summary>
        /// <param name="me">Referenz zur AttributeComputation</param>
        /// <param name="attr">Attribut-Index</param>
        /// <param name="idx">Online/Offline Index</param>
        private static
        void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(
             CAttributeComputation me
           , eAttributeIdx attr
           , eOnOfflineIdx idx) {
            // Full rule again, not the lock-only rule used for the target mode. Download first,
            // then data set state 0, or write lock 1 with mode bit 0x80 set, with the mode read
            // from the display transducer block.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1) {

                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80) != 0) {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._editable;

            }
            // Cleared on every path.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.afInitializeIdentGreen); //Reset Flag GoldenCheck
            // Notify last so observers see the final state.
            me.AttributeInformObservers(attr, idx);
        } // void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr


        /// <summary>
        /// computes the handling attribute for the attribut TMT85_display_transducer_0_PARAM5_MODE_BLK4_NORMAL.
        /// If a download is active or the DataSetState equals inconsistent, the attribut can't be editable.
        /// If WRITE_LOCK ist active and the block isn't in OOS, the attribute can't be editable.
        /// </summary>
        /// <param name="me">Referenz zur AttributeComputation</param>
        /// <param name="attr">Attribut-Index</param>
        /// <param name="idx">Online/Offline Index</param>
        private static
        void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(
             CAttributeComputation me
           , eAttributeIdx attr
           , eOnOfflineIdx idx) {
            // Same rule as the permitted-mode handler: download, then data set state, then write
            // lock together with the display transducer mode bit.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1) {

                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80) != 0) {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._editable;

            }
            // Cleared on every path.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.afInitializeIdentGreen); //Reset Flag GoldenCheck
            // Notify after the value and flags are final.
            me.AttributeInformObservers(attr, idx);
        } // void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr


        /// <summary>
        /// computes the handling attribute for the attribut TMT85_display_transducer_0_PARAM11_DISP_ALTERNATING_TIME.
        /// If a download is active or the DataSetState equals inconsistent, the attribut can't be editable.
        /// If WRITE_LOCK ist active and the block isn't in OOS, the attribute can't be editable.
        /// </summary>
        /// <param name="me">Referenz zur AttributeComputation</param>
        /// <param name="attr">Attribut-Index</param>
        /// <param name="idx">Online/Offline Index</param>
        private static
        void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM11_DISP_ALTERNATING_TIME_cil_handling_attr(
             CAttributeComputation me
           , eAttributeIdx attr
           , eOnOfflineIdx idx) {
            // Same rule as the other display handlers. Example: download 0, state 1, lock 1 and
            // mode 0x81 give 0x81 & 0x80 = 0x80, so not editable.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1) {

                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80) != 0) {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._editable;

            }
            // Cleared on every path.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.afInitializeIdentGreen); //Reset Flag GoldenCheck
            // Notify last.
            me.AttributeInformObservers(attr, idx);
        } // void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM11_DISP_ALTERNATING_TIME_cil_handling_attr


        /// <summary>
        /// computes the handling attribute for the attribut TMT85_display_transducer_0_PARAM14_DISP_SOURCE_1.
        /// If a download is active or the DataSetState equals inconsistent, the attribut can't be editable.
        /// If WRITE_LOCK ist active and the block isn't in OOS, the attribute can't be editable.
        /// </summary>
        /// <param name="me">Referenz zur AttributeComputation</param>
        /// <param name="attr">Attribut-Index</param>
        /// <param name="idx">Online/Offline Index</param>
        private static
        void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM14_DISP_SOURCE_1_cil_handling_attr(
             CAttributeComputation me
           , eAttributeIdx attr
           , eOnOfflineIdx idx) {
            // Same rule as the other display handlers. Example: download 0, state 1, lock 1 and
            // mode 0x01 give 0x01 & 0x80 = 0, so editable.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1) {

                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80) != 0) {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._editable;

            }
            // Cleared on every path.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.afInitializeIdentGreen); //Reset Flag GoldenCheck
            // Notify last.
            me.AttributeInformObservers(attr, idx);
        } // void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM14_DISP_SOURCE_1_cil_handling_attr


        /// <summary>
        /// computes the handling attribute for the attribut TMT85_display_transducer_0_PARAM15_DISP_VALUE_1_DESC.
        /// If a download is active or the DataSetState equals inconsistent, the attribut can't be editable.
        /// If WRITE_LOCK ist active and the block isn't in OOS, the attribute can't be editable.
        /// </summary>
        /// <param name="me">Referenz zur AttributeComputation</param>
        /// <param name="attr">Attribut-Index</param>
        /// <param name="idx">Online/Offline Index</param>
        private static
        void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM15_DISP_VALUE_1_DESC_cil_handling_attr(
             CAttributeComputation me
           , eAttributeIdx attr
           , eOnOfflineIdx idx) {
            // Same rule as the other display handlers. Example: download 0, state 0 and lock 0
            // still give not editable, because the state test needs no lock.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1) {

                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80) != 0) {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._editable;

            }
            // Cleared on every path.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.afInitializeIdentGreen); //Reset Flag GoldenCheck
            // Notify last.
            me.AttributeInformObservers(attr, idx);
        } // void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM15_DISP_VALUE_1_DESC_cil_handling_attr


        /// <summary>
        /// computes the handling attribute for the attribut TMT85_display_transducer_0_PARAM16_DISP_VALUE_1_FORMAT.
        /// If a download is active or the DataSetState equals inconsistent, the attribut can't be editable.
        /// If WRITE_LOCK ist active and the block isn't in OOS, the attribute can't be editable.
        /// </summary>
        /// <param name="me">Referenz zur AttributeComputation</param>
        /// <param name="attr">Attribut-Index</param>
        /// <param name="idx">Online/Offline Index</param>
        private static
        void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM16_DISP_VALUE_1_FORMAT_cil_handling_attr(
             CAttributeComputation me
           , eAttributeIdx attr
           , eOnOfflineIdx idx) {
            // Same rule as the other display handlers. A download value of 1 blocks editing even
            // when the data set state is not 0 and the lock is 0.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1) {

                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80) != 0) {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._editable;

            }
            // Cleared on every path.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.afInitializeIdentGreen); //Reset Flag GoldenCheck
            // Notify last.
            me.AttributeInformObservers(attr, idx);
        } // void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM16_DISP_VALUE_1_FORMAT_cil_handling_attr


        /// <summary>
        /// computes the handling attribute for the attribut TMT85_display_transducer_0_PARAM19_DISP_SOURCE_2.
        /// If a download is active or the DataSetState equals inconsistent, the attribut can't be editable.
        /// If WRITE_LOCK ist active and the block isn't in OOS, the attribute can't be editable.
        /// </summary>
        /// <param name="me">Referenz zur AttributeComputation</param>
        /// <param name="attr">Attribut-Index</param>
        /// <param name="idx">Online/Offline Index</param>
        private static
        void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM19_DISP_SOURCE_2_cil_handling_attr(
             CAttributeComputation me
           , eAttributeIdx attr
           , eOnOfflineIdx idx) {
            // Same rule as the other display handlers, with the mode bit from the display
            // transducer block.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1) {

                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80) != 0) {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._editable;

            }
            // Cleared on every path.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.afInitializeIdentGreen); //Reset Flag GoldenCheck
            // Notify last.
            me.AttributeInformObservers(attr, idx);
        } // void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM19_DISP_SOURCE_2_cil_handling_attr


        /// <summary>
        /// computes the handling attribute for the attribut TMT85_display_transducer_0_PARAM20_DISP_VALUE_2_DESC.
        /// If a download is active or the DataSetState equals inconsistent, the attribut can't be editable.
        /// If WRITE_LOCK ist active and the block isn't in OOS, the attribute can't be editable.
        /// </summary>
        /// <param name="me">Referenz zur AttributeComputation</param>
        /// <param name="attr">Attribut-Index</param>
        /// <param name="idx">Online/Offline Index</param>
        private static
        void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM20_DISP_VALUE_2_DESC_cil_handling_attr(
             CAttributeComputation me
           , eAttributeIdx attr
           , eOnOfflineIdx idx) {
            // Same rule as the other display handlers, with the mode bit from the display
            // transducer block.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1) {

                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80) != 0) {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._editable;

            }
            // Cleared on every path.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.afInitializeIdentGreen); //Reset Flag GoldenCheck
            // Notify last.
            me.AttributeInformObservers(attr, idx);
        } // void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM20_DISP_VALUE_2_DESC_cil_handling_attr


        /// <summary>
        /// computes the handling attribute for the attribut TMT85_display_transducer_0_PARAM21_DISP_VALUE_2_FORMAT.
        /// If a download is active or the DataSetState equals inconsistent, the attribut can't be editable.
        /// If WRITE_LOCK ist active and the block isn't in OOS, the attribute can't be editable.
        /// </summary>
        /// <param name="me">Referenz zur AttributeComputation</param>
        /// <param name="attr">Attribut-Index</param>
        /// <param name="idx">Online/Offline Index</param>
        private static
        void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM21_DISP_VALUE_2_FORMAT_cil_handling_attr(
             CAttributeComputation me
           , eAttributeIdx attr
           , eOnOfflineIdx idx) {
            // Same rule as the other display handlers, with the mode bit from the display
            // transducer block.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1) {

                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80) != 0) {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._editable;

            }
            // Cleared on every path.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.afInitializeIdentGreen); //Reset Flag GoldenCheck
            // Notify last.
            me.AttributeInformObservers(attr, idx);
        } // void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM21_DISP_VALUE_2_FORMAT_cil_handling_attr


        /// <summary>
        /// computes the handling attribute for the attribut TMT85_display_transducer_0_PARAM24_DISP_SOURCE_3.
        /// If a download is active or the DataSetState equals inconsistent, the attribut can't be editable.
        /// If WRITE_LOCK ist active and the block isn't in OOS, the attribute can't be editable.
        /// </summary>
        /// <param name="me">Referenz zur AttributeComputation</param>
        /// <param name="attr">Attribut-Index</param>
        /// <param name="idx">Online/Offline Index</param>
        private static
        void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM24_DISP_SOURCE_3_cil_handling_attr(
             CAttributeComputation me
           , eAttributeIdx attr
           , eOnOfflineIdx idx) {
            // Same rule as the other display handlers, with the mode bit from the display
            // transducer block.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1) {

                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x80) != 0) {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._not_editable;

            }

            else {
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling._editable;

            }
            // Cleared on every path.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.afInitializeIdentGreen); //Reset Flag GoldenCheck
            // Notify last.
            me.AttributeInformObservers(attr, idx);
        } // void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM24_DISP_SOURCE_3_cil_handling_attr
    }
}
