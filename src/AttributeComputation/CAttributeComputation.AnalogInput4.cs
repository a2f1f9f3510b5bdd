

/*
 * Computes one handling value per attribute of the fourth analog input block, for one on/offline
 * index at a time. Every method here applies the same rule. It reads up to four device parameters
 * through m_DeviceInteraction, writes handling 3 or 1 into the attribute's value, clears flag 4 on
 * that attribute and then informs its observers. The parameter reads use the same idx as the
 * write, so each index's copy is computed from parameters of that index only. The order matters:
 * the value is stored before the flag is cleared and observers are told, so anything reacting to
 * the notice reads the new value.
 */
using DeviceDriver.Types;





using global::System.Globalization;
using global::System.IO;
using global::DeviceDriver;
using global::DeviceDriver.Types;

using global::DeviceDriver.AttributeComputation;





namespace DeviceDriver.AttributeComputation {
	public partial class  CAttributeComputation
   : IAttributeComputationDirect_ForDDMethods{
	#region  Class internal

    

    

	
	/// <summary>
	/// Source of every parameter value the compute methods read, through DevParameterGetValue. The
	/// static methods reach this private field only through the instance they receive as me.
	/// </summary>
	private CProducerConsumer m_DeviceInteraction;

	#endregion

		#region  Computing compute fields with back pointers to faster compute the values of the dependent attributes


          
	/// <summary>
	/// Computes the handling of whichever attribute arrives as attr; the name does not bind the
	/// body to one attribute. Being static, it reaches instance state only through me. Each result
	/// is 3 or 1, and the result is written in place rather than returned.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_4_PARAM16_L_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
	  // The else-if test groups as A || (B && C), because && binds tighter than ||. A is dataset
	  // state 0, B is write lock 1 and C is bit 128 of the actual mode. Short-circuiting limits
	  // the reads: if download-active is 1, no other parameter is read. If dataset state is 0,
	  // neither write lock nor mode is read.
	  if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (int) (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 1;
	  // This runs after any of the three branches, so the flag is cleared whichever handling was
	  // chosen. If a parameter read or cast throws above, neither this call nor the notification
	  // runs.
	  me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags) 4);
	  // Comes last, so observers see both the new handling value and the cleared flag.
	  me.AttributeInformObservers(attr, idx);
	}



	/// <summary>
	/// This body matches the one above. Only the attr passed by the caller decides which
	/// attribute's handling is overwritten.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_4_PARAM17_LOW_CUT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
	  // Worked case: download-active reads 1. The result is handling 3 no matter what dataset
	  // state, write lock or mode hold, because those parameters are never read.
	  if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (int) (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 1;
	  // Takes the same attr and idx as the write above, so the flag cleared belongs to the
	  // attribute whose handling was just set.
	  me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags) 4);
	  // Notification is per attribute and index, so observers of the other on/offline copy are not
	  // told.
	  me.AttributeInformObservers(attr, idx);
	}
	/// <summary>
	/// Same rule as above, applied to the attr passed in. The returned objects are cast directly,
	/// so a parameter whose value object is not the cast type throws InvalidCastException.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_4_PARAM18_PV_FTIME_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
	  // Worked case: download-active is 0 and dataset state is 0. The second branch matches on its
	  // first operand alone and yields 3 without reading write lock or mode.
	  if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (int) (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 1;
	  // The flags value is the integer 4 cast to tAttributeFlags. It is the same constant in every
	  // method here.
	  me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags) 4);
	  // Observers are informed on every call, even when the recomputed handling equals the earlier
	  // one.
	  me.AttributeInformObservers(attr, idx);
	}



	/// <summary>
	/// Same rule again. The attribute fetched by AttributeGetValue must hold a CAttrValueHandling,
	/// or the assignment's cast throws before anything is written.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_4_PARAM25_HI_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
	  // Worked case: download-active is 0, dataset state is 2, write lock is 1 and actual mode is
	  // 0x88. Then 0x88 & 128 = 128, which is not 0, so the branch is taken and the result is 3.
	  if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (int) (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 1;
	  // Clearing happens here, after the value write, and not at the start of the method.
	  me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags) 4);
	  // This is the single notification point for this computation.
	  me.AttributeInformObservers(attr, idx);
	}



	/// <summary>
	/// Same rule as the methods above, applied to the attr passed in.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_4_PARAM26_HI_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
	  // Worked case: download-active is 0, dataset state is 2, write lock is 1 and actual mode is
	  // 0x08. Then 0x08 & 128 = 0, so the whole test is false and the else branch yields 1.
	  if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (int) (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 1;
	  // Reached on all three branches.
	  me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags) 4);
	  // Runs after the flag change, so observers see the flag already cleared.
	  me.AttributeInformObservers(attr, idx);
	}



	/// <summary>
	/// Same rule as the methods above. The earlier handling value is never read; it is always
	/// replaced.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_4_PARAM27_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
	  // Worked case: download-active is 0, dataset state is 1, write lock is 0 and actual mode is
	  // 0xFF. The && operand fails on write lock alone, so the mode bit has no effect and the
	  // result is 1.
	  if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (int) (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 1;
	  // Uses the same constant flag 4 as every other method here.
	  me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags) 4);
	  // Fires once per computation.
	  me.AttributeInformObservers(attr, idx);
	}



	/// <summary>
	/// Same rule as above, applied to the attr passed in.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_4_PARAM28_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
	  // Download-active and dataset state are compared as whole enum values, to 1 and to 0. Actual
	  // mode is the only parameter tested by a single bit.
	  if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (int) (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 1;
	  // Clears flag 4 for this attribute and index.
	  me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags) 4);
	  // Observers are informed after the flag is cleared.
	  me.AttributeInformObservers(attr, idx);
	}



	/// <summary>
	/// Same rule as above. Only parameters are read here; no other attribute's value feeds the
	/// result.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_4_PARAM29_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
	  // Worked case: download-active is 2. It fails the == 1 test, so evaluation moves on to the
	  // second branch; only the exact value 1 forces 3 at this step.
	  if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (int) (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 1;
	  // The flag is cleared on this path as on every other.
	  me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags) 4);
	  // Notification comes last, after the value and the flag are updated.
	  me.AttributeInformObservers(attr, idx);
	}



	/// <summary>
	/// Same rule as above, applied to the attr passed in.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_4_PARAM30_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
	  // Mode bit 128 counts only when write lock also reads exactly 1. A write lock value of 2
	  // with the bit set yields 1, unless dataset state is 0.
	  if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (int) (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 1;
	  // Takes the same attr and idx as the write above.
	  me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags) 4);
	  // Observers are notified for this attr and idx only.
	  me.AttributeInformObservers(attr, idx);
	}



	/// <summary>
	/// Same rule as above, applied to the attr passed in.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_4_PARAM31_LO_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
	  // Three distinct parameter outcomes give 3, and every remaining combination gives 1.
	  if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (int) (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 1;
	  // This call runs after the branch chain finishes.
	  me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags) 4);
	  me.AttributeInformObservers(attr, idx);
	}
	/// <summary>
	/// Same rule as above; the attr argument selects the target.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_4_PARAM32_LO_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
	  // Both branches that yield 3 store identical values. They differ only in which parameters
	  // each one needs to read.
	  if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (int) (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 1;
	  // Cleared whichever branch ran.
	  me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags) 4);
	  me.AttributeInformObservers(attr, idx);
	}



	/// <summary>
	/// Same rule as above, applied to the attr passed in.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_4_PARAM37_FSAFE_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
	  // Worked case: download-active is 1 and dataset state is 0. Both would yield 3, but only the
	  // first test runs.
	  if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (int) (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 1;
	  // Flag 4 is cleared after the write.
	  me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags) 4);
	  me.AttributeInformObservers(attr, idx);
	}
	/// <summary>
	/// Same rule as above, applied to the attr passed in.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_4_PARAM38_FSAFE_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
	  // The reads use idx, so each on/offline index is evaluated against its own parameter values.
	  if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (int) (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 1;
	  // Reached only if every parameter read and cast above succeeded.
	  me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags) 4);
	  me.AttributeInformObservers(attr, idx);
	}



	/// <summary>
	/// Same rule as above, applied to the attr passed in.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_4_PARAM39_HIHI_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
	  // Worked case: download-active is 0, dataset state is 3, write lock is 1 and actual mode is
	  // 0x80. Bit 128 is set, so the result is 3.
	  if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (int) (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 1;
	  // Cleared here as in every sibling method.
	  me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags) 4);
	  me.AttributeInformObservers(attr, idx);
	}
	/// <summary>
	/// Same rule as above, applied to the attr passed in.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_4_PARAM39_HIHI_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
	  // Worked case: all four parameters read 0. Dataset state 0 satisfies the second branch, so
	  // the result is 3, not 1.
	  if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (int) (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 1;
	  // Runs after the value is stored.
	  me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags) 4);
	  me.AttributeInformObservers(attr, idx);
	}



	/// <summary>
	/// This is the final method of the set and keeps the same rule as the others.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_4_PARAM40_HI_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
	  // Worked case: download-active is 0, dataset state is 5 and write lock is 0. Nothing matches
	  // and the result is 1.
	  if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else if( (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (bool) (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (int) (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) )
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 3;
	  else
	    (((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value) = (global::Types.eHandling) 1;
	  // Flag 4 is cleared for this attribute and index.
	  me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags) 4);
	  // Observers are informed last, after the value and the flag change.
	  me.AttributeInformObservers(attr, idx);
	}
		#endregion

   }
}
