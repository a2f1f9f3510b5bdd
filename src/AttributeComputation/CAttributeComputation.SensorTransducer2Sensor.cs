/*
 * Computes an eHandling value for each of several sensor transducer parameter attributes. Every
 * static method reads device parameters through me.m_DeviceInteraction for one idx and writes
 * attrNotAvailable or attrManual into the attribute's CAttrValueHandling object. It then clears
 * the Evaluated flag and notifies observers. All sixteen methods apply the same rule. An active
 * download makes the attribute not available. Otherwise, a dataset state of 0, or a write lock of
 * 1 together with bit 0x80 set in the mode value, also makes it not available. Any other case
 * yields manual handling.
 */
using DeviceDriver.Types;

using Types;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		#region StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM15_THRESHOLD_VALUE_cil_handling_attr
			
		/// <summary>
		/// Decides whether this parameter's attribute can be edited. The result is not returned: it
		/// is written into the CAttrValueHandling object that AttributeGetValue yields for attr and
		/// idx.
		/// </summary>
		unsafe private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM15_THRESHOLD_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// The download check stands alone, so while it equals 1 no other parameter is read. In
			// the else-if, && binds tighter than ||, so the test reads as DATASETSTATE == 0 ||
			// (WRITE_LOCK == 1 && mode bit 0x80 set).
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1  )
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrNotAvailable;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80)!=0)
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  global::Types.eHandling.attrNotAvailable;
			}
			else
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrManual;
			}

			// The cast turns the Evaluated bit into the tAttributeFlags mask that
			// AttributeDelFlags takes. The call comes after the assignment, so the flag change
			// never precedes the new value.
			me.AttributeDelFlags(attr, idx, (tAttributeFlags)(AttributeBitField.Evaluated));
			// Observers are told last, once both value and flag are updated, so whatever they read
			// for attr and idx already reflects this computation.
			me.AttributeInformObservers(attr, idx);			
		}
		#endregion
		#region StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM16_PV_MAX_INDICATOR_cil_handling_attr
			
		/// <summary>
		/// Applies the same decision to this attribute. The attr argument selects which stored
		/// handling object receives the result.
		/// </summary>
		unsafe private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM16_PV_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Example: download 0, dataset state 3, write lock 1, mode 0x88. Then 0x88 & 0x80 =
			// 0x80, which is nonzero, so the else-if holds and attrNotAvailable is stored.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1  )
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrNotAvailable;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80)!=0)
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  global::Types.eHandling.attrNotAvailable;
			}
			else
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrManual;
			}

			// Reached on every path, since all three branches fall through to here.
			me.AttributeDelFlags(attr, idx, (tAttributeFlags)(AttributeBitField.Evaluated));
			// Notification uses the same attr and idx that were written, so only this one
			// attribute slot is reported.
			me.AttributeInformObservers(attr, idx);			
		}
		#endregion
		#region StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM17_PV_MIN_INDICATOR_cil_handling_attr
			
		/// <summary>
		/// Static handler that receives the computation instance as me. All reads go through
		/// me.m_DeviceInteraction and all writes through me's attribute methods, and it keeps no
		/// state of its own.
		/// </summary>
		unsafe private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM17_PV_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Example: download 0, dataset state 3, write lock 1, mode 0x08. Then 0x08 & 0x80 = 0,
			// so the && fails and attrManual results.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1  )
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrNotAvailable;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80)!=0)
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  global::Types.eHandling.attrNotAvailable;
			}
			else
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrManual;
			}

			// Clears Evaluated for this attribute slot only after the handling value has been set
			// by whichever branch ran.
			me.AttributeDelFlags(attr, idx, (tAttributeFlags)(AttributeBitField.Evaluated));
			// Informing observers after the flag change keeps the order value, flag, notification
			// that every handler in this group follows.
			me.AttributeInformObservers(attr, idx);			
		}
		#endregion
		#region StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM19_SENSOR_TYPE_cil_handling_attr
			
		/// <summary>
		/// The casts expect CAttrValueEnum1 or CAttrValueBitEnum1 objects from DevParameterGetValue
		/// and a CAttrValueHandling from AttributeGetValue. Any other runtime type throws
		/// InvalidCastException, and then neither the flag clear nor the observer call runs.
		/// </summary>
		unsafe private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM19_SENSOR_TYPE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Example: download 0, dataset state 0. The || short-circuits, so write lock and mode
			// are not read, and the attribute becomes attrNotAvailable.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1  )
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrNotAvailable;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80)!=0)
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  global::Types.eHandling.attrNotAvailable;
			}
			else
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrManual;
			}

			// Same flag clear as the other handlers, done once per call whatever the outcome.
			me.AttributeDelFlags(attr, idx, (tAttributeFlags)(AttributeBitField.Evaluated));
			// Observers hear of the change even when the stored value equals the previous one.
			me.AttributeInformObservers(attr, idx);			
		}
		#endregion
		#region StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM20_SENSOR_CONNECTION_cil_handling_attr
			
		/// <summary>
		/// Every parameter is read with the idx passed in. The handling for one idx slot therefore
		/// depends only on parameter values in that same slot.
		/// </summary>
		unsafe private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM20_SENSOR_CONNECTION_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Example: download 0, dataset state 1, write lock 0, mode 0x80. The write lock is not
			// 1, so the && stops before the mode is read, and attrManual results even though bit
			// 0x80 is set.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1  )
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrNotAvailable;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80)!=0)
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  global::Types.eHandling.attrNotAvailable;
			}
			else
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrManual;
			}

			// Runs after the if chain, so the Evaluated bit is cleared only once a handling value
			// is in place.
			me.AttributeDelFlags(attr, idx, (tAttributeFlags)(AttributeBitField.Evaluated));
			// Notification closes the computation for this attr and idx.
			me.AttributeInformObservers(attr, idx);			
		}
		#endregion
		#region StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM21_SENSOR_RANGE3_UNITS_INDEX_cil_handling_attr
			
		/// <summary>
		/// Only equality matters: download and write lock are tested against 1 and dataset state
		/// against 0. Any other value, such as a write lock of 2, counts as the non-matching case.
		/// </summary>
		unsafe private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM21_SENSOR_RANGE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Example: download 2. This is not equal to 1, so evaluation continues to the else-if
			// instead of treating the download as active.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1  )
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrNotAvailable;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80)!=0)
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  global::Types.eHandling.attrNotAvailable;
			}
			else
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrManual;
			}

			// Clears Evaluated with the same mask used by every method here.
			me.AttributeDelFlags(attr, idx, (tAttributeFlags)(AttributeBitField.Evaluated));
			// Observers are notified for the idx that was computed, not for other idx slots.
			me.AttributeInformObservers(attr, idx);			
		}
		#endregion
		#region StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM21_SENSOR_RANGE4_DECIMAL_cil_handling_attr
			
		/// <summary>
		/// Three branches produce two values. The first two both assign attrNotAvailable, and only
		/// the final else assigns attrManual.
		/// </summary>
		unsafe private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM21_SENSOR_RANGE4_DECIMAL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// The mode test masks a single bit. For mode 0xFF the result is 0x80, and for 0x7F it
			// is 0, so only bit 7 of the mode value takes part.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1  )
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrNotAvailable;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80)!=0)
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  global::Types.eHandling.attrNotAvailable;
			}
			else
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrManual;
			}

			// The flag is cleared on the attribute itself, not on any of the parameters read
			// above.
			me.AttributeDelFlags(attr, idx, (tAttributeFlags)(AttributeBitField.Evaluated));
			// Observers are told after the flag update, for this attribute only.
			me.AttributeInformObservers(attr, idx);			
		}
		#endregion
		#region StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM22_SENSOR_OFFSET_cil_handling_attr
			
		/// <summary>
		/// Up to four reads occur, in the order download, dataset state, write lock, mode. Each
		/// later read happens only if the earlier ones have not settled the outcome.
		/// </summary>
		unsafe private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM22_SENSOR_OFFSET_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Example: download 1, whatever the other values are. The result is attrNotAvailable,
			// and only this one parameter is read.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1  )
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrNotAvailable;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80)!=0)
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  global::Types.eHandling.attrNotAvailable;
			}
			else
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrManual;
			}

			// Same Evaluated clear as the other handlers, following the assignment.
			me.AttributeDelFlags(attr, idx, (tAttributeFlags)(AttributeBitField.Evaluated));
			// Notification follows the flag clear.
			me.AttributeInformObservers(attr, idx);			
		}
		#endregion
		#region StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM23_TWO_WIRE_COMPENSATION_cil_handling_attr
			
		/// <summary>
		/// The handling value is overwritten on every call, so the previous value plays no part in
		/// the outcome.
		/// </summary>
		unsafe private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM23_TWO_WIRE_COMPENSATION_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Example: download 0, dataset state 5, write lock 1, mode 0x80. Then 0x80 & 0x80 =
			// 0x80, the && holds, and attrNotAvailable is stored.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1  )
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrNotAvailable;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80)!=0)
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  global::Types.eHandling.attrNotAvailable;
			}
			else
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrManual;
			}

			// Clears Evaluated after the write so the flag state matches the value just stored.
			me.AttributeDelFlags(attr, idx, (tAttributeFlags)(AttributeBitField.Evaluated));
			// Observers learn of the result only after all updates are done.
			me.AttributeInformObservers(attr, idx);			
		}
		#endregion
		#region StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM24_SENSOR_SN_cil_handling_attr
			
		/// <summary>
		/// Two calls with unchanged parameters write the same value and notify observers twice,
		/// since nothing compares the new value with the old one.
		/// </summary>
		unsafe private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM24_SENSOR_SN_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// The dataset state alone can disable the attribute: a value of 0 is enough, whatever
			// the write lock and mode are.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1  )
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrNotAvailable;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80)!=0)
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  global::Types.eHandling.attrNotAvailable;
			}
			else
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrManual;
			}

			// Flag clear uses the same attr and idx as the write above it.
			me.AttributeDelFlags(attr, idx, (tAttributeFlags)(AttributeBitField.Evaluated));
			// Notification is the final step for every outcome.
			me.AttributeInformObservers(attr, idx);			
		}
		#endregion
		#region StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM25_SENSOR_MAX_INDICATOR_cil_handling_attr
			
		/// <summary>
		/// Same three-way rule as the neighbouring handlers. Only the attr argument and the method
		/// name differ.
		/// </summary>
		unsafe private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM25_SENSOR_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Example: download 0, dataset state 2, write lock 0, mode 0x00. No condition holds,
			// so attrManual is stored.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1  )
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrNotAvailable;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80)!=0)
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  global::Types.eHandling.attrNotAvailable;
			}
			else
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrManual;
			}

			// Clears Evaluated once the handling value is set.
			me.AttributeDelFlags(attr, idx, (tAttributeFlags)(AttributeBitField.Evaluated));
			// Observers are informed for this attribute slot.
			me.AttributeInformObservers(attr, idx);			
		}
		#endregion
		#region StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM26_SENSOR_MIN_INDICATOR_cil_handling_attr
			
		/// <summary>
		/// Produces attrNotAvailable or attrManual and nothing else. No branch leaves the handling
		/// value unassigned.
		/// </summary>
		unsafe private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM26_SENSOR_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Example: download 0, dataset state 4, write lock 1, mode 0x00. The mask gives 0, so
			// the write lock alone does not disable the attribute, and attrManual is stored.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1  )
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrNotAvailable;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80)!=0)
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  global::Types.eHandling.attrNotAvailable;
			}
			else
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrManual;
			}

			// The Evaluated bit is cleared regardless of which branch chose the value.
			me.AttributeDelFlags(attr, idx, (tAttributeFlags)(AttributeBitField.Evaluated));
			// Observers run after the value and flag are settled.
			me.AttributeInformObservers(attr, idx);			
		}
		#endregion
		#region StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM27_MAINS_FILTER_cil_handling_attr
			
		/// <summary>
		/// Applies the shared rule to this attribute. Any change to the rule has to be made in
		/// every handler here, because each one carries its own copy of the condition.
		/// </summary>
		unsafe private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM27_MAINS_FILTER_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Example: download 0, dataset state 0, write lock 1, mode 0x80. The || is already
			// true from the dataset state, so the write lock and mode are not read, and
			// attrNotAvailable results.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1  )
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrNotAvailable;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80)!=0)
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  global::Types.eHandling.attrNotAvailable;
			}
			else
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrManual;
			}

			// Same flag clear, placed after the if chain.
			me.AttributeDelFlags(attr, idx, (tAttributeFlags)(AttributeBitField.Evaluated));
			// Observers are told last.
			me.AttributeInformObservers(attr, idx);			
		}
		#endregion
		#region StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM28_CAL_POINT_HI_cil_handling_attr
			
		/// <summary>
		/// The handling decision here follows the same parameter reads as every other handler in
		/// this group.
		/// </summary>
		unsafe private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM28_CAL_POINT_HI_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Example: download 0, dataset state 7, write lock 1, mode 0xC0. Then 0xC0 & 0x80 =
			// 0x80, so attrNotAvailable is stored.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1  )
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrNotAvailable;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80)!=0)
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  global::Types.eHandling.attrNotAvailable;
			}
			else
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrManual;
			}

			// Clears Evaluated after the handling write.
			me.AttributeDelFlags(attr, idx, (tAttributeFlags)(AttributeBitField.Evaluated));
			// Observer notification for this attr and idx.
			me.AttributeInformObservers(attr, idx);			
		}
		#endregion
		#region StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM29_CAL_POINT_LO_cil_handling_attr
			
		/// <summary>
		/// Same decision as the other handlers, for this attribute.
		/// </summary>
		unsafe private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM29_CAL_POINT_LO_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Example: download 0, dataset state 1, write lock 1, mode 0x40. Then 0x40 & 0x80 = 0,
			// so attrManual results.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1  )
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrNotAvailable;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80)!=0)
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  global::Types.eHandling.attrNotAvailable;
			}
			else
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrManual;
			}

			// The flag is cleared on every outcome path.
			me.AttributeDelFlags(attr, idx, (tAttributeFlags)(AttributeBitField.Evaluated));
			// Observers are informed after the update.
			me.AttributeInformObservers(attr, idx);			
		}
		#endregion
		#region StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM32_SENSOR_CAL_METHOD_cil_handling_attr
			
		/// <summary>
		/// Last handler in the group. It uses the identical rule, with the result going to the
		/// attribute passed as attr.
		/// </summary>
		unsafe private static void StartCompute_attrIdx_TMT85_sensor_transducer_2_0_PARAM32_SENSOR_CAL_METHOD_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Example: download 0, dataset state 9, write lock 3, mode 0x80. The write lock is not
			// 1, so the mode is not read and attrManual is stored.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1  )
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrNotAvailable;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80)!=0)
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  global::Types.eHandling.attrNotAvailable;
			}
			else
			{
				 ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.attrManual;
			}

			// Clears Evaluated once the handling value is stored.
			me.AttributeDelFlags(attr, idx, (tAttributeFlags)(AttributeBitField.Evaluated));
			// Notification completes the computation for this attribute slot.
			me.AttributeInformObservers(attr, idx);			
		}
		#endregion
	}
}
