/*
 * Keeps the stored unit attributes of several analog input blocks in step with each block's units
 * index parameter, and updates the parameters that depend on that unit when it changes. Each
 * `_cond` method maps the units index to a unit id through an enum-list table attribute, writes
 * that id into the unit attribute, and hands the old and new ids back by `ref`. The matching
 * method without `_cond` calls it with informObserver false. Online, it rescales each
 * unit-dependent parameter with CUnitConversion and writes it back through m_DeviceInteraction;
 * offline, it calls Destroy on those parameters. It then clears the computation-required flag and
 * notifies observers once.
 */
using System;

using Types;

using DeviceDriver.Types;
using DeviceDriver.AttributeIdTable;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation :
		IAttributeComputationDirect_ForDDMethods
	{
		/// <summary>
		/// Indexed by the integer value of an eAttributeIdx. A non-null StartCompute entry is
		/// invoked with the same (me, attribute, idx) shape as the methods without `_cond` below.
		/// Here it is used to compute a unit table before that table is read.
		/// </summary>
		internal static readonly tAttribute_const[] Attribute_const;

		#region auto generated code (UnitConversion)
		#region *** CIL UNIT RELATION ***

/// <summary>
/// Resolves the unit for block_1 UNIT2 from PARAM11_OUT_SCALE3_UNITS_INDEX and stores it into attr.
/// It returns the previous and resolved unit ids through oldUnit and newUnit. Observers are told
/// only when informObserver is true, which lets a caller notify once after its own work.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_1_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
{
	// The default when the lookup fails: 0 is what callers treat as "no unit", and it is still
	// written into attr below.
	newUnit = 0;
	// Reads the raw units index from the device parameter for the same online or offline slot as
	// the attribute being computed.
	uint unit_cil = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX, idx)).value;
	// Obtains the attribute id of the enum-list table that maps units index values to unit
	// attributes for this block.
	eAttributeIdx cil_unit_table = CAttributeIdTable.GetTLOAttributeId(886, 8);
	// Runs the table's own computation first, if it has one, so the list read on the next line is
	// current rather than stale.
	if (Attribute_const[(int)cil_unit_table].StartCompute != null) Attribute_const[(int)cil_unit_table].StartCompute(me, cil_unit_table, idx);
	CAttrValueEnumList cilUnitTable = (CAttrValueEnumList)me.AttributeGetValue(cil_unit_table, idx);
	// GetItem_ItemNo gives the position of unit_cil in the list, or -1 if the index is not listed.
	// In the -1 case newUnit stays 0.
	int i = cilUnitTable.GetItem_ItemNo(unit_cil);
		if (i != -1)
		{
			// The label of the matched item is itself an attribute index. That attribute holds the
			// unit id as a string-id value.
			eAttributeIdx attrIdxUnit = (eAttributeIdx)cilUnitTable.GetItem_Label((ushort)i);
			CAttrValueStringId unitValidateTable = (CAttrValueStringId)me.AttributeGetValue(attrIdxUnit, idx);
			newUnit = unitValidateTable.value;
		}
	// Captures the previous unit before overwriting it, because callers convert values from
	// oldUnit to newUnit. The write happens even when newUnit is 0.
	oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
	((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;
	// Callers that convert dependent values pass false here, so observers see the unit change only
	// after those conversions are done.
	if (informObserver)
	{
		me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags_ComputationRequired);
		me.AttributeInformObservers(attr, idx);
	}
}

