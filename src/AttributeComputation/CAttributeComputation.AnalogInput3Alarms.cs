/*
 * Works out whether each attribute tied to parameters of analog_input_block_3 and
 * analog_input_block_4 is ENABLE or DISABLE, reading device parameters through
 * me.m_DeviceInteraction for the online/offline index passed in idx. Each method writes its result
 * into the CAttrValueHandling of the attribute given in attr, then clears
 * ATTR_FLAG_REDISPLAY_NEEDED, then informs that attribute's observers, in that order. All but one
 * method share one rule: DOWNLOAD_ACTIVE equal to 1 disables outright. Otherwise the attribute is
 * disabled when DATASETSTATE is 0, or when WRITE_LOCK is 1 and bit 128 is set in the owning
 * block's MODE_BLK2_ACTUAL; any other case enables. The handler for analog_input_block_4
 * MODE_BLK1_TARGET looks at WRITE_LOCK alone. The methods are static and keep no state of their
 * own, so each call reads every parameter it needs again.
 */
namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// Sets the handling of the attribute in attr for analog_input_block_3 PARAM40
        /// HI_ALM_OUT_D1_STATUS. All work goes through the instance passed as me. The same attr and
        /// idx pair is used for the write, the flag removal and the notification below. The cast to
        /// CAttrValueHandling assumes that the attribute's value object is of that type.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_3_PARAM40_HI_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {

            // The download check comes first and decides alone: while DTMObjects
            // LOCAL1_DOWNLOAD_ACTIVE reads 1, the attribute is disabled and none of the parameters
            // in the else branch are read. Only the exact value 1 counts, so a value such as 0 or
            // 2 falls through to the else branch. The cast assumes that the parameter value is a
            // CAttrValueEnum1.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

            }
            else 
            {

                // Disables when DATASETSTATE is 0, or when WRITE_LOCK is 1 and bit 128 of block
                // 3's MODE_BLK2_ACTUAL is set. Because || and && short-circuit, WRITE_LOCK is read
                // only when DATASETSTATE is not 0, and MODE_BLK2_ACTUAL only when WRITE_LOCK is 1.
                // Example: with DATASETSTATE 1, WRITE_LOCK 1 and MODE_BLK2_ACTUAL 136, 136 & 128 =
                // 128 > 0, so the result is DISABLE. With a mode of 8, 8 & 128 = 0, so the result
                // is ENABLE. Both branches are single statements without braces, so adding a
                // second statement to either branch needs braces.
                if (

                    ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                
                || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) > 0))

                )

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

                else

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ENABLE;

            }

            // Runs after either branch has written the handling value, so the redisplay flag for
            // this attr and idx is cleared on every path, including the download path.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAG_REDISPLAY_NEEDED);

            // Notification comes last, so observers that read the attribute during it find the new
            // handling value and the flag already cleared. Moving it above the write would let
            // them see the previous value.
            me.AttributeInformObservers(attr, idx);

        }

        /// <summary>
        /// Same rule as the HI_ALM_OUT_D1_STATUS handler, applied to PARAM40 HI_ALM_OUT_D2_VALUE.
        /// None of the handlers in this file calls another, so a change to the shared rule has to
        /// be repeated in each copy.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_3_PARAM40_HI_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {

            // A DOWNLOAD_ACTIVE value of 1 disables the attribute and skips every other parameter
            // read.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

            }
            else 
            {

                // Example: a DATASETSTATE of 0 disables the attribute whatever WRITE_LOCK and the
                // mode hold, and those two are then never read.
                if (

                    ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                
                || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) > 0))

                )

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

                else

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ENABLE;

            }

            // The flag is cleared for the attr passed in, not for a fixed attribute index.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAG_REDISPLAY_NEEDED);

            // Observers of this attr and idx are told only after the value and flag are settled.
            me.AttributeInformObservers(attr, idx);

        }

        /// <summary>
        /// Handling for PARAM41 LO_ALM_OUT_D1_STATUS under the shared block 3 rule.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_3_PARAM41_LO_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {

            // A DOWNLOAD_ACTIVE value of 0 moves evaluation on to the dataset and lock checks;
            // only 1 disables here.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

            }
            else 
            {

                // Example: with DATASETSTATE 1, WRITE_LOCK 1 and MODE_BLK2_ACTUAL 128, 128 & 128 =
                // 128 > 0, so the result is DISABLE. A mode of 127 gives 127 & 128 = 0, so the
                // result is ENABLE.
                if (

                    ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                
                || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) > 0))

                )

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

                else

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ENABLE;

            }

            // Cleared whichever of the three outcomes was chosen.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAG_REDISPLAY_NEEDED);

            // Observers are informed after the flag change, for this attr and idx only.
            me.AttributeInformObservers(attr, idx);

        }

        /// <summary>
        /// Handling for PARAM41 LO_ALM_OUT_D2_VALUE, with the same logic as the D1_STATUS handler
        /// above it.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_3_PARAM41_LO_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {

            // While a download is active, this attribute is disabled even if the dataset and lock
            // checks would enable it.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

            }
            else 
            {

                // Bit 128 is tested on its own, and other bits do not matter. With WRITE_LOCK at
                // 1, a mode of 200 gives 200 & 128 = 128 and disables, while 72 gives 0 and
                // enables.
                if (

                    ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                
                || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) > 0))

                )

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

                else

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ENABLE;

            }

            // Clearing happens before notification, as in every handler here.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAG_REDISPLAY_NEEDED);

            // Notification goes to observers of this attr and idx only.
            me.AttributeInformObservers(attr, idx);

        }

        /// <summary>
        /// Handling for PARAM42 LOLO_ALM_OUT_D1_STATUS. None of the parameters read here belong to
        /// PARAM42 itself; the handling depends only on the download, dataset, lock and block 3
        /// mode parameters.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_3_PARAM42_LOLO_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {

            // The download flag is read with the same idx as every other read, so online and
            // offline handling are computed separately.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

            }
            else 
            {

                // Example: with DATASETSTATE 2, WRITE_LOCK 0 and any mode, the first test is
                // false, the && stops at WRITE_LOCK, and the result is ENABLE.
                if (

                    ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                
                || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) > 0))

                )

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

                else

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ENABLE;

            }

            // Clears the redisplay flag once the handling value has been recomputed.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAG_REDISPLAY_NEEDED);

            // Observers are informed last.
            me.AttributeInformObservers(attr, idx);

        }

        /// <summary>
        /// Handling for PARAM42 LOLO_ALM_OUT_D2_VALUE, using the shared block 3 rule unchanged.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_3_PARAM42_LOLO_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {

            // The cast assumes that DOWNLOAD_ACTIVE holds a CAttrValueEnum1.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

            }
            else 
            {

                // WRITE_LOCK alone does not disable: with WRITE_LOCK 1 and a mode of 0, 0 & 128 =
                // 0, so the result is ENABLE as long as DATASETSTATE is not 0.
                if (

                    ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                
                || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) > 0))

                )

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

                else

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ENABLE;

            }

            // Applies on all three outcomes.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAG_REDISPLAY_NEEDED);

            // Observers see the value written above.
            me.AttributeInformObservers(attr, idx);

        }

        /// <summary>
        /// Handling for PARAM43 ALM_OUT_D_MODE, using the same block 3 rule as the alarm output
        /// handlers.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_3_PARAM43_ALM_OUT_D_MODE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {

            // A DOWNLOAD_ACTIVE value of 1 disables the attribute before any other check.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

            }
            else 
            {

                // The mode value is read as a CAttrValueBitEnum1, unlike the other two parameters
                // read as CAttrValueEnum1, because it is tested with a bit mask rather than
                // compared with a single value.
                if (

                    ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                
                || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) > 0))

                )

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

                else

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ENABLE;

            }

            // Flag removal uses the attr and idx passed in.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAG_REDISPLAY_NEEDED);

            // Notification follows the flag removal.
            me.AttributeInformObservers(attr, idx);

        }

        /// <summary>
        /// Handling for PARAM44 ALARM_OUT_D1_STATUS under the shared block 3 rule.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_3_PARAM44_ALARM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {

            // The download check applies first.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

            }
            else 
            {

                // Example: DATASETSTATE 0 together with WRITE_LOCK 0 still gives DISABLE, because
                // the first operand of || already holds.
                if (

                    ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                
                || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) > 0))

                )

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

                else

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ENABLE;

            }

            // Runs after either branch.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAG_REDISPLAY_NEEDED);

            // Observers are informed last.
            me.AttributeInformObservers(attr, idx);

        }

        /// <summary>
        /// Handling for PARAM44 ALARM_OUT_D2_VALUE, with the same logic as its D1_STATUS
        /// counterpart.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_3_PARAM44_ALARM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {

            // Only the value 1 disables at this step.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

            }
            else 
            {

                // The block 3 mode parameter is read only when WRITE_LOCK is 1.
                if (

                    ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                
                || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) > 0))

                )

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

                else

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ENABLE;

            }

            // The flag is cleared once the value is set.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAG_REDISPLAY_NEEDED);

            // Observers are informed after the flag change.
            me.AttributeInformObservers(attr, idx);

        }

        /// <summary>
        /// This attribute is not one of the alarm outputs, but it uses the same block 3 rule and
        /// the same block 3 MODE_BLK2_ACTUAL.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_3_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {

            // The download check applies first, as in the alarm handlers.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

            }
            else 
            {

                // The result depends on the same parameters as the PARAM40 to PARAM44 handlers, so
                // all of these attributes change together.
                if (

                    ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                
                || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) > 0))

                )

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

                else

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ENABLE;

            }

            // Flag removal uses the attr and idx passed in.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAG_REDISPLAY_NEEDED);

            // Observers are informed last.
            me.AttributeInformObservers(attr, idx);

        }

        /// <summary>
        /// First of the block 4 handlers. DOWNLOAD_ACTIVE, DATASETSTATE and WRITE_LOCK are the same
        /// parameters that the block 3 handlers read, but the mode bit comes from
        /// analog_input_block_4 MODE_BLK2_ACTUAL.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_4_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {

            // A DOWNLOAD_ACTIVE value of 1 disables the attribute, as for block 3.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

            }
            else 
            {

                // The short-circuit here reads analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL. A
                // block 3 handler copied into this group without changing that index would make a
                // block 4 attribute follow block 3's mode.
                if (

                    ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                
                || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) > 0))

                )

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

                else

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ENABLE;

            }

            // The flag is cleared once the value is set.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAG_REDISPLAY_NEEDED);

            // Observers are informed last.
            me.AttributeInformObservers(attr, idx);

        }

        /// <summary>
        /// Handling for PARAM3 STRATEGY, under the same block 4 rule as TAG_DESC.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_4_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {

            // The download check applies first.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

            }
            else 
            {

                // Example: with DATASETSTATE 1, WRITE_LOCK 1 and a block 4 mode of 144, 144 & 128
                // = 128 > 0, so the result is DISABLE.
                if (

                    ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                
                || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) > 0))

                )

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

                else

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ENABLE;

            }

            // Runs after either branch.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAG_REDISPLAY_NEEDED);

            // Notification follows the flag removal.
            me.AttributeInformObservers(attr, idx);

        }

        /// <summary>
        /// Handling for PARAM4 ALERT_KEY, under the same block 4 rule.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_4_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {

            // A DOWNLOAD_ACTIVE value of 1 disables the attribute and skips the other reads.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

            }
            else 
            {

                // Block 3's mode has no effect here; only block 4's MODE_BLK2_ACTUAL is tested.
                if (

                    ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                
                || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) > 0))

                )

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

                else

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ENABLE;

            }

            // The flag is cleared for this attr and idx.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAG_REDISPLAY_NEEDED);

            // Observers are informed last.
            me.AttributeInformObservers(attr, idx);

        }

        /// <summary>
        /// Unlike every other handler in this file, the handling of the target mode depends on
        /// WRITE_LOCK alone. DOWNLOAD_ACTIVE, DATASETSTATE and the block mode are never read, so
        /// this attribute can stay enabled during a download or while DATASETSTATE is 0.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_4_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {

            // A WRITE_LOCK value of 1 disables the attribute; any other value, such as 0 or 2,
            // enables it. The block mode plays no part.
            if (

                ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1

                )

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

                else

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ENABLE;

            // Flag clearing and notification keep the same order as in the other handlers, even
            // though there is no outer download branch here.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAG_REDISPLAY_NEEDED);

            // Observers see the value written just above.
            me.AttributeInformObservers(attr, idx);

        }

        /// <summary>
        /// Handling for MODE_BLK3_PERMITTED. Unlike MODE_BLK1_TARGET above it, this handler applies
        /// the full block 4 rule.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_4_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {

            // While a download is active, this attribute is disabled.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

            }
            else 
            {

                // Example: with DATASETSTATE 1 and WRITE_LOCK 1, a block 4 mode of 130 gives 130 &
                // 128 = 128 and disables, while 2 gives 0 and enables.
                if (

                    ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                
                || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) > 0))

                )

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

                else

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ENABLE;

            }

            // Runs after either branch.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAG_REDISPLAY_NEEDED);

            // Observers are informed last.
            me.AttributeInformObservers(attr, idx);

        }

        /// <summary>
        /// Handling for MODE_BLK4_NORMAL, under the full block 4 rule, the same as
        /// MODE_BLK3_PERMITTED.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_4_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {

            // The download check applies first.
            if (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

            }
            else 
            {

                // A DATASETSTATE of 0 disables the attribute whatever the lock and mode hold.
                if (

                    ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                
                || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) > 0))

                )

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.DISABLE;

                else

                (((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ENABLE;

            }

            // The flag is cleared on every path through this handler.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAG_REDISPLAY_NEEDED);

            // Notification is the last step, after the handling value and the flag are settled.
            me.AttributeInformObservers(attr, idx);

        }

    }
}
