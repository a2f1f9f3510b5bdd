
/*
 * Decides whether each of sixteen sensor-transducer parameter attributes is VISIBLE or INVISIBLE,
 * based on four device parameters read through m_DeviceInteraction. Every method runs the same
 * ordered test. An active download hides the attribute outright. Otherwise, a dataset state of 0,
 * or a write lock of 1 together with bit 0x0080 of the block's actual mode, hides it. Anything
 * else shows it. Each method writes the result into the attribute's handling value, then clears
 * DD_DYNAMIC on that attribute and only then informs its observers. All reads and writes use the
 * one online/offline index passed in.
 */
using Types;


namespace DeviceDriver.AttributeComputation
{
  public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
  {   
/// <summary>
/// Computes handling for the sensor-connection attribute. The method is static, so me supplies the
/// instance whose parameters and attributes are read and written. attr is not checked against the
/// method's name: whatever attribute it indexes is cast to CAttrValueHandling and overwritten, so
/// the caller must pass one whose value has that type.
/// </summary>
private static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM20_SENSOR_CONNECTION_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
   {
// Download active equal to 1 takes priority: the else-if is then skipped, so dataset state, write
// lock and mode are never read. Otherwise the attribute is hidden when the dataset state is 0, or
// when the write lock is 1 and bit 0x0080 of the mode's actual value is set. The && pair is
// grouped inside the ||, and a dataset state of 0 short-circuits, so lock and mode are not read.
// VISIBLE is written only when neither branch fires.
if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value  ==  1)
  	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
else if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value  ==  0
  || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value  ==  1
    && ((((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x0080) /* & 0x0080 */ != 0)  ))
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
}
else
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.VISIBLE;
}
// Runs on every path after the handling value is written, so DD_DYNAMIC is removed from this
// attribute whichever branch was taken.
me.AttributeDelFlags(attr, idx, DDFlags.DD_DYNAMIC);
// Observers are informed last, after both the value and the flag have changed. Calling this
// earlier would let them read the previous handling or a flag still set.
me.AttributeInformObservers(attr, idx);
    }
/// <summary>
/// Same visibility rule, applied to the units-index attribute. None of these sixteen methods shares
/// code, so a change to the rule has to be repeated in each of them to keep them consistent.
/// </summary>
private static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM21_SENSOR_RANGE3_UNITS_INDEX_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
   {
// Example: download active 0, dataset state 2, write lock 1, mode actual 0x0088. Since 0x0088 &
// 0x0080 is 0x0080, which is non-zero, the lock-and-mode pair is true and INVISIBLE is written.
if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value  ==  1)
  	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
else if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value  ==  0
  || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value  ==  1
    && ((((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x0080) /* & 0x0080 */ != 0)  ))
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
}
else
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.VISIBLE;
}
// Uses the same attr and idx as the value write, so only the copy of this attribute selected by
// idx loses the flag; the other online/offline copy is untouched.
me.AttributeDelFlags(attr, idx, DDFlags.DD_DYNAMIC);
// Informs observers for this attr and idx only; nothing here notifies other attributes whose
// handling depends on the same four parameters.
me.AttributeInformObservers(attr, idx);
    }
/// <summary>
/// Computes handling for the decimal attribute of the same sensor range, using the identical
/// four-parameter test.
/// </summary>
private static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM21_SENSOR_RANGE4_DECIMAL_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
   {
// Example: download active 0, dataset state 1, write lock 1, mode actual 0x0008. Since 0x0008 &
// 0x0080 is 0, the lock-and-mode pair is false, the dataset state is non-zero, and VISIBLE is
// written.
if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value  ==  1)
  	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
else if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value  ==  0
  || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value  ==  1
    && ((((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x0080) /* & 0x0080 */ != 0)  ))
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
}
else
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.VISIBLE;
}
// Clearing happens whether the new handling equals the old one or not, so repeated calls with
// unchanged parameters still remove the flag.
me.AttributeDelFlags(attr, idx, DDFlags.DD_DYNAMIC);
// Notification is likewise unconditional: observers are informed even when the computed handling
// did not change.
me.AttributeInformObservers(attr, idx);
    }
/// <summary>
/// Computes handling for the sensor-offset attribute with the same ordered test.
/// </summary>
private static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM22_SENSOR_OFFSET_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
   {
if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value  ==  1)
  	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
else if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value  ==  0
  || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value  ==  1
    && ((((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x0080) /* & 0x0080 */ != 0)  ))
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
}
else
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.VISIBLE;
}
// Kept after the if/else rather than inside each branch, so the flag is removed exactly once per
// call.
me.AttributeDelFlags(attr, idx, DDFlags.DD_DYNAMIC);
// Must stay the final statement of the method so observers see the completed state.
me.AttributeInformObservers(attr, idx);
    }