/// <summary>
/// Recomputes block_2 UNIT1 and, on a real unit change, updates the four SIMULATE and XD_SCALE
/// parameters that are expressed in that unit.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_2_UNIT1___unit_ai_xd_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// Both are overwritten by the `_cond` call; the initial 0 only satisfies the `ref` rules.
	ushort oldUnit = 0;
	ushort newUnit = 0;
	// Passing false defers flag clearing and notification to the end of this method, so they
	// happen once.
	StartCompute_attrIdx___analog_input_block_2_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond(me, attr, idx, false, ref newUnit, ref oldUnit);
	// Acts only on a real change to a known unit. For example, oldUnit 5 and newUnit 7 enters the
	// block; 7 and 7 does not; newUnit 0 from a failed lookup does not either.
	if ((newUnit != oldUnit) && (newUnit != 0))
	{
		// The online slot gets its values converted in place; the offline slot takes the else
		// branch.
		if (idx == eOnOfflineIdx.ONLINE)
		{
			// During an upload or download no conversion is done, though the new unit has already
			// been stored by the `_cond` call.
			if (!me.m_DeviceInteraction.UpDownloadActive)
			{
				// Reads the current value through its ParamValueAttr attribute and widens whatever
				// type it holds to double for the conversion.
				double old = Convert.ToDouble(((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM9_SIMULATE4_TRANSDUCER_VALUE__ParamValueAttr, idx))).GetValueAnyType());
				// Converts the value from the unit it was held in (oldUnit) to the newly stored
				// unit (newUnit).
				double convert = CUnitConversion.UnitConversion(oldUnit, old, newUnit);
				// Writes the converted double back to the matching device parameter. Each
				// following read-convert-write triple repeats this for the next dependent
				// parameter.
				me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx, convert, null);
				old = Convert.ToDouble(((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM9_SIMULATE2_SIMULATE_VALUE__ParamValueAttr, idx))).GetValueAnyType());
				convert = CUnitConversion.UnitConversion(oldUnit, old, newUnit);
				me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM9_SIMULATE2_SIMULATE_VALUE, idx, convert, null);
				old = Convert.ToDouble(((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM10_XD_SCALE1_EU_100__ParamValueAttr, idx))).GetValueAnyType());
				convert = CUnitConversion.UnitConversion(oldUnit, old, newUnit);
				me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE1_EU_100, idx, convert, null);
				old = Convert.ToDouble(((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM10_XD_SCALE2_EU_0__ParamValueAttr, idx))).GetValueAnyType());
				convert = CUnitConversion.UnitConversion(oldUnit, old, newUnit);
				me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE2_EU_0, idx, convert, null);
			}
		}
		else
		{
			// When RefreshMode is 1, the offline values are left untouched.
			if (me.m_DeviceInteraction.RefreshMode != 1)
			{
				// Calls Destroy on the same four parameters that the online branch converts,
				// instead of converting their offline values.
				me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx);
				me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM9_SIMULATE2_SIMULATE_VALUE, idx);
				me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE1_EU_100, idx);
				me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE2_EU_0, idx);
			}
		}
	}
	// Runs on every path, including an unchanged unit or an active up/download, so the
	// computation-required flag is always cleared and observers are always told.
	me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags_ComputationRequired);
	me.AttributeInformObservers(attr, idx);
}
            
/// <summary>
/// Same resolution as the block_1 variant, but reads block_2 PARAM10_XD_SCALE3_UNITS_INDEX and a
/// table obtained from GetTLOAttributeId(988, 8).
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_2_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
{
	newUnit = 0;
	uint unit_cil = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE3_UNITS_INDEX, idx)).value;
	// Each block and unit pair has its own table id; only the first argument differs between these
	// methods.
	eAttributeIdx cil_unit_table = CAttributeIdTable.GetTLOAttributeId(988, 8);
	if (Attribute_const[(int)cil_unit_table].StartCompute != null) Attribute_const[(int)cil_unit_table].StartCompute(me, cil_unit_table, idx);
	CAttrValueEnumList cilUnitTable = (CAttrValueEnumList)me.AttributeGetValue(cil_unit_table, idx);
	// An index missing from the table leaves newUnit at 0, so the caller skips every conversion
	// and Destroy call.
	int i = cilUnitTable.GetItem_ItemNo(unit_cil);
		if (i != -1)
		{
			eAttributeIdx attrIdxUnit = (eAttributeIdx)cilUnitTable.GetItem_Label((ushort)i);
			CAttrValueStringId unitValidateTable = (CAttrValueStringId)me.AttributeGetValue(attrIdxUnit, idx);
			newUnit = unitValidateTable.value;
		}
	// Reads oldUnit before the write on the next line; swapping these two lines would make oldUnit
	// always equal newUnit and suppress every conversion.
	oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
	((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;
	if (informObserver)
	{
		me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags_ComputationRequired);
		me.AttributeInformObservers(attr, idx);
	}
}

