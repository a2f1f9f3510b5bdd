/*
 * Decides, for each listed device parameter attribute, whether its handling is Display2 or
 * DisplayAndEdit. It reads other device parameters through me.m_DeviceInteraction with the same
 * eOnOfflineIdx and writes the result into the CAttrValueHandling that AttributeGetValue returns
 * for attr. Most methods share one rule: a DOWNLOAD_ACTIVE of 1 gives Display2; otherwise a
 * DATASETSTATE of 0, or a resource block WRITE_LOCK of 1 together with bit 128 set in a
 * MODE_BLK2_ACTUAL, gives Display2; anything else gives DisplayAndEdit. The two MODE_BLK1_TARGET
 * methods check only WRITE_LOCK. Every method then clears AttrHandlingComputationForDisplayNeeded
 * and calls AttributeInformObservers, in that order.
 */
namespace DeviceDriver.AttributeComputation
{
	using global::Types;
	using DeviceDriver.Types;

    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods 
    {
		 /// <summary>
		 /// Applies the shared rule with the resource block's own MODE_BLK2_ACTUAL. The method is
		 /// static and reaches instance state only through me, so me and its m_DeviceInteraction
		 /// must be set before the first read.
		 /// </summary>
		 static void StartCompute_attrIdx___resource_block_2_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
			{

        // The conditions are tested in order and short-circuit, so when DOWNLOAD_ACTIVE is 1 no
        // other parameter is read. In the else-if, && binds tighter than ||, so it means
        // DATASETSTATE == 0 || (WRITE_LOCK == 1 && mode bit set). Example: DOWNLOAD_ACTIVE 0,
        // DATASETSTATE 1, WRITE_LOCK 1 and MODE_BLK2_ACTUAL 136 give 136 & 128 = 128, so the
        // result is Display2. With MODE_BLK2_ACTUAL 8, 8 & 128 = 0, so the result is
        // DisplayAndEdit.
        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value) == 1)
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Display2;
        else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
          || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Display2;
        else
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.DisplayAndEdit;
        // The flag is cleared only after the new handling has been written, so it is never clear
        // while the old value is still in place for this attr and idx.
        me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrHandlingComputationForDisplayNeeded);
        // Observers are called last, after both the value and the flag have changed. They are
        // called even when the handling is unchanged, because nothing here compares the old and
        // new values.
        me.AttributeInformObservers(attr, idx);
    } 

        /// <summary>
        /// Same rule and same four parameter reads as the resource block STRATEGY method above,
        /// applied to the ALERT_KEY attribute.
        /// </summary>
        static void StartCompute_attrIdx___resource_block_2_0_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
			{

        // A direct cast throws InvalidCastException if a parameter value is not CAttrValueEnum1 or
        // CAttrValueBitEnum1. A null value makes the .value access throw. In either case the
        // method stops before the flag is cleared or observers are called.
        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value) == 1)
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Display2;
        else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
          || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Display2;
        else
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.DisplayAndEdit;
        // Clearing happens on every path, so after each run the flag is off whichever handling was
        // chosen.
        me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrHandlingComputationForDisplayNeeded);
        // Runs once per call with the attr and idx the computation was started for.
        me.AttributeInformObservers(attr, idx);
    } 

        /// <summary>
        /// Unlike the methods around it, MODE_BLK1_TARGET handling ignores DOWNLOAD_ACTIVE,
        /// DATASETSTATE and the MODE_BLK2_ACTUAL bit.
        /// </summary>
        static void StartCompute_attrIdx___resource_block_2_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
			{

        // Only a WRITE_LOCK of exactly 1 gives Display2; 0, 2 or any other value gives
        // DisplayAndEdit. For example, with DOWNLOAD_ACTIVE 1 and WRITE_LOCK 0 this attribute is
        // still DisplayAndEdit, whereas the shared-rule attributes would be Display2.
        if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Display2;
        else
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.DisplayAndEdit;
        // Same ordering as the shared-rule methods: write the handling first, then clear the flag.
        me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrHandlingComputationForDisplayNeeded);
        // Observers learn of the result the same way here, even though fewer parameters decide it.
        me.AttributeInformObservers(attr, idx);
    } 

        /// <summary>
        /// PERMITTED uses the full shared rule, so it can be Display2 while MODE_BLK1_TARGET, which
        /// checks only WRITE_LOCK, stays DisplayAndEdit.
        /// </summary>
        static void StartCompute_attrIdx___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
			{

        // Example: DOWNLOAD_ACTIVE 0 and DATASETSTATE 0 give Display2 at once. The ||
        // short-circuits, so WRITE_LOCK and MODE_BLK2_ACTUAL are not read.
        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value) == 1)
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Display2;
        else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
          || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Display2;
        else
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.DisplayAndEdit;
        // Same clear-after-write order as above.
        me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrHandlingComputationForDisplayNeeded);
        // Notifies for this attr and idx only; other attributes that read the same parameters are
        // not recomputed here.
        me.AttributeInformObservers(attr, idx);
    } 

        /// <summary>
        /// NORMAL follows the shared rule with the resource block's MODE_BLK2_ACTUAL.
        /// </summary>
        static void StartCompute_attrIdx___resource_block_2_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
			{

        // Example: WRITE_LOCK 0 makes the && false without reading the mode. If DOWNLOAD_ACTIVE is
        // 0 and DATASETSTATE is nonzero, the result is DisplayAndEdit.
        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value) == 1)
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Display2;
        else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
          || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Display2;
        else
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.DisplayAndEdit;
        // The flag is cleared whichever branch set the value.
        me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrHandlingComputationForDisplayNeeded);
        // The value and flag are both settled before observers run.
        me.AttributeInformObservers(attr, idx);
    } 

        /// <summary>
        /// GRANT of GRANT_DENY follows the shared rule unchanged.
        /// </summary>
        static void StartCompute_attrIdx___resource_block_2_0_PARAM14_GRANT_DENY1_GRANT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
			{

        // Each comparison is an exact equality against 1 or 0. A DOWNLOAD_ACTIVE of 2 therefore
        // does not count as active and falls through to the else-if.
        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value) == 1)
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Display2;
        else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
          || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Display2;
        else
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.DisplayAndEdit;
        // Cleared after the assignment, as in every method here.
        me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrHandlingComputationForDisplayNeeded);
        // Notifies after the flag change.
        me.AttributeInformObservers(attr, idx);
    } 

        /// <summary>
        /// DENY of GRANT_DENY uses the same rule as GRANT, so the two always receive the same
        /// handling for a given idx.
        /// </summary>
        static void StartCompute_attrIdx___resource_block_2_0_PARAM14_GRANT_DENY2_DENY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
			{

        // Only bit 128 of MODE_BLK2_ACTUAL is tested. A value of 127 has every lower bit set, yet
        // 127 & 128 = 0.
        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value) == 1)
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Display2;
        else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
          || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Display2;
        else
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.DisplayAndEdit;
        // Same clear-after-write order.
        me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrHandlingComputationForDisplayNeeded);
        // Notifies after the flag change.
        me.AttributeInformObservers(attr, idx);
    } 

        /// <summary>
        /// RESTART follows the shared rule with the resource block mode.
        /// </summary>
        static void StartCompute_attrIdx___resource_block_2_0_PARAM16_RESTART_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
			{

        // All reads use the same idx passed in, so the decision and the attribute it sets never
        // mix values from different idx.
        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value) == 1)
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Display2;
        else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
          || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Display2;
        else
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.DisplayAndEdit;
        // Same clear-after-write order.
        me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrHandlingComputationForDisplayNeeded);
        // Notifies after the flag change.
        me.AttributeInformObservers(attr, idx);
    } 

        /// <summary>
        /// BLOCK_TAG of the resource block character record uses the shared rule.
        /// </summary>
        static void StartCompute_attrIdx___resource_block_2_0_CHAR0___res_2_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
			{

        // The result is written through AttributeGetValue(attr, idx). The cast to
        // CAttrValueHandling throws if that attribute holds another value type.
        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value) == 1)
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Display2;
        else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
          || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Display2;
        else
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.DisplayAndEdit;
        // Same clear-after-write order.
        me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrHandlingComputationForDisplayNeeded);
        // Notifies after the flag change.
        me.AttributeInformObservers(attr, idx);
    } 

        /// <summary>
        /// From here on the TMT85 transducer methods test the transducer's own MODE_BLK2_ACTUAL but
        /// still the resource block's WRITE_LOCK.
        /// </summary>
        static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
			{

        // Example: resource block WRITE_LOCK 1 with transducer MODE_BLK2_ACTUAL 128 gives Display2
        // regardless of the resource block mode. With transducer mode 0 the result is
        // DisplayAndEdit, even if the resource block mode has bit 128 set.
        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value) == 1)
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Display2;
        else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
          || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Display2;
        else
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.DisplayAndEdit;
        // Same clear-after-write order.
        me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrHandlingComputationForDisplayNeeded);
        // Notifies after the flag change.
        me.AttributeInformObservers(attr, idx);
    } 

        /// <summary>
        /// STRATEGY of the transducer uses the transducer form of the rule described at TAG_DESC.
        /// </summary>
        static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
			{

        // DOWNLOAD_ACTIVE and DATASETSTATE are the same parameters the resource block methods
        // read, so those two conditions affect both blocks alike.
        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value) == 1)
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Display2;
        else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
          || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Display2;
        else
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.DisplayAndEdit;
        // Same clear-after-write order.
        me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrHandlingComputationForDisplayNeeded);
        // Notifies after the flag change.
        me.AttributeInformObservers(attr, idx);
    } 

        /// <summary>
        /// ALERT_KEY of the transducer uses the transducer form of the rule.
        /// </summary>
        static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
			{

        // As elsewhere, the mode is read only when DOWNLOAD_ACTIVE is not 1, DATASETSTATE is not 0
        // and WRITE_LOCK is 1.
        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value) == 1)
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Display2;
        else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
          || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Display2;
        else
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.DisplayAndEdit;
        // Same clear-after-write order.
        me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrHandlingComputationForDisplayNeeded);
        // Notifies after the flag change.
        me.AttributeInformObservers(attr, idx);
    } 

        /// <summary>
        /// The transducer MODE_BLK1_TARGET, like the resource block one, depends only on the
        /// resource block WRITE_LOCK.
        /// </summary>
        static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
			{

        // WRITE_LOCK 1 gives Display2; any other value gives DisplayAndEdit. Download state,
        // dataset state and both modes are not read.
        if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Display2;
        else
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.DisplayAndEdit;
        // Same clear-after-write order.
        me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrHandlingComputationForDisplayNeeded);
        // Notifies after the flag change.
        me.AttributeInformObservers(attr, idx);
    } 

        /// <summary>
        /// The transducer PERMITTED uses the transducer form of the shared rule.
        /// </summary>
        static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
			{

        // Example: DOWNLOAD_ACTIVE 1 gives Display2 even when WRITE_LOCK is 0 and DATASETSTATE is
        // 0.
        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value) == 1)
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Display2;
        else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
          || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Display2;
        else
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.DisplayAndEdit;
        // Same clear-after-write order.
        me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrHandlingComputationForDisplayNeeded);
        // Notifies after the flag change.
        me.AttributeInformObservers(attr, idx);
    } 

        /// <summary>
        /// The transducer NORMAL uses the transducer form of the shared rule.
        /// </summary>
        static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) 
			{

        // Example: DATASETSTATE 3, WRITE_LOCK 1 and transducer mode 192 give 192 & 128 = 128, so
        // the result is Display2.
        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value) == 1)
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Display2;
        else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
          || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Display2;
        else
          ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.DisplayAndEdit;
        // Same clear-after-write order.
        me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrHandlingComputationForDisplayNeeded);
        // Notifies after the flag change, ending the last computation in the file.
        me.AttributeInformObservers(attr, idx);
    } 
    }
}