/// <summary>
/// Computes handling for the two-wire-compensation attribute with the same ordered test.
/// </summary>
private static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM23_TWO_WIRE_COMPENSATION_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
   {
// Example: download active 0, dataset state 0, write lock 0. The dataset state alone makes the
// else-if true, so INVISIBLE is written even though the lock is off and the mode is never read.
if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value  ==  1)
  	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
else if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value  ==  0
  || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value  ==  1
    && ((((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x0080) /* & 0x0080 */ != 0)  ))
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
}
else
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.VISIBLE;
}
// Same flag removal as in the other methods, tied to this attribute's attr and idx.
me.AttributeDelFlags(attr, idx, DDFlags.DD_DYNAMIC);
// Observers of this attribute are informed once per computation.
me.AttributeInformObservers(attr, idx);
    }
/// <summary>
/// Computes handling for the sensor-serial-number attribute with the same ordered test.
/// </summary>
private static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM24_SENSOR_SN_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
   {
// Example: download active 1. The first branch writes INVISIBLE immediately, whatever the dataset
// state, write lock or mode hold, because none of them is evaluated.
if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value  ==  1)
  	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
else if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value  ==  0
  || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value  ==  1
    && ((((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x0080) /* & 0x0080 */ != 0)  ))
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
}
else
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.VISIBLE;
}
// Removes DD_DYNAMIC after the handling value is settled.
me.AttributeDelFlags(attr, idx, DDFlags.DD_DYNAMIC);
// Informs observers after the flag change.
me.AttributeInformObservers(attr, idx);
    }
/// <summary>
/// Computes handling for the sensor-maximum-indicator attribute with the same ordered test.
/// </summary>
private static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM25_SENSOR_MAX_INDICATOR_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
   {
// The mode is tested with a bitwise AND against 0x0080, so other bits of the actual mode have no
// effect. Example: 0x00FF and 0x0080 give the same result, while 0x007F counts as clear.
if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value  ==  1)
  	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
else if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value  ==  0
  || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value  ==  1
    && ((((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x0080) /* & 0x0080 */ != 0)  ))
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
}
else
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.VISIBLE;
}
// Removes the flag for this attr and idx.
me.AttributeDelFlags(attr, idx, DDFlags.DD_DYNAMIC);
// Informs observers once the value and flag are final.
me.AttributeInformObservers(attr, idx);
    }
/// <summary>
/// Computes handling for the sensor-minimum-indicator attribute; it mirrors the maximum-indicator
/// method line for line, so the two always reach the same result for the same parameter values.
/// </summary>
private static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM26_SENSOR_MIN_INDICATOR_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
   {
// Only exact equality is tested. A write lock of 2, for example, is treated like 0 and cannot hide
// the attribute through the lock-and-mode pair.
if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value  ==  1)
  	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
else if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value  ==  0
  || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value  ==  1
    && ((((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x0080) /* & 0x0080 */ != 0)  ))
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
}
else
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.VISIBLE;
}
// Removes the flag for this attr and idx.
me.AttributeDelFlags(attr, idx, DDFlags.DD_DYNAMIC);
// Informs observers after the flag change.
me.AttributeInformObservers(attr, idx);
    }
/// <summary>
/// Computes handling for the mains-filter attribute with the same ordered test.
/// </summary>
private static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM27_MAINS_FILTER_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
   {
// Example: download active 0, dataset state 3, write lock 0, mode actual 0x0080. The mode bit is
// set but the lock is not 1, so the pair is false and VISIBLE is written.
if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value  ==  1)
  	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
else if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value  ==  0
  || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value  ==  1
    && ((((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x0080) /* & 0x0080 */ != 0)  ))
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
}
else
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.VISIBLE;
}
// Removes the flag for this attr and idx.
me.AttributeDelFlags(attr, idx, DDFlags.DD_DYNAMIC);
// Informs observers after the flag change.
me.AttributeInformObservers(attr, idx);
    }
/// <summary>
/// Computes handling for the high calibration-point attribute with the same ordered test.
/// </summary>
private static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM28_CAL_POINT_HI_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
   {
// Four device parameters are read through me.m_DeviceInteraction at most once each per call,
// always with the caller's idx, so the result reflects that one online/offline set of values.
if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value  ==  1)
  	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
else if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value  ==  0
  || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value  ==  1
    && ((((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x0080) /* & 0x0080 */ != 0)  ))
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
}
else
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.VISIBLE;
}
// Removes the flag for this attr and idx.
me.AttributeDelFlags(attr, idx, DDFlags.DD_DYNAMIC);
// Informs observers after the flag change.
me.AttributeInformObservers(attr, idx);
    }