/// <summary>
/// Recomputes block_2 UNIT2 and, when it changes, handles thirteen dependent parameters. They
/// include OUT and PV values, the OUT_SCALE range, LOW_CUT, and the four limits with their four
/// alarm values.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_2_UNIT2___unit_ai_out_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	ushort oldUnit = 0;
	ushort newUnit = 0;
	// Resolves and stores the new unit without notifying, as in the UNIT1 method.
	StartCompute_attrIdx___analog_input_block_2_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(me, attr, idx, false, ref newUnit, ref oldUnit);
	// The same change test as the other methods: a different, non-zero unit.
	if ((newUnit != oldUnit) && (newUnit != 0))
	{
		if (idx == eOnOfflineIdx.ONLINE)
		{
			if (!me.m_DeviceInteraction.UpDownloadActive)
			{
				// Every triple below follows one pattern: read through the ParamValueAttr
				// attribute, convert oldUnit to newUnit, and write through the eParamIdx with the
				// same name. Adding a dependent parameter means adding both a triple here and a
				// Destroy call in the offline branch.
				double old = Convert.ToDouble(((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM8_OUT2_VALUE__ParamValueAttr, idx))).GetValueAnyType());
				double convert = CUnitConversion.UnitConversion(oldUnit, old, newUnit);
				me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM8_OUT2_VALUE, idx, convert, null);
				old = Convert.ToDouble(((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM11_OUT_SCALE1_EU_100__ParamValueAttr, idx))).GetValueAnyType());
				convert = CUnitConversion.UnitConversion(oldUnit, old, newUnit);
				me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE1_EU_100, idx, convert, null);
				old = Convert.ToDouble(((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM11_OUT_SCALE2_EU_0__ParamValueAttr, idx))).GetValueAnyType());
				convert = CUnitConversion.UnitConversion(oldUnit, old, newUnit);
				me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE2_EU_0, idx, convert, null);
				old = Convert.ToDouble(((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM17_LOW_CUT__ParamValueAttr, idx))).GetValueAnyType());
				convert = CUnitConversion.UnitConversion(oldUnit, old, newUnit);
				me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM17_LOW_CUT, idx, convert, null);
				old = Convert.ToDouble(((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM7_PV2_VALUE__ParamValueAttr, idx))).GetValueAnyType());
				convert = CUnitConversion.UnitConversion(oldUnit, old, newUnit);
				me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM7_PV2_VALUE, idx, convert, null);
				old = Convert.ToDouble(((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM26_HI_HI_LIM__ParamValueAttr, idx))).GetValueAnyType());
				convert = CUnitConversion.UnitConversion(oldUnit, old, newUnit);
				me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM26_HI_HI_LIM, idx, convert, null);
				old = Convert.ToDouble(((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM28_HI_LIM__ParamValueAttr, idx))).GetValueAnyType());
				convert = CUnitConversion.UnitConversion(oldUnit, old, newUnit);
				me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM28_HI_LIM, idx, convert, null);
				old = Convert.ToDouble(((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM30_LO_LIM__ParamValueAttr, idx))).GetValueAnyType());
				convert = CUnitConversion.UnitConversion(oldUnit, old, newUnit);
				me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM30_LO_LIM, idx, convert, null);
				old = Convert.ToDouble(((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM32_LO_LO_LIM__ParamValueAttr, idx))).GetValueAnyType());
				convert = CUnitConversion.UnitConversion(oldUnit, old, newUnit);
				me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM32_LO_LO_LIM, idx, convert, null);
				old = Convert.ToDouble(((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM33_HI_HI_ALM5_VALUE__ParamValueAttr, idx))).GetValueAnyType());
				convert = CUnitConversion.UnitConversion(oldUnit, old, newUnit);
				me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM33_HI_HI_ALM5_VALUE, idx, convert, null);
				old = Convert.ToDouble(((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM34_HI_ALM5_VALUE__ParamValueAttr, idx))).GetValueAnyType());
				convert = CUnitConversion.UnitConversion(oldUnit, old, newUnit);
				me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM34_HI_ALM5_VALUE, idx, convert, null);
				old = Convert.ToDouble(((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM35_LO_ALM5_VALUE__ParamValueAttr, idx))).GetValueAnyType());
				convert = CUnitConversion.UnitConversion(oldUnit, old, newUnit);
				me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM35_LO_ALM5_VALUE, idx, convert, null);
				old = Convert.ToDouble(((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_2_PARAM36_LO_LO_ALM5_VALUE__ParamValueAttr, idx))).GetValueAnyType());
				convert = CUnitConversion.UnitConversion(oldUnit, old, newUnit);
				me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_2_PARAM36_LO_LO_ALM5_VALUE, idx, convert, null);
			}
		}
		else
		{
			// The offline handling is skipped when RefreshMode is 1, matching the UNIT1 methods.
			if (me.m_DeviceInteraction.RefreshMode != 1)
			{
				// These thirteen Destroy calls mirror the thirteen conversions of the online
				// branch, one for one.
				me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM8_OUT2_VALUE, idx);
				me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE1_EU_100, idx);
				me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE2_EU_0, idx);
				me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM17_LOW_CUT, idx);
				me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM7_PV2_VALUE, idx);
				me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM26_HI_HI_LIM, idx);
				me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM28_HI_LIM, idx);
				me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM30_LO_LIM, idx);
				me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM32_LO_LO_LIM, idx);
				me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM33_HI_HI_ALM5_VALUE, idx);
				me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM34_HI_ALM5_VALUE, idx);
				me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM35_LO_ALM5_VALUE, idx);
				me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_2_PARAM36_LO_LO_ALM5_VALUE, idx);
			}
		}
	}
	// Clears the flag and notifies observers once, after any conversions or Destroy calls.
	me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags_ComputationRequired);
	me.AttributeInformObservers(attr, idx);
}
            
