/*
 * Decides whether an attribute is shown as read-only or read-write from four device parameter
 * values, with one static method per attribute and the same rule in every one. Each method reads
 * the parameters through me.m_DeviceInteraction for the given idx and writes the chosen handling
 * into the object AttributeGetValue returns for attr and idx. It then passes
 * onlyHandlingMayChangeFlag to AttributeDelFlags and calls AttributeInformObservers, in that
 * order. The methods keep no state of their own; everything they read or change is reached through
 * the instance passed as me.
 */
using Types;
using DeviceDriver.Types;
using DeviceDriver;
using DeviceDriver.AttributeComputation;

namespace DeviceDriver.AttributeComputation
{
	/// <summary>
	/// manages the attribute computations of the parameter/blocks of this device
	/// </summary>
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		/// <summary>
		/// Static, so instance members are reached through me. idx is passed unchanged to every
		/// parameter read and attribute call, so the values tested and the attribute written all
		/// use the same index. Every path writes exactly one of handlingReadOnly or
		/// handlingReadWrite.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_2_PARAM14_STATUS_OPTS_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The first test decides: when DOWNLOAD_ACTIVE equals 1 the handling is read-only and
			// the other three parameters are never read. Each cast throws InvalidCastException if
			// the stored value has another type, and a null value makes .value throw
			// NullReferenceException. All four parameters must therefore exist with these value
			// types for this idx.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) 
			&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x0080) != 0) ))
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			
			// Runs only after the handling has been written on every path, so the flag is cleared
			// whichever handling was chosen.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.onlyHandlingMayChangeFlag);
			// Observers are told last, after both the new handling and the flag change are in
			// place.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Applies the same rule as the method above to whatever attribute arrives as attr. None of
		/// these methods calls a shared helper, so a change to the rule has to be repeated in each
		/// one.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_2_PARAM15_CHANNEL_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: DOWNLOAD_ACTIVE 0 and DATASETSTATE 0 give read-only. The || stops at its
			// first true operand, so WRITE_LOCK and MODE_BLK2_ACTUAL are not read.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) 
			&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x0080) != 0) ))
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			
			// The flag is cleared unconditionally; this does not depend on whether the handling
			// differs from its previous value.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.onlyHandlingMayChangeFlag);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Takes (me, attr, idx) and returns nothing; its result is visible only through the
		/// attribute value it writes and the observer notification.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_2_PARAM16_L_TYPE_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 1, MODE_BLK2_ACTUAL 0x0088.
			// 0x0088 & 0x0080 is 0x0080, which is not zero, so the handling is read-only.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) 
			&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x0080) != 0) ))
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			
			me.AttributeDelFlags(attr, idx, tAttributeFlags.onlyHandlingMayChangeFlag);
			me.AttributeInformObservers(attr, idx);
		}

		static void StartCompute_attrIdx___analog_input_block_2_PARAM17_LOW_CUT_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example with WRITE_LOCK still 1 but MODE_BLK2_ACTUAL 0x0008: 0x0008 & 0x0080 is 0,
			// the && is false, and the else branch sets read-write.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) 
			&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x0080) != 0) ))
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			
			// Whatever the branch outcome, execution reaches this call, because the if/else chain
			// has no return or early exit.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.onlyHandlingMayChangeFlag);
			me.AttributeInformObservers(attr, idx);
		}

		static void StartCompute_attrIdx___analog_input_block_2_PARAM18_PV_FTIME_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// When WRITE_LOCK is anything but 1, the && is false before MODE_BLK2_ACTUAL is read.
			// With DOWNLOAD_ACTIVE not 1 and DATASETSTATE not 0, the result is then read-write
			// whatever the mode bits hold.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) 
			&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x0080) != 0) ))
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			
			me.AttributeDelFlags(attr, idx, tAttributeFlags.onlyHandlingMayChangeFlag);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// attr is not checked against the parameter named in this method; whatever attribute index
		/// the caller passes is the one written and notified.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_2_PARAM25_HI_HI_PRI_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The equality tests are exact. A DOWNLOAD_ACTIVE of 2 does not take the first branch,
			// and any nonzero DATASETSTATE passes the dataset test.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) 
			&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x0080) != 0) ))
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			
			// If AttributeDelFlags throws, observers are not informed, even though the handling
			// has already been written.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.onlyHandlingMayChangeFlag);
			me.AttributeInformObservers(attr, idx);
		}

		static void StartCompute_attrIdx___analog_input_block_2_PARAM26_HI_HI_LIM_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Only bit 0x0080 of MODE_BLK2_ACTUAL matters. A value such as 0x007F, with every
			// lower bit set, still masks to 0 and does not make the handling read-only.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) 
			&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x0080) != 0) ))
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			
			me.AttributeDelFlags(attr, idx, tAttributeFlags.onlyHandlingMayChangeFlag);
			me.AttributeInformObservers(attr, idx);
		}

		static void StartCompute_attrIdx___analog_input_block_2_PARAM27_HI_PRI_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// MODE_BLK2_ACTUAL is cast to CAttrValueBitEnum1, while the other three parameters are
			// cast to CAttrValueEnum1. Changing the value type behind any of them breaks the
			// matching cast at run time, not at compile time.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) 
			&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x0080) != 0) ))
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			
			me.AttributeDelFlags(attr, idx, tAttributeFlags.onlyHandlingMayChangeFlag);
			me.AttributeInformObservers(attr, idx);
		}

		static void StartCompute_attrIdx___analog_input_block_2_PARAM28_HI_LIM_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Each test calls DevParameterGetValue again instead of using a local variable, so
			// each comparison uses whatever that call returns at the moment it runs.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) 
			&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x0080) != 0) ))
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			
			me.AttributeDelFlags(attr, idx, tAttributeFlags.onlyHandlingMayChangeFlag);
			// The notification uses the same attr and idx that were just written, not the indexes
			// of the parameters that were read.
			me.AttributeInformObservers(attr, idx);
		}

		static void StartCompute_attrIdx___analog_input_block_2_PARAM29_LO_PRI_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The two read-only branches write the same value; keeping them apart fixes the order
			// so DOWNLOAD_ACTIVE is tested before any of the other three parameters.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) 
			&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x0080) != 0) ))
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			
			me.AttributeDelFlags(attr, idx, tAttributeFlags.onlyHandlingMayChangeFlag);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Has the same body as the methods above. Another attribute following this rule needs
		/// another copy of this body with its own name.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_2_PARAM30_LO_LIM_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// DOWNLOAD_ACTIVE 1 settles the result by itself, so a device with DATASETSTATE 1 and
			// WRITE_LOCK 0 is still read-only here.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) 
			&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x0080) != 0) ))
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			
			me.AttributeDelFlags(attr, idx, tAttributeFlags.onlyHandlingMayChangeFlag);
			me.AttributeInformObservers(attr, idx);
		}

		static void StartCompute_attrIdx___analog_input_block_2_PARAM31_LO_LO_PRI_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The inner parentheses make WRITE_LOCK and the mode bit a single && operand of the
			// ||. In C# && already binds tighter than ||, so the grouping agrees with the default
			// precedence.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) 
			&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x0080) != 0) ))
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			
			me.AttributeDelFlags(attr, idx, tAttributeFlags.onlyHandlingMayChangeFlag);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Whether it is called again after the flag has been cleared depends on callers not shown
		/// here; this method always writes and notifies again when called.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_2_PARAM32_LO_LO_LIM_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The handling is written through the object AttributeGetValue returns for attr and
			// idx, cast to CAttrValueHandling. An attribute whose value has another type throws
			// InvalidCastException here.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) 
			&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x0080) != 0) ))
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			
			me.AttributeDelFlags(attr, idx, tAttributeFlags.onlyHandlingMayChangeFlag);
			// Both calls run after the if/else, so a new branch added to the chain would still
			// clear the flag and notify observers.
			me.AttributeInformObservers(attr, idx);
		}

		static void StartCompute_attrIdx___analog_input_block_2_PARAM37_FSAFE_TYPE_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: DOWNLOAD_ACTIVE 0, DATASETSTATE 2, WRITE_LOCK 0. The value is not 1, not 0,
			// and the && is false, so the handling is read-write.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) 
			&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x0080) != 0) ))
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			
			me.AttributeDelFlags(attr, idx, tAttributeFlags.onlyHandlingMayChangeFlag);
			me.AttributeInformObservers(attr, idx);
		}

		static void StartCompute_attrIdx___analog_input_block_2_PARAM38_FSAFE_VALUE_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The mode test compares the masked value with 0, not with 0x0080; for this single-bit
			// mask the two give the same result.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) 
			&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x0080) != 0) ))
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			
			me.AttributeDelFlags(attr, idx, tAttributeFlags.onlyHandlingMayChangeFlag);
			me.AttributeInformObservers(attr, idx);
		}
		

		/// <summary>
		/// Follows the same rule as the other methods here, so this attribute changes between
		/// read-only and read-write on the same parameter values as all of them.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_2_PARAM39_HIHI_ALM_OUT_D1_STATUS_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// When several conditions hold at once, for example DOWNLOAD_ACTIVE 1 and DATASETSTATE
			// 0, the outcome is still read-only. Only the first branch runs, and the parameters
			// behind it are never read.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) 
			&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x0080) != 0) ))
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadOnly;
			else
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			
			// The flag constant is the same in every method here, so all of these attributes lose
			// onlyHandlingMayChangeFlag on each computation.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.onlyHandlingMayChangeFlag);
			// Observers are notified on every call, including when the handling written equals the
			// value it already had.
			me.AttributeInformObservers(attr, idx);
		}


    }
}
