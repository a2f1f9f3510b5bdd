/*
 * Computes a handling value for a set of analog input block attributes and passes it to the
 * attribute's observers. Each method reads device parameters through me.m_DeviceInteraction for
 * the idx it was called with. It writes handling 3 or 1 into the attribute's CAttrValueHandling,
 * then clears flag 4 on the attribute and informs observers, in that order. All methods except the
 * last use one three-step rule built from a download-active flag, a dataset state, a resource
 * block write lock and bit 0x80 of the owning block's actual mode. The last method looks only at
 * the write lock.
 */
using Types;

using DeviceDriver.Types;

using DeviceDriver.AttributeComputation;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// The method is static, so it reaches the instance only through me. attr and idx choose
        /// which attribute value, and which copy of the device parameters, are read and written.
        /// The attribute's stored value must be a CAttrValueHandling; otherwise the cast throws
        /// before anything is written and the flag and observers are left untouched.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_1_PARAM39_HIHI_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {

// Download active equal to 1 settles the result as 3 without reading the other parameters.
// Otherwise the result is 3 when the dataset state is 0, or when the write lock is 1 and bit 0x80
// of block 1's actual mode is set. Because || short-circuits, a dataset state of 0 means neither
// the lock nor the mode is read. Example: download 0, dataset state 2, lock 1 and mode 0x88 give
// 0x88 & 0x80 = 0x80, so 3. Mode 0x08 gives 0, so 1.
if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
	((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
else
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 ) && ( ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 ) != 0 ) ))
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
	else
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;

// Flag 4 is cleared on every path, even when the handling value did not change. After this method
// returns, the flag is off for this attribute and idx.
me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
// Observers are told last, so when they run the new handling value is already stored and flag 4 is
// already cleared. Moving this call earlier would let them see the old value or the old flag.
me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// This applies the same rule as the matching status attribute to the value attribute,
        /// again keyed on block 1's actual mode. Both attributes get the same handling as long as
        /// the parameters do not change between the two calls.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_1_PARAM39_HIHI_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {

if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
	((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
else
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 ) && ( ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 ) != 0 ) ))
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
	else
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;

me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// The HI alarm output status gets the same handling rule. It reads only block 1's mode, so
        /// a change to block 2's mode does not affect it.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_1_PARAM40_HI_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {

// Download active is checked before the dataset state. While it is 1, the result is 3 whatever the
// dataset state, lock or mode hold.
if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
	((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
else
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 ) && ( ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 ) != 0 ) ))
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
	else
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;

me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// For the HI alarm output value, a result of 1 needs all of these: download active not 1,
        /// dataset state nonzero, and either the lock not 1 or mode bit 0x80 clear.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_1_PARAM40_HI_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {

if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
	((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
else
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 ) && ( ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 ) != 0 ) ))
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
	else
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;

me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// Example trace: download 1 gives 3 at once. Download 0 with dataset state 0 gives 3.
        /// Download 0, state 5 and lock 0 gives 1 without reading the mode, since &amp;&amp; stops
        /// at the false lock test.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_1_PARAM41_LO_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {

if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
	((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
else
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 ) && ( ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 ) != 0 ) ))
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
	else
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;

me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// The mode is read as CAttrValueBitEnum1, while the other three parameters are read as
        /// CAttrValueEnum1. Only the mode is tested by mask, so its other bits do not change the
        /// result.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_1_PARAM41_LO_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {

if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
	((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
else
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 ) && ( ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 ) != 0 ) ))
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
	else
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;

me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// Every parameter read passes the caller's idx to DevParameterGetValue, so one computation
        /// never mixes values from two idx copies.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_1_PARAM42_LOLO_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {

if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
	((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
else
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 ) && ( ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 ) != 0 ) ))
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
	else
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;

me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// The LOLO alarm output value uses the same rule, keyed on block 1's actual mode bit 0x80.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_1_PARAM42_LOLO_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {

if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
	((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
else
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 ) && ( ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 ) != 0 ) ))
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
	else
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;

me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// The mode part of the alarm output gets the same three-step rule as the status and value
        /// parts of the alarm outputs above.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_1_PARAM43_ALM_OUT_D_MODE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {

if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
	((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
else
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 ) && ( ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 ) != 0 ) ))
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
	else
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;

me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// This handling uses the same block 1 parameters, so it follows the same download, dataset
        /// state and lock changes as the other block 1 alarm attributes.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_1_PARAM44_ALARM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {

// A parameter whose stored value is not the expected CAttrValueEnum1 makes the cast throw here.
// Nothing is written and observers are not informed.
if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
	((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
else
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 ) && ( ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 ) != 0 ) ))
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
	else
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;

me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// The value part of ALARM_OUT_D1 follows the same rule and the same flag-then-notify
        /// order.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_1_PARAM44_ALARM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {

if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
	((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
else
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 ) && ( ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 ) != 0 ) ))
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
	else
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;

me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// This tag attribute under block 1 also follows block 1's actual mode and the shared lock
        /// and download parameters. It has no separate setting of its own.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_1_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {

if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
	((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
else
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 ) && ( ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 ) != 0 ) ))
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
	else
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;

me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// From here on the attributes belong to block 2, so bit 0x80 is tested on block 2's actual
        /// mode. Download active, dataset state and the resource block write lock are the same
        /// parameters that the block 1 methods read.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_2_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {

if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
	((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
else
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 ) && ( ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 ) != 0 ) ))
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
	else
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;

me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// STRATEGY of block 2 uses the same rule as the tag description, so both change handling
        /// together when block 2's mode bit 0x80 flips while the lock is 1.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_2_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {

if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
	((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
else
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 ) && ( ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 ) != 0 ) ))
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
	else
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;

me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// ALERT_KEY of block 2 uses the same rule. If the lock is 1, the handling depends on bit
        /// 0x80 of block 2's actual mode unless the download or dataset state checks already set 3.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_2_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {

if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
	((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
else
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 ) && ( ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 ) != 0 ) ))
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
	else
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;

me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// Target mode of block 2 uses a shorter rule: lock 1 gives 3, anything else gives 1.
        /// Download active and dataset state are not read here. During an active download this
        /// attribute can still get 1, while the other attributes get 3.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_2_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {

// Only equality with 1 is tested, so lock values of 0 or 2 both give 1.
if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
	((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
else
	((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;

// The flag is cleared and observers are notified in the same order as in the other methods, after
// the value is written.
me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
me.AttributeInformObservers(attr, idx);

        }

    }
}
