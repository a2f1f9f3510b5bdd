/*
 * Computes the handling attribute of sixteen sensor transducer 2 parameters (calibration location,
 * date and who, the CVD and polynomial coefficients with their limits, and the RJ max indicator)
 * from four device parameter values. Every method has the same body: it reads DOWNLOAD_ACTIVE,
 * DATASETSTATE, WRITE_LOCK and the MODE_BLK2_ACTUAL bit set through m_DeviceInteraction, then
 * stores either eHandling_WebShow or eHandling_ReadOnly in the attribute. It then clears the
 * attribute's handling flag and notifies observers, in that order, for the dataset chosen by idx.
 * No state is kept between calls: each result depends only on the parameter values read at that
 * moment.
 */
using System;

using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// Sets the handling of the PARAM33_SENSOR_CAL_LOC attribute. The method is static and gets
        /// the owning instance as me, so it reaches parameters and attributes only through that
        /// object. Every read and write uses the same idx, so online and offline datasets are
        /// computed separately and never mix. The result is always one of two values: WebShow when
        /// downloading, when the dataset state is zero, or when the write lock and the local write
        /// lock mode bit are both set; ReadOnly otherwise.
        /// </summary>
        private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM33_SENSOR_CAL_LOC_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The first test wins: DOWNLOAD_ACTIVE equal to 1 gives WebShow, and no other
            // parameter is read. If it is not 1, the else holds one if/else. The ||
            // short-circuits, so the write lock and mode parameters are read only when
            // DATASETSTATE is not 0. The && short-circuits too, so the mode is read only when
            // WRITE_LOCK is 1. The mask is 1 << n, where n is the ordinal of
            // eBitEnum_LOCAL_WRITE_LOCK. For example, with n = 3 the mask is 8, and a mode value
            // of 10 gives 10 & 8 = 8, which is nonzero, so the test holds.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                    || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (Int32)(1 << (int)Types.eBitEnum.eBitEnum_LOCAL_WRITE_LOCK)) != 0)))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_ReadOnly;
            }
                
            // The handling flag is cleared only after the new value is stored. Observers notified
            // on the next line then see both the new value and the cleared flag. The
            // tAttributeFlags cast wraps one eAttrFlags member, so no other flag bit is touched.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)((int)global::Types.eAttrFlags.eAttrFlags_handling));	//delete client bit
            // Observers are notified last, after the value and the flag are both final. Moving
            // this call above the assignment would let them read the previous handling.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Sets the handling of the PARAM34_SENSOR_CAL_DATE attribute. It uses the same rule and
        /// the same four parameters as the calibration location method. If the rule changes for one
        /// calibration field, the matching methods have to be edited by hand.
        /// </summary>
        private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM34_SENSOR_CAL_DATE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Example: DOWNLOAD_ACTIVE is 0 and DATASETSTATE is 0. The second test holds through
            // its left operand alone, so the attribute becomes WebShow and WRITE_LOCK is never
            // read.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                    || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (Int32)(1 << (int)Types.eBitEnum.eBitEnum_LOCAL_WRITE_LOCK)) != 0)))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_ReadOnly;
            }
                
            // This clears the handling flag for this attribute and idx only; the other dataset
            // keeps its flags.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)((int)global::Types.eAttrFlags.eAttrFlags_handling));	//delete client bit
            // Notification follows the flag deletion, so listeners see the computed state.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Sets the handling of the PARAM35_SENSOR_CAL_WHO attribute from the download, dataset
        /// state and write lock inputs. This rule is shared by every method here.
        /// </summary>
        private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM35_SENSOR_CAL_WHO_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Example: DOWNLOAD_ACTIVE is 0, DATASETSTATE is 2 and WRITE_LOCK is 0. The && fails
            // on its left side, so the mode is never read and the attribute becomes ReadOnly.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                    || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (Int32)(1 << (int)Types.eBitEnum.eBitEnum_LOCAL_WRITE_LOCK)) != 0)))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_ReadOnly;
            }
                
            // The handling flag is deleted after the value is written, so this is the same
            // ordering as in the other methods.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)((int)global::Types.eAttrFlags.eAttrFlags_handling));	//delete client bit
            // Observers are told after the write and the flag change.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Sets the handling of the PARAM36_CVD_COEFF_A attribute. The CVD coefficient methods that
        /// follow (B, C, R0, MAX, MIN) use this same body.
        /// </summary>
        private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM36_CVD_COEFF_A_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Example: WRITE_LOCK is 1 but the mode value has the LOCAL_WRITE_LOCK bit clear. The
            // masked result is 0, so the test fails and the attribute becomes ReadOnly.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                    || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (Int32)(1 << (int)Types.eBitEnum.eBitEnum_LOCAL_WRITE_LOCK)) != 0)))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_ReadOnly;
            }
                
            // Deleting the flag comes after the value assignment in both branches.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)((int)global::Types.eAttrFlags.eAttrFlags_handling));	//delete client bit
            // Notification runs once per call, whichever branch was taken.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Sets the handling of the PARAM37_CVD_COEFF_B attribute with the shared two-outcome rule.
        /// </summary>
        private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM37_CVD_COEFF_B_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Only the exact value 1 counts as downloading. Any other value, including 0 or 2,
            // falls through to the dataset state and lock tests.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                    || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (Int32)(1 << (int)Types.eBitEnum.eBitEnum_LOCAL_WRITE_LOCK)) != 0)))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_ReadOnly;
            }
                
            // The handling flag is cleared for this attribute and idx after the new value is
            // stored.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)((int)global::Types.eAttrFlags.eAttrFlags_handling));	//delete client bit
            // Listeners are notified after the value and flag are settled.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Sets the handling of the PARAM38_CVD_COEFF_C attribute. The branches depend only on the
        /// four parameter values and never on the attribute's previous handling.
        /// </summary>
        private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM38_CVD_COEFF_C_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The write lock check needs both conditions: WRITE_LOCK must be exactly 1 and the
            // masked mode bit must be nonzero. Either one on its own gives ReadOnly unless an
            // earlier test has already chosen WebShow.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                    || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (Int32)(1 << (int)Types.eBitEnum.eBitEnum_LOCAL_WRITE_LOCK)) != 0)))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_ReadOnly;
            }
                
            // Runs on every path, so the handling flag is always cleared whatever handling was
            // chosen.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)((int)global::Types.eAttrFlags.eAttrFlags_handling));	//delete client bit
            // Observers are informed once the computation has finished.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Sets the handling of the PARAM39_CVD_COEFF_R0 attribute using the shared rule.
        /// </summary>
        private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM39_CVD_COEFF_R0_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The mode is read as CAttrValueBitEnum1 and tested with a bit mask, while the other
            // three parameters are read as CAttrValueEnum1 and compared with ==. Other bits set in
            // the mode value do not affect the result.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                    || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (Int32)(1 << (int)Types.eBitEnum.eBitEnum_LOCAL_WRITE_LOCK)) != 0)))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_ReadOnly;
            }
                
            // The flag is cleared after the assignment, as in every method here.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)((int)global::Types.eAttrFlags.eAttrFlags_handling));	//delete client bit
            // Notification is the final step.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Sets the handling of the PARAM40_CVD_COEFF_MAX attribute with the same four-parameter
        /// rule.
        /// </summary>
        private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM40_CVD_COEFF_MAX_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Example: DOWNLOAD_ACTIVE is 1 and WRITE_LOCK is 0. The result is still WebShow,
            // because the first test is decided before any lock parameter is read.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                    || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (Int32)(1 << (int)Types.eBitEnum.eBitEnum_LOCAL_WRITE_LOCK)) != 0)))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_ReadOnly;
            }
                
            // Deletes only the handling flag for this attribute in the idx dataset.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)((int)global::Types.eAttrFlags.eAttrFlags_handling));	//delete client bit
            // Observers receive the updated handling.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Sets the handling of the PARAM41_CVD_COEFF_MIN attribute, the last of the CVD group.
        /// </summary>
        private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM41_CVD_COEFF_MIN_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Both WebShow branches store the same value. They are kept as separate tests, so the
            // download test runs first and can skip the other reads.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                    || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (Int32)(1 << (int)Types.eBitEnum.eBitEnum_LOCAL_WRITE_LOCK)) != 0)))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_ReadOnly;
            }
                
            // Clears the handling flag after the value has been written.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)((int)global::Types.eAttrFlags.eAttrFlags_handling));	//delete client bit
            // Informs observers after the flag is removed.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Sets the handling of the PARAM42_POLY_COEFF_A attribute. The polynomial coefficient
        /// group (A, B, C, R0, MAX, MIN) repeats the CVD group's rule unchanged.
        /// </summary>
        private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM42_POLY_COEFF_A_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Example: DOWNLOAD_ACTIVE is 0, DATASETSTATE is 1, WRITE_LOCK is 1 and the mode has
            // the local write lock bit set. The second test holds, so the attribute becomes
            // WebShow.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                    || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (Int32)(1 << (int)Types.eBitEnum.eBitEnum_LOCAL_WRITE_LOCK)) != 0)))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_ReadOnly;
            }
                
            // Runs after either assignment, so the flag state is the same on every branch.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)((int)global::Types.eAttrFlags.eAttrFlags_handling));	//delete client bit
            // Notification follows the value and flag updates.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Sets the handling of the PARAM43_POLY_COEFF_B attribute with the shared rule.
        /// </summary>
        private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM43_POLY_COEFF_B_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // As few as one parameter read (when downloading) and as many as four can happen,
            // depending on how early the conditions settle.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                    || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (Int32)(1 << (int)Types.eBitEnum.eBitEnum_LOCAL_WRITE_LOCK)) != 0)))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_ReadOnly;
            }
                
            // The handling flag is removed once the computed value is in place.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)((int)global::Types.eAttrFlags.eAttrFlags_handling));	//delete client bit
            // Observers are notified last.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Sets the handling of the PARAM44_POLY_COEFF_C attribute from the same download, dataset
        /// and lock inputs.
        /// </summary>
        private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM44_POLY_COEFF_C_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE is 0 while DOWNLOAD_ACTIVE is 0. WebShow is chosen whatever
            // the lock parameters hold, because the || never evaluates its right side.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                    || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (Int32)(1 << (int)Types.eBitEnum.eBitEnum_LOCAL_WRITE_LOCK)) != 0)))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_ReadOnly;
            }
                
            // Clears the handling flag for this attribute and idx only.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)((int)global::Types.eAttrFlags.eAttrFlags_handling));	//delete client bit
            // Observers see the handling that was just stored.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Sets the handling of the PARAM45_POLY_COEFF_R0 attribute using the shared two-outcome
        /// rule.
        /// </summary>
        private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM45_POLY_COEFF_R0_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // ReadOnly is reached only when every WebShow condition fails: not downloading, a
            // nonzero dataset state, and not both write locks.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                    || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (Int32)(1 << (int)Types.eBitEnum.eBitEnum_LOCAL_WRITE_LOCK)) != 0)))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_ReadOnly;
            }
                
            // The flag is deleted after the value, as in every method here.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)((int)global::Types.eAttrFlags.eAttrFlags_handling));	//delete client bit
            // Notification closes the computation.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Sets the handling of the PARAM46_POLY_COEFF_MAX attribute with the same rule as the
        /// other coefficients.
        /// </summary>
        private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM46_POLY_COEFF_MAX_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Example: the mode has the local write lock bit set but WRITE_LOCK is 0. The && fails
            // on WRITE_LOCK first, so the attribute becomes ReadOnly even though the mode bit is
            // set.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                    || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (Int32)(1 << (int)Types.eBitEnum.eBitEnum_LOCAL_WRITE_LOCK)) != 0)))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_ReadOnly;
            }
                
            // Clears the handling flag after the computed value is stored.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)((int)global::Types.eAttrFlags.eAttrFlags_handling));	//delete client bit
            // Observers are informed of the new handling.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Sets the handling of the PARAM47_POLY_COEFF_MIN attribute, the last of the polynomial
        /// group.
        /// </summary>
        private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM47_POLY_COEFF_MIN_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The tests run in a fixed order: the download state first, then the dataset state,
            // then the write lock, then the mode bit.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                    || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (Int32)(1 << (int)Types.eBitEnum.eBitEnum_LOCAL_WRITE_LOCK)) != 0)))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_ReadOnly;
            }
                
            // The handling flag is removed for this dataset after the assignment.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)((int)global::Types.eAttrFlags.eAttrFlags_handling));	//delete client bit
            // Observers are notified after the value and flag are final.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Sets the handling of the PARAM52_RJ_MAX_INDICATOR attribute. It uses the same rule as
        /// the coefficient and calibration methods, even though this parameter falls outside their
        /// numbering.
        /// </summary>
        private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM52_RJ_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Example: DOWNLOAD_ACTIVE is 0, DATASETSTATE is 5 and WRITE_LOCK is 1, but the mode's
            // local write lock bit is clear. None of the WebShow conditions holds, so the
            // attribute becomes ReadOnly.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                    || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (Int32)(1 << (int)Types.eBitEnum.eBitEnum_LOCAL_WRITE_LOCK)) != 0)))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_WebShow;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_ReadOnly;
            }
                
            // Clears the handling flag after the value has been stored, so the notification below
            // reflects both changes.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)((int)global::Types.eAttrFlags.eAttrFlags_handling));	//delete client bit
            // Observers are notified last, once the handling and its flag are final.
            me.AttributeInformObservers(attr, idx);
        }
    }
}