/// <summary>
/// Computes handling for the low calibration-point attribute; it matches the high-point method, so
/// both points are shown or hidden together for the same parameter values.
/// </summary>
private static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM29_CAL_POINT_LO_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
   {
// INVISIBLE is written from two separate branches, the download test and the combined dataset/lock
// test; VISIBLE is written only from the final else.
if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value  ==  1)
  	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
else if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value  ==  0
  || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value  ==  1
    && ((((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x0080) /* & 0x0080 */ != 0)  ))
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
}
else
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.VISIBLE;
}
// Removes the flag for this attr and idx.
me.AttributeDelFlags(attr, idx, DDFlags.DD_DYNAMIC);
// Informs observers after the flag change.
me.AttributeInformObservers(attr, idx);
    }
/// <summary>
/// Computes handling for the sensor-calibration-method attribute with the same ordered test.
/// </summary>
private static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM32_SENSOR_CAL_METHOD_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
   {
// Example: download active 0, dataset state 1, write lock 1, mode actual 0x0080. The pair is true,
// so INVISIBLE is written; clearing the lock to 0 with nothing else changed would make it VISIBLE.
if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value  ==  1)
  	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
else if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value  ==  0
  || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value  ==  1
    && ((((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x0080) /* & 0x0080 */ != 0)  ))
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
}
else
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.VISIBLE;
}
// Removes the flag for this attr and idx.
me.AttributeDelFlags(attr, idx, DDFlags.DD_DYNAMIC);
// Informs observers after the flag change.
me.AttributeInformObservers(attr, idx);
    }
/// <summary>
/// Computes handling for the sensor-calibration-location attribute with the same ordered test.
/// </summary>
private static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM33_SENSOR_CAL_LOC_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
   {
// The attribute value object returned by AttributeGetValue is modified through its value field
// rather than replaced, so the attribute keeps the same object and only its handling changes.
if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value  ==  1)
  	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
else if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value  ==  0
  || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value  ==  1
    && ((((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x0080) /* & 0x0080 */ != 0)  ))
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
}
else
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.VISIBLE;
}
// Removes the flag for this attr and idx.
me.AttributeDelFlags(attr, idx, DDFlags.DD_DYNAMIC);
// Informs observers after the flag change.
me.AttributeInformObservers(attr, idx);
    }
/// <summary>
/// Computes handling for the sensor-calibration-date attribute with the same ordered test.
/// </summary>
private static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM34_SENSOR_CAL_DATE_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
   {
// Same decision as the other methods: download active 1, dataset state 0, or lock 1 with mode bit
// 0x0080 set each yield INVISIBLE.
if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value  ==  1)
  	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
else if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value  ==  0
  || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value  ==  1
    && ((((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x0080) /* & 0x0080 */ != 0)  ))
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
}
else
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.VISIBLE;
}
// Removes the flag for this attr and idx.
me.AttributeDelFlags(attr, idx, DDFlags.DD_DYNAMIC);
// Informs observers after the flag change.
me.AttributeInformObservers(attr, idx);
    }
/// <summary>
/// Computes handling for the sensor-calibration-who attribute with the same ordered test.
/// </summary>
private static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM35_SENSOR_CAL_WHO_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
   {
// Example: download active 0, dataset state 5, write lock 1, mode actual 0x0000. No bit is set, so
// VISIBLE is written.
if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value  ==  1)
  	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
else if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value  ==  0
  || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value  ==  1
    && ((((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x0080) /* & 0x0080 */ != 0)  ))
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
}
else
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.VISIBLE;
}
// Removes the flag for this attr and idx.
me.AttributeDelFlags(attr, idx, DDFlags.DD_DYNAMIC);
// Informs observers after the flag change.
me.AttributeInformObservers(attr, idx);
    }
/// <summary>
/// Computes handling for the CVD coefficient A attribute; it is the last of the sixteen identical
/// methods and follows the same ordered test.
/// </summary>
private static void StartCompute_attrIdx_TMT85_sensor_transducer_1_0_PARAM36_CVD_COEFF_A_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
   {
// Example: download active 2. Only a value of exactly 1 counts in the first test, so the else-if
// decides the result.
if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value  ==  1)
  	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
else if   (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value  ==  0
  || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value  ==  1
    && ((((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x0080) /* & 0x0080 */ != 0)  ))
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.INVISIBLE;
}
else
{
	((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value =  eHandling.VISIBLE;
}
// Removes the flag for this attr and idx.
me.AttributeDelFlags(attr, idx, DDFlags.DD_DYNAMIC);
// Informs observers after the flag change, ending the computation for this attribute.
me.AttributeInformObservers(attr, idx);
    }
  }
}
