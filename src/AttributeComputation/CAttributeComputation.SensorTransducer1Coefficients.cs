/*
 * Computes the handling attribute for a group of sensor-transducer parameters, with one static
 * method per attribute that takes the owning CAttributeComputation, the attribute index and an
 * eOnOfflineIdx. Each method reads up to four device parameters through me.m_DeviceInteraction and
 * picks handling value 3 or 1 from them. It writes that choice into the CAttrValueHandling
 * returned by AttributeGetValue, then clears attribute flag 4, and only then calls
 * AttributeInformObservers. The same idx goes to every parameter read and to the write. The
 * methods for transducer 1 test transducer 1's MODE_BLK2_ACTUAL, and the last two test transducer
 * 2's.
 */
using DeviceDriver;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using Types;


namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// Decision order: if DOWNLOAD_ACTIVE equals 1 the result is 3 whatever the other
        /// parameters hold. Otherwise the result is 3 when DATASETSTATE equals 0, or when
        /// WRITE_LOCK equals 1 and bit 0x80 of transducer 1's MODE_BLK2_ACTUAL is set. In every
        /// other case it is 1.
        /// </summary>
        static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM37_CVD_COEFF_B_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
         // Example: DOWNLOAD_ACTIVE 0, DATASETSTATE 2, WRITE_LOCK 1 and MODE_BLK2_ACTUAL 0x88 give
         // 0x88 & 0x80 = 0x80, which is nonzero, so handling becomes 3. With MODE_BLK2_ACTUAL 0x08
         // the mask gives 0 and handling becomes 1.
         if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE , idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE , idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK , idx)).value == 1 && ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL , idx)).value & 0x80) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)1;
         // The flag is cleared on every branch, because this call follows the whole if/else rather
         // than sitting in one arm of it.
         me.AttributeDelFlags(attr,idx,(tAttributeFlags)4);
         // Observers are told last, after both the value and the flags have changed, so anything
         // they read back for this attribute already shows the new state.
         me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// The &amp;&amp; and || operators short-circuit. Once DOWNLOAD_ACTIVE is 1, no other
        /// parameter is read, and once DATASETSTATE is 0, neither WRITE_LOCK nor MODE_BLK2_ACTUAL
        /// is fetched.
        /// </summary>
        static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM38_CVD_COEFF_C_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
         // Each read is cast straight to CAttrValueEnum1 or CAttrValueBitEnum1. A parameter stored
         // under another type makes the cast throw, and a null result makes the .value access
         // throw, in both cases before any handling or flag change.
         if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE , idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE , idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK , idx)).value == 1 && ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL , idx)).value & 0x80) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)1;
         me.AttributeDelFlags(attr,idx,(tAttributeFlags)4);
         me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// WRITE_LOCK alone does not force 3. With WRITE_LOCK 1 but MODE_BLK2_ACTUAL 0x7F, the mask
        /// 0x7F &amp; 0x80 is 0, so the result is still 1 unless DATASETSTATE is 0 or
        /// DOWNLOAD_ACTIVE is 1.
        /// </summary>
        static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM39_CVD_COEFF_R0_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
         // The tests are exact equality. A DOWNLOAD_ACTIVE of 2 does not take the first branch,
         // and a nonzero DATASETSTATE can lead to 3 only through the write-lock clause.
         if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE , idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE , idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK , idx)).value == 1 && ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL , idx)).value & 0x80) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)1;
         me.AttributeDelFlags(attr,idx,(tAttributeFlags)4);
         me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// The two branches that produce 3 are together equivalent to one condition joined by ||.
        /// Merging them keeps the result, but it must keep DOWNLOAD_ACTIVE as the first parameter
        /// read to preserve the short-circuit order.
        /// </summary>
        static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM40_CVD_COEFF_MAX_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
         if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE , idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE , idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK , idx)).value == 1 && ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL , idx)).value & 0x80) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)1;
         // AttributeDelFlags is called with the same attr and idx that were used for the value
         // write just above.
         me.AttributeDelFlags(attr,idx,(tAttributeFlags)4);
         me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// Only bit 0x80 of MODE_BLK2_ACTUAL is tested and the other bits are masked off, so 0x80
        /// and 0xFF both pass while 0x7F fails.
        /// </summary>
        static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM41_CVD_COEFF_MIN_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
         // The method is static and reaches the instance only through the me argument, so me must
         // not be null or the first parameter read throws.
         if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE , idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE , idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK , idx)).value == 1 && ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL , idx)).value & 0x80) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)1;
         me.AttributeDelFlags(attr,idx,(tAttributeFlags)4);
         me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// From the POLY coefficients on, the body matches the CVD ones exactly. The caller passes
        /// in a different attribute, but the parameters tested stay the same.
        /// </summary>
        static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM42_POLY_COEFF_A_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
         // The result depends only on the parameters read here, never on the attribute's previous
         // handling value, which is overwritten on every path.
         if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE , idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE , idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK , idx)).value == 1 && ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL , idx)).value & 0x80) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)1;
         me.AttributeDelFlags(attr,idx,(tAttributeFlags)4);
         me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// Every path ends in exactly one assignment of either 3 or 1 to the handling value, so no
        /// path leaves it unchanged.
        /// </summary>
        static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM43_POLY_COEFF_B_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
         // Example: DOWNLOAD_ACTIVE 0 and DATASETSTATE 0 give 3 even with WRITE_LOCK 0, because
         // the || makes the write-lock clause irrelevant.
         if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE , idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE , idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK , idx)).value == 1 && ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL , idx)).value & 0x80) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)1;
         me.AttributeDelFlags(attr,idx,(tAttributeFlags)4);
         me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// The attr argument selects only which value and flags are written. The parameters read
        /// are fixed eParamIdx constants, so a different attr changes what is written, not what is
        /// tested.
        /// </summary>
        static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM44_POLY_COEFF_C_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
         // Example: DOWNLOAD_ACTIVE 1 with DATASETSTATE 0 and WRITE_LOCK 0 still yields 3 from the
         // first branch, and the second condition is never evaluated.
         if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE , idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE , idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK , idx)).value == 1 && ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL , idx)).value & 0x80) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)1;
         me.AttributeDelFlags(attr,idx,(tAttributeFlags)4);
         me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// None of these methods shares a helper, so any change to the decision rule has to be
        /// repeated in each of them. Keep the MODE_BLK2_ACTUAL index matching the transducer the
        /// attribute belongs to.
        /// </summary>
        static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM45_POLY_COEFF_R0_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
         // The handling results are integer literals cast to eHandling, so the numbers are stored
         // as given without any range check here.
         if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE , idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE , idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK , idx)).value == 1 && ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL , idx)).value & 0x80) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)1;
         me.AttributeDelFlags(attr,idx,(tAttributeFlags)4);
         me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// The method returns nothing and runs its three steps in order within one call. Callers
        /// learn the result only by reading the attribute back or through the observer
        /// notification.
        /// </summary>
        static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM46_POLY_COEFF_MAX_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
         if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE , idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE , idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK , idx)).value == 1 && ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL , idx)).value & 0x80) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)1;
         me.AttributeDelFlags(attr,idx,(tAttributeFlags)4);
         // If AttributeInformObservers throws, the value and flag changes made before it remain,
         // as this method has no handler to undo them.
         me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// Worked case with the write lock off: DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 0 and
        /// MODE_BLK2_ACTUAL 0x80 give 1. The &amp;&amp; fails on WRITE_LOCK, so MODE_BLK2_ACTUAL is
        /// not even read.
        /// </summary>
        static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM47_POLY_COEFF_MIN_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
         if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE , idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE , idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK , idx)).value == 1 && ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL , idx)).value & 0x80) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)1;
         me.AttributeDelFlags(attr,idx,(tAttributeFlags)4);
         me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// The indicator attributes follow the same rule as the coefficient attributes above, with
        /// transducer 1's mode block as the fourth input.
        /// </summary>
        static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM52_RJ_MAX_INDICATOR_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
         // WRITE_LOCK comes from resource block 2 and is the same parameter for both transducers'
         // methods, whereas MODE_BLK2_ACTUAL is read per transducer.
         if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE , idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE , idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK , idx)).value == 1 && ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL , idx)).value & 0x80) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)1;
         me.AttributeDelFlags(attr,idx,(tAttributeFlags)4);
         me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// Repeated calls with unchanged parameters write the same handling value again, clear an
        /// already cleared flag and notify observers again. Nothing here suppresses the repeated
        /// notification.
        /// </summary>
        static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM53_RJ_MIN_INDICATOR_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
         if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE , idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE , idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK , idx)).value == 1 && ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL , idx)).value & 0x80) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)1;
         me.AttributeDelFlags(attr,idx,(tAttributeFlags)4);
         me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// The same rule applies to transducer 1's CHAR0 block-tag attribute, and its lock test
        /// still uses transducer 1's MODE_BLK2_ACTUAL.
        /// </summary>
        static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_CHAR0_sens1_trans1_BLOCK_TAG_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
         if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE , idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE , idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK , idx)).value == 1 && ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL , idx)).value & 0x80) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)1;
         me.AttributeDelFlags(attr,idx,(tAttributeFlags)4);
         me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// From here the mode test switches to transducer 2's MODE_BLK2_ACTUAL. DOWNLOAD_ACTIVE,
        /// DATASETSTATE and WRITE_LOCK remain the same parameters used for transducer 1.
        /// </summary>
        static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM2_TAG_DESC_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
         // Example: WRITE_LOCK 1 with transducer 1's mode bit set but transducer 2's clear gives 1
         // here, since only transducer 2's MODE_BLK2_ACTUAL is consulted.
         if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE , idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE , idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK , idx)).value == 1 && ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL , idx)).value & 0x80) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)1;
         me.AttributeDelFlags(attr,idx,(tAttributeFlags)4);
         me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// When a method is added for another transducer 2 attribute, its MODE_BLK2_ACTUAL index
        /// must name transducer 2, or the lock test would follow transducer 1's mode instead.
        /// </summary>
        static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM3_STRATEGY_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
         if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE , idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else if (   ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE , idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK , idx)).value == 1 && ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL , idx)).value & 0x80) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)3; else ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = (eHandling)1;
         me.AttributeDelFlags(attr,idx,(tAttributeFlags)4);
         // Each method notifies observers for the single attr it was given, so computing several
         // attributes produces one notification per attribute.
         me.AttributeInformObservers(attr,idx);
        }
    }
}