/// <summary>
/// Resolves block_2 UNIT2 from PARAM11_OUT_SCALE3_UNITS_INDEX of block_2 through the table from
/// GetTLOAttributeId(992, 8). It follows the same lookup and overwrite steps as the other `_cond`
/// methods.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_2_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
{
	newUnit = 0;
	uint unit_cil = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE3_UNITS_INDEX, idx)).value;
	eAttributeIdx cil_unit_table = CAttributeIdTable.GetTLOAttributeId(992, 8);
	// Computes the table before reading it, as in the other `_cond` methods.
	if (Attribute_const[(int)cil_unit_table].StartCompute != null) Attribute_const[(int)cil_unit_table].StartCompute(me, cil_unit_table, idx);
	CAttrValueEnumList cilUnitTable = (CAttrValueEnumList)me.AttributeGetValue(cil_unit_table, idx);
	int i = cilUnitTable.GetItem_ItemNo(unit_cil);
		if (i != -1)
		{
			eAttributeIdx attrIdxUnit = (eAttributeIdx)cilUnitTable.GetItem_Label((ushort)i);
			CAttrValueStringId unitValidateTable = (CAttrValueStringId)me.AttributeGetValue(attrIdxUnit, idx);
			newUnit = unitValidateTable.value;
		}
	// The value returned here is the unit the thirteen dependent parameters are assumed to hold
	// when the caller converts them.
	oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
	((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;
	if (informObserver)
	{
		me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags_ComputationRequired);
		me.AttributeInformObservers(attr, idx);
	}
}

/// <summary>
/// Recomputes block_3 UNIT1 and updates or destroys its four SIMULATE and XD_SCALE parameters,
/// following the same steps as the block_2 UNIT1 method.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_3_UNIT1___unit_ai_xd_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	ushort oldUnit = 0;
	ushort newUnit = 0;
	// The `_cond` call stores the new unit in attr before any conversion, so observers that are
	// later notified read the new unit.
	StartCompute_attrIdx___analog_input_block_3_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond(me, attr, idx, false, ref newUnit, ref oldUnit);
	// A lookup failure gives newUnit 0, so no conversion happens even though attr now holds 0.
	if ((newUnit != oldUnit) && (newUnit != 0))
	{
		if (idx == eOnOfflineIdx.ONLINE)
		{
			// Conversions are skipped while an up/download is active on the device interaction.
			if (!me.m_DeviceInteraction.UpDownloadActive)
			{
				// Same read-convert-write triples as block_2 UNIT1, but on the block_3 parameters
				// and attributes.
				double old = Convert.ToDouble(((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM9_SIMULATE4_TRANSDUCER_VALUE__ParamValueAttr, idx))).GetValueAnyType());
				double convert = CUnitConversion.UnitConversion(oldUnit, old, newUnit);
				me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx, convert, null);
				old = Convert.ToDouble(((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM9_SIMULATE2_SIMULATE_VALUE__ParamValueAttr, idx))).GetValueAnyType());
				convert = CUnitConversion.UnitConversion(oldUnit, old, newUnit);
				me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM9_SIMULATE2_SIMULATE_VALUE, idx, convert, null);
				old = Convert.ToDouble(((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM10_XD_SCALE1_EU_100__ParamValueAttr, idx))).GetValueAnyType());
				convert = CUnitConversion.UnitConversion(oldUnit, old, newUnit);
				me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE1_EU_100, idx, convert, null);
				old = Convert.ToDouble(((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_3_PARAM10_XD_SCALE2_EU_0__ParamValueAttr, idx))).GetValueAnyType());
				convert = CUnitConversion.UnitConversion(oldUnit, old, newUnit);
				me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE2_EU_0, idx, convert, null);
			}
		}
		else
		{
			// Offline, the four parameters are destroyed unless RefreshMode is 1.
			if (me.m_DeviceInteraction.RefreshMode != 1)
			{
				me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx);
				me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM9_SIMULATE2_SIMULATE_VALUE, idx);
				me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE1_EU_100, idx);
				me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE2_EU_0, idx);
			}
		}
	}
	// Clears the flag and notifies on every path, so a pending computation never stays flagged
	// after this call.
	me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags_ComputationRequired);
	me.AttributeInformObservers(attr, idx);
}
            
/// <summary>
/// Resolves block_3 UNIT1 from PARAM10_XD_SCALE3_UNITS_INDEX through the table from
/// GetTLOAttributeId(1094, 8), then stores the result in attr.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_3_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
{
	newUnit = 0;
	uint unit_cil = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE3_UNITS_INDEX, idx)).value;
	// Only the first argument changes per block and unit; the second stays 8 in every `_cond`
	// method here.
	eAttributeIdx cil_unit_table = CAttributeIdTable.GetTLOAttributeId(1094, 8);
	if (Attribute_const[(int)cil_unit_table].StartCompute != null) Attribute_const[(int)cil_unit_table].StartCompute(me, cil_unit_table, idx);
	CAttrValueEnumList cilUnitTable = (CAttrValueEnumList)me.AttributeGetValue(cil_unit_table, idx);
	// A units index not found in the table yields -1 and leaves newUnit at 0.
	int i = cilUnitTable.GetItem_ItemNo(unit_cil);
		if (i != -1)
		{
			eAttributeIdx attrIdxUnit = (eAttributeIdx)cilUnitTable.GetItem_Label((ushort)i);
			CAttrValueStringId unitValidateTable = (CAttrValueStringId)me.AttributeGetValue(attrIdxUnit, idx);
			newUnit = unitValidateTable.value;
		}
	oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
	((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;
	// When called directly with informObserver true, this method finishes the computation by
	// itself, since no caller-side conversion follows.
	if (informObserver)
	{
		me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags_ComputationRequired);
		me.AttributeInformObservers(attr, idx);
	}
}
            
#endregion
#endregion
	}
}
